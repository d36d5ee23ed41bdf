using System;
using System.Windows.Controls;
using System.Windows;
using oz.cframework.cp;
using oz.viewer.doc;
using oz.viewer.common;
using oz.viewer.report;
using oz.cframework.cp.io;

namespace oz.viewer.view
{
    using OZCViewerInputComp = global::valnolin.client.data.forminput.InputComponent;
    using OZCViewerRadioInputComp = global::OZInputRadioButton;
    using OZCViewerSignComp = global::OZSignPad;
    using OZCViewerComponent = global::OZCBaseComponent;
    using OZConstLib = global::InputComponentTypes;
    using Util = global::zyuZ;

    internal partial class OZCViewerReportView
    {
		/// <summary>
		/// Finds the input that focus moves to from pComp, going forward when bNext is true and
		/// backward otherwise. If pComp names a next or previous input, that name is looked up
		/// first. If it names none, the rest of the current page is scanned, then the later (or
		/// earlier) pages. Returns null when no input passes the navigation and constraint rules.
		/// </summary>
		public OZCViewerInputComp getNextPrevInput(OZCViewerInputComp pComp, bool bNext)
        {
			// Whether the starting input is required matters only under navigation rule 2. Under
			// that rule, a required start moves only to required inputs, and a start that is not
			// required falls through to the constraint-only branches.
			var bIsRequired = false;
			// Type 52 components are read through their radio text model. A radio without a text
			// model counts as not required.
			if( pComp.getType() == 52 )
			{
				var radioInput = ((OZCViewerRadioInputComp)pComp).XE7q();
				if ( radioInput != null )
				{
					bIsRequired = radioInput.isRequired();
				}
			}
			else
			{
				bIsRequired = pComp.isRequired();
			}

            string nextPrevName;
            if (bNext)
                nextPrevName = pComp.getNextFormID();
            else
                nextPrevName = pComp.getPrevFormID();
			IReportStructure pageStruct, pageStruct2 = null;
			
            // With no explicit target name, the search goes by component order in the template and
            // by page order. In this case it does not wrap around past the last or first page.
            if (Util.IsEmpty(nextPrevName)) {
				var compInPage = pComp.Template.GetTemplate();
                int nCount = compInPage.size();

                if (bNext) {
					int i;
					// This loop only locates pComp on its own page. If pComp is not in the list,
					// the in-page scan is skipped and the search goes straight to the following
					// pages.
					for (i=0 ; i<nCount ; i++) {
						if (compInPage.get(i) == pComp)
						{
							//get first eform component on this template
							for (; (i+1)<nCount; i++)
							{
								var m = compInPage.get(i+1);
								// Only components that pass isOneICType are candidates. Everything
								// else on the page is stepped over.
								if (OZConstLib.isOneICType(m.getType()))
								{
									var input = (OZCViewerInputComp)m;
									// Navigation rule 1 stops only at required inputs. Constraint
									// rule 1 also requires the input to be empty, so inputs that
									// are already filled are skipped.
									if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
									{
                                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                        {
                                            if (IsRequired(input) && IsEmptyValue(input))
                                            {
                                                return input;
                                            }
                                        }
                                        else if (IsRequired(input))
                                        {
                                            return input;
                                        }
									}
									else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
									{
                                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                        {
                                            if (IsRequired(input) && IsEmptyValue(input))
                                            {
                                                return input;
                                            }
                                        }
                                        else if (IsRequired(input))
                                        {
                                            return input;
                                        }
									}
									else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
									{
                                        if (IsEmptyValue(input))
                                            return input;
									}
									else
									{
                                        return input;
									}
                                }
							}
							// The rest of this page has been scanned without a match, so the
							// search stops looking for pComp and moves on to later pages.
							break;
						}
					}

					// The pages are walked by index until the index equals pComp's page, and the
					// search starts from the page after it. Pages that are missing, invalid or
					// hidden are skipped, and so are pages that have no view.
					pageStruct = m_pDoc.GetPageStructure(true);
					if (pageStruct.IsPageStructures()) {
						nCount = pageStruct.GetPageStructureCount();

						for (i=0 ; i<nCount ; i++)
						{
							pageStruct2 = pageStruct.GetPageStructure(i);
							if (i == pComp.Template.GetPage().GetIndex())
							{
								int j;
								for (j=i+1 ; j<nCount ; j++)
								{
									pageStruct2 = pageStruct.GetPageStructure(j);
									if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
									{
										var view = m_pMainFrame.FindView(j);
										if (view != null)
										{
											// On each following page, components are scanned from
											// first to last, using the same rules as on the
											// current page.
											var eComps = view.GetDocument().GetTemplate().GetTemplate();
											if (eComps.size() > 0)
											{
												int k;
												for (k = 0 ; k < eComps.size() ; k++)
												{
													var m = eComps.get(k);
													if (OZConstLib.isOneICType(m.getType()))
													{
														var input = (OZCViewerInputComp)m;
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
														{
                                                            if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
															{
																if (IsRequired(input) && IsEmptyValue(input))
																{
																	return input;
																}
															}
															else if (IsRequired(input))
															{
																return input;
															}
														}
														else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
														{
															if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
															{
																if (IsRequired(input) && IsEmptyValue(input))
																{
																	return input;
																}
															}
															else if (IsRequired(input))
															{
																return input;
															}
														}
														else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
                                                            if (IsEmptyValue(input))
																return input;
														}
														else
														{
                                                            return input;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
                else {
                    int i;
					// The backward case mirrors the forward case. Components before pComp are
					// scanned from nearest to farthest, then earlier pages are scanned from their
					// last component to their first.
					for (i=nCount-1 ; i>= 0 ; i--) {
						if (compInPage.get(i) == pComp) {
							for (; (i-1)>=0 ; i--)
							{
								var m = compInPage.get(i-1);
								if (OZConstLib.isOneICType(m.getType()))
								{
                                    var input = (OZCViewerInputComp)m;
                                    if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
                                    {
                                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                        {
                                            if (IsRequired(input) && IsEmptyValue(input))
                                            {
                                                return input;
                                            }
                                        }
                                        else if (IsRequired(input))
                                        {
                                            return input;
                                        }
                                    }
                                    else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
                                    {
                                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                        {
                                            if (IsRequired(input) && IsEmptyValue(input))
                                            {
                                                return input;
                                            }
                                        }
                                        else if (IsRequired(input))
                                        {
                                            return input;
                                        }
                                    }
                                    else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                    {
                                        if (IsEmptyValue(input))
                                            return input;
                                    }
                                    else
                                    {
                                        return input;
                                    }
								}
							}
							break;
						}
					}

					pageStruct = m_pDoc.GetPageStructure(true);
					if (pageStruct.IsPageStructures()) {
						nCount = pageStruct.GetPageStructureCount();

						for (i=0 ; i<nCount ; i++)
						{
							pageStruct2 = pageStruct.GetPageStructure(i);
							if (i == pComp.Template.GetPage().GetIndex())
							{
								int j;
								// Earlier pages are visited from the nearest one back to page 0.
								// The search does not continue past page 0.
								for (j=i-1 ; j>=0 ; j--) {
									pageStruct2 = pageStruct.GetPageStructure(j);
									if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
									{
										var view = m_pMainFrame.FindView(j);
										if (view != null)
										{
                                            var eComps = view.GetDocument().GetTemplate().GetTemplate();
                                            if (eComps.size() > 0)
                                            {
                                                int k;
                                                for (k = eComps.size() - 1; k >= 0; k--)
                                                {
                                                    var m = eComps.get(k);
                                                    if (OZConstLib.isOneICType(m.getType()))
                                                    {
                                                        var input = (OZCViewerInputComp)m;
                                                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
                                                        {
                                                            if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                                            {
                                                                if (IsRequired(input) && IsEmptyValue(input))
                                                                {
                                                                    return input;
                                                                }
                                                            }
                                                            else if (IsRequired(input))
                                                            {
                                                                return input;
                                                            }
                                                        }
                                                        else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
                                                        {
                                                            if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                                            {
                                                                if (IsRequired(input) && IsEmptyValue(input))
                                                                {
                                                                    return input;
                                                                }
                                                            }
                                                            else if (IsRequired(input))
                                                            {
                                                                return input;
                                                            }
                                                        }
                                                        else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                                        {
                                                            if (IsEmptyValue(input))
                                                                return input;
                                                        }
                                                        else
                                                        {
                                                            return input;
                                                        }
                                                    }
                                                }
                                            }
                                        }
									}
								}
							}
						}
					}
                }

                return null;
			}
			else {
				// The named input is looked up on pComp's own template first. If found there, it
				// is returned without checking the required or empty rules.
				var nextPrev = pComp.Template.FindInputComp(nextPrevName, true);
				if (nextPrev!=null && OZConstLib.isOneICType(nextPrev.getType()))
				{
					return (OZCViewerInputComp)nextPrev;
				}
				else {
					// When the name is not on this page, every other page is searched for a
					// component with that name. Here the navigation rule comes from the target
					// page's document, while the constraint rule and the required flag come from
					// this view.
					pageStruct = m_pDoc.GetPageStructure(true);
					if (pageStruct.IsPageStructures())
					{
						var pageCount = pageStruct.GetPageStructureCount();
						int i;
						if (bNext)
						{
							for(i=0 ; i<pageCount ; i++) {
								pageStruct2 = pageStruct.GetPageStructure(i);
								if (i == pComp.Template.GetPage().GetIndex()) {
									int j;
									// Forward search by name runs from the page after the current
									// one to the last page.
									for (j=i+1 ; j<pageCount ; j++) {
										pageStruct2 = pageStruct.GetPageStructure(j);
										if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
										{
											var view = m_pMainFrame.FindView(j);
											if (view != null)
											{
												nextPrev = view.GetDocument().GetTemplate().FindInputComp(nextPrevName, true);

												if (nextPrev!=null && OZConstLib.isOneICType(nextPrev.getType()))
												{
													var input = (OZCViewerInputComp)nextPrev;
													if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
															if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
															if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
													{
                                                        if (IsEmptyValue(input))
															return input;
													}
													else
													{
														return input;
													}
												}
											}
										}
									}
									// The forward search by name then wraps around and continues
									// from page 0 up to the page before the current one. For
									// example, with 5 pages and the start on page 2, the order is
									// 3, 4, 0, 1.
									for (j=0 ; j<i ; j++) {
										pageStruct2 = pageStruct.GetPageStructure(j);
										if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
										{
											var view = m_pMainFrame.FindView(j);
											if (view != null)
											{
												nextPrev = view.GetDocument().GetTemplate().FindInputComp(nextPrevName, true);
												if (nextPrev!=null && OZConstLib.isOneICType(nextPrev.getType()))
												{
													var input = (OZCViewerInputComp)nextPrev;
													if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
                                                            if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
															if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
													{
                                                        if (IsEmptyValue(input))
															return input;
													}
													else
													{
														return input;
													}
												}
											}
										}
									}
								}
							}
						}
						else {
							for(i=0 ; i<pageCount ; i++)
							{
								pageStruct2 = pageStruct.GetPageStructure(i);
								if (i == pComp.Template.GetPage().GetIndex())
								{
									int j;
									// Backward search by name runs from the page before the
									// current one down to page 0.
									for (j=i-1 ; j>=0 ; j--)
									{
										pageStruct2 = pageStruct.GetPageStructure(j);
										if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
										{
											var view = m_pMainFrame.FindView(j);
											if (view != null)
											{
												nextPrev = view.GetDocument().GetTemplate().FindInputComp(nextPrevName, true);
												if (nextPrev!=null && OZConstLib.isOneICType(nextPrev.getType()))
												{
													var input = (OZCViewerInputComp)nextPrev;
													if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
                                                            if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
															if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
													{
                                                        if (IsEmptyValue(input))
															return input;
													}
													else
													{
														return input;
													}
												}
											}
										}
									}
									// The backward search by name then wraps around from the last
									// page down to the page after the current one. For example,
									// with 5 pages and the start on page 2, the order is 1, 0, 4,
									// 3.
									for (j=pageCount-1 ; j>i ; j--) {
										pageStruct2 = pageStruct.GetPageStructure(j);
										if (pageStruct2 != null && pageStruct2.IsValid() && !pageStruct2.IsHidden())
										{
											var view = m_pMainFrame.FindView(j);
											if (view != null)
											{
												nextPrev = view.GetDocument().GetTemplate().FindInputComp(nextPrevName, true);
												if (nextPrev!=null && OZConstLib.isOneICType(nextPrev.getType()))
												{
													var input = (OZCViewerInputComp)nextPrev;
													if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 1)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
                                                            if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (view.GetDocument().GetOptAll().GetOptEForm().GetPrevNextNavigationRule() == 2 && bIsRequired)
													{
														if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
														{
                                                            if (IsRequired(input) && IsEmptyValue(input))
															{
																return input;
															}
														}
														else if (IsRequired(input))
														{
															return input;
														}
													}
													else if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
													{
                                                        if (IsEmptyValue(input))
															return input;
													}
													else
													{
														return input;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
            return null;
        }
		/// <summary>
		/// Same required test as at the top of getNextPrevInput. Type 52 uses the radio text model,
		/// and a missing text model counts as not required.
		/// </summary>
		public OZCViewerInputComp getNextPrevInput(OZCViewerComponent pComp, bool bNext)
		{
			return getNextPrevInput((OZCViewerInputComp)pComp, bNext);
		}

		private bool IsEmptyValue(OZCViewerComponent pComp)
		{
			return IsEmptyValue((OZCViewerInputComp)pComp);
		}

		private bool IsRequired(OZCViewerInputComp pComp)
		{
			var isRequired = false;
			if( pComp.getType() == 52 )
			{
				var radioInput = ((OZCViewerRadioInputComp)pComp).XE7q();
				if ( radioInput != null )
				{
					isRequired = radioInput.isRequired();
				}
			}
			else
			{
				isRequired = pComp.isRequired();
			}
			return isRequired;
		}
        /// <summary>
        /// A type 52 input with a text model and a selected button counts as filled. In every other
        /// case, the input is empty exactly when its parameter value is empty.
        /// </summary>
        private bool IsEmptyValue(OZCViewerInputComp pComp)
        {
			if( pComp.getType() == 52 )
			{
				var radioInput = ((OZCViewerRadioInputComp)pComp).XE7q();
				if ( radioInput != null )
				{
					if (!Util.IsEmpty(radioInput.getParamValue()))
					{
						return false;
					}
				}
			}
			return Util.IsEmpty(pComp.getParamValue());
        }
 
		/// <summary>
		/// The text selection commands do nothing while no event handler is attached.
		/// </summary>
		public void OnTextSelectCopy()
		{
			if(eventHandler != null) eventHandler.selectedTextCopy();
		}

		public void OnTextSelectAll()
		{
			if(eventHandler != null) eventHandler.DoSelectText(true);
		}
		public void OnTextDeselectAll()
		{
			if(eventHandler != null) eventHandler.DoSelectText(false);
		}

#if VIEWER_PAINT_DELEGATE
		#region paintDelegate(UISensePainter pDC, OZCViewerComponent comp, bool bNoFrame, int nIndexInPage)
        /// <summary>
        /// Paints one component. Custom input painting applies only when an event handler exists,
        /// the template is printable and pDC.type is 1. Otherwise the component is painted as plain
        /// text or through its own paint method.
        /// </summary>
        public void paintDelegate(UISensePainter pDC, OZCViewerComponent comp, bool bNoFrame, int nIndexInPage)
        {
			if( eventHandler != null && comp.Template.Printable() && pDC.type == 1 )
			{
				// Under the ignore-disable-color applet option, the enabled flag passed to the
				// painters is forced to true.
				var	bMultiScreenEnable = comp.Template.Visible() && comp.IsMultiScreenEnable(comp.Template.VisibleForMulti());
				var	bShowControl = false;

				switch (comp.getType())
				{
					// For these types the component is always painted by paintInput below. When
					// the wrapping model shows its control, that is passed to paintInput as
					// bShowControl.
					case 54:
					case 55:
					case 59:
					case 60:
					{
						// If no wrapping vector exists, nothing is painted at all. nIndexInPage
						// must be a valid index into that vector.
						var tSensibleComponentVector	= eventHandler.FindWrappingCompVector(comp.ControlId);
						if (tSensibleComponentVector == null)	return;
						var tSensibleComponent			= tSensibleComponentVector.getElementAt(nIndexInPage);
						var tSensibleComponentModel		= tSensibleComponent.GetModel();
						if (tSensibleComponentModel != null && tSensibleComponentModel.IsControlShow())
						{
							bShowControl = true;
						}
						break;
					}
					// For these types, nothing is painted here while the wrapping model shows its
					// control. Otherwise the component falls through to paintInput.
					case 51:
					case 58:
					case 87:
					case 88:
					{
						var tSensibleComponentVector	= eventHandler.FindWrappingCompVector(comp.ControlId);
						if (tSensibleComponentVector == null)	return;
						var tSensibleComponent			= tSensibleComponentVector.getElementAt(nIndexInPage);
						var tSensibleComponentModel		= tSensibleComponent.GetModel();
						if (tSensibleComponentModel != null && tSensibleComponentModel.IsControlShow())
						{
							return;
						}
						break;
					}

					case 82:
					{
						var tSensibleComponentVector	= eventHandler.FindWrappingCompVector(comp.ControlId);
						if (tSensibleComponentVector == null)	return;
						var tSensibleComponent			= tSensibleComponentVector.getElementAt(nIndexInPage);
						var tSensibleComponentModel		= tSensibleComponent.GetModel();

						// A button with a value is painted directly. A button without a value is
						// skipped while its control is shown, and otherwise goes to paintInput.
						if (!Util.IsEmpty(((OZCViewerButtonComp)comp).getValue()))
						{
							// Start_ChangeProp and End_ChangeProp are paired through finally, so
							// properties changed for painting are restored even if painting
							// throws. End is called only when Start returned a target.
							var target = comp.Start_ChangeProp(bMultiScreenEnable);
							try {
								((OZCViewerButtonComp)comp).paintMySelf_(pDC, (m_pDoc.GetOptAll().GetOptApplet().IsIgnoreDisableColorInputcomponent())?true:bMultiScreenEnable, comp.getLeft(), comp.getTop(),
									tSensibleComponentModel == null?null:tSensibleComponentModel.CurrProp, Util.IsEmpty(((OZCViewerButtonComp)comp).getValue()));
							}finally{
								if(target!=null)
								comp.End_ChangeProp(target);
							}
							return;
						}
						else if (tSensibleComponentModel != null && tSensibleComponentModel.IsControlShow())
						{
							return;
						}
						break;
					}

					case 57:
					{
						var tSensibleComponentVector	= eventHandler.FindWrappingCompVector(comp.ControlId);
						if (tSensibleComponentVector == null)	return;
						var tSensibleComponent			= tSensibleComponentVector.getElementAt(nIndexInPage);
						var tSensibleComponentModel		= tSensibleComponent.GetModel();

						// A pending or completed signature is painted with its strokes.
						// CommitSign(false) runs before the control-shown flag and the dots are
						// read.
						if ((tSensibleComponentModel != null && tSensibleComponentModel.m_bSign) || ((OZCViewerSignComp)comp).IsSigned()==true)
						{
							var target = comp.Start_ChangeProp(bMultiScreenEnable);
							try
							{
								if (tSensibleComponentModel!=null)
								{
									tSensibleComponentModel.CommitSign(false);
									var bControlShow	= tSensibleComponentModel.IsControlShow();
									var dotsWrapper		= tSensibleComponentModel.m_dotsVector;
									// While the control is shown, a stroke collection whose count
									// is negative is not passed to the painter. In that case the
									// property set is also passed as null.
									if (bControlShow == true && dotsWrapper != null && dotsWrapper.GetDots() != null && dotsWrapper.GetDots().GetNumberOfStroke() < 0)
									{
										dotsWrapper = null;
									}
									((OZCViewerSignComp)comp).paintMySelf_(pDC, (m_pDoc.GetOptAll().GetOptApplet().IsIgnoreDisableColorInputcomponent()) ? true : bMultiScreenEnable, comp.getLeft(), comp.getTop(),
										(bControlShow == true) ? null : tSensibleComponentModel.CurrProp,
										false, dotsWrapper, bControlShow);
								}else
								{
									((OZCViewerSignComp)comp).paintMySelf_(pDC, (m_pDoc.GetOptAll().GetOptApplet().IsIgnoreDisableColorInputcomponent()) ? true : bMultiScreenEnable, comp.getLeft(), comp.getTop(),
										null, false, null, false);
								}
							}finally{
								if (target != null)
								comp.End_ChangeProp(target);
							}
							return;
						}
						else if (tSensibleComponentModel != null && tSensibleComponentModel.IsControlShow())
						{
							if (!Util.IsEmpty(((OZCViewerSignComp)comp).getValue()) &&
								((OZCViewerSignComp)comp).GetSignImage() == null && !((OZCViewerSignComp)comp).isNoFrame())
							{
								var target = comp.Start_ChangeProp(bMultiScreenEnable);
								try
								{
									((OZCViewerSignComp)comp).paintFrame(pDC, comp.getLeft(), comp.getTop());
								}finally{
									if (target != null)
									comp.End_ChangeProp(target);
								}
							}
							return;
						}
						else
						{
							// A sign component with an empty value falls through to paintInput.
							// One with a value is painted through paintMySelf_ with its stored
							// dots.
							if (Util.IsEmpty(((OZCViewerSignComp)comp).getValue())) break;

							var target = comp.Start_ChangeProp(bMultiScreenEnable);
							try
							{
								((OZCViewerSignComp)comp).paintMySelf_(pDC,(m_pDoc.GetOptAll().GetOptApplet().IsIgnoreDisableColorInputcomponent())?true:bMultiScreenEnable, comp.getLeft(), comp.getTop(),
									tSensibleComponentModel==null?null:tSensibleComponentModel.CurrProp,
									true, tSensibleComponentModel == null ? null : tSensibleComponentModel.m_dotsVector, false);
							}finally{
								if (target != null)
								comp.End_ChangeProp(target);
							}
							return;
						}
					}

					// Types not listed are painted as text. With bNoFrame, only the background and
					// contents are painted, without the frame.
					default :
						if (bNoFrame)
						{
							((OZCViewerTextComp)comp).paintBackground(pDC, comp.getLeft(), comp.getTop());
							((OZCViewerTextComp)comp).paintContents(pDC, comp.getLeft(), comp.getTop());
							return;
						}
						comp.paint(pDC);
						return;

					// Types 52 and 53 always go to paintInput, with bShowControl left false.
					case 52:
					case 53:
						break;
				}

				// This is the shared path for input painting. The property changes are undone in
				// finally.
				var changedProps = comp.Start_ChangeProp(bMultiScreenEnable);
				try {
					if (bNoFrame)
						((OZCViewerTextComp)comp).paintBackground(pDC, comp.getLeft(), comp.getTop());
					((OZCViewerInputComp)comp).paintInput(pDC, m_pDoc.GetOptAll().GetOptApplet().IsIgnoreDisableColorInputcomponent(), bMultiScreenEnable, comp.getLeft(), comp.getTop(), bShowControl);
				}finally{
					if(changedProps!=null)
					comp.End_ChangeProp(changedProps);
				}
				return;
			}

			if (bNoFrame) {
				((OZCViewerTextComp)comp).paintBackground(pDC, comp.getLeft(), comp.getTop());
				((OZCViewerTextComp)comp).paintContents(pDC, comp.getLeft(), comp.getTop());
				return;
			}
			comp.paint(pDC);
		}
		#endregion
#endif
		/*
		 * 임시 화면 도구 UPdate
		 */
		public void UpdateScreenTool()
		{
			// Refreshes input visibility and then clears the selection. Neither happens while no
			// event handler is attached.
			if (eventHandler != null)
			{
				eventHandler.UpdateInputVisible();
				eventHandler.deselectAll(IsAccessible());
			}
		}
        /// <summary>
        /// 비교대상컴포넌트와 하이라이트된 컴포넌트의 prev/next정보 비교하여 선택가능한지 판단후 반환한다.
        /// </summary>
        /// <param name="bIsMain"></param>
        /// <param name="pCheckComp">비교대상컴포넌트</param>
        /// <param name="pHighlightComp">하이라이트된 컴포넌트</param>
        /// <param name="nCheckPrevNextMode"></param>
        /// <param name="nRadioPrevNextMode"></param>
        /// <param name="nToggleButonPrevNextMode"></param>
        /// <returns>선택가능여부</returns>
		public bool CheckSelectableComp(bool bIsMain, OZCViewerComponent pCheckComp, OZCViewerComponent pHighlightComp, int nCheckPrevNextMode, int nRadioPrevNextMode, int nToggleButonPrevNextMode)
		{
			// Without a highlighted component nothing is selectable. Types not listed in the
			// switch are never selectable either.
			if (pHighlightComp == null)
				return false;

            switch (pCheckComp.getType())
            {
                case 57:
                    // Sign pad type 2 is selectable only on the main screen and only while
                    // Environment.s_beForm is set.
                    var bSignPad = ((OZCViewerSignComp)pCheckComp)._getSignPadType(true) == 2;
                    if (bSignPad)
                    {
                        if (!bIsMain)
                            return false;
                        return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));
                    }
                    else
                    {
                        // A sign component that shares a non-empty control ID with the highlighted
                        // sign is not selectable. This stops selection from landing on the same
                        // signature again.
                        if (pHighlightComp.getType() == 57)
                        {
                            var signHigh = (OZCViewerSignComp)pHighlightComp;
                            var signCheck = (OZCViewerSignComp)pCheckComp;
                            if (!Util.IsEmpty(signHigh.XC7q()) &&
                                    signHigh.XC7q() == signCheck.XC7q())
                            {
                                return false;
                            }
                        }
                    }

                    return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));

                case 52:
                    // In radio mode 2, members of the highlighted radio's group are skipped, so
                    // selection leaves the group. In mode 1, radios are never selectable. Any
                    // other mode depends only on multi-screen enablement.
                    if (nRadioPrevNextMode == 2)
                    {
                        if (pHighlightComp.getType() == 52)
                        {
                            var radioHigh = (OZCViewerRadioInputComp)pHighlightComp;
                            var radioCheck = (OZCViewerRadioInputComp)pCheckComp;
                            if (!Util.IsEmpty(radioHigh.XC7q()) &&
                                    radioHigh.IsCorrectGroup(radioCheck.XC7q(), radioCheck.XD7q()))
                            {
                                return false;
                            }
                        }
                        return (pCheckComp.IsMultiScreenEnable(bIsMain));
                    }
                    else if (nRadioPrevNextMode == 1)
                    {
                        return false;
                    }
                    return (pCheckComp.IsMultiScreenEnable(bIsMain));

                case 54:
                case 55:
                    return (pCheckComp.IsMultiScreenEnable(bIsMain));

                case 59:
                case 60:
                    return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));

                // In check mode 1, check components of type 53 are never selectable.
                case 53:
                    if (nCheckPrevNextMode == 1) return false;
                    return (pCheckComp.IsMultiScreenEnable(bIsMain));

                case 51:
                    if (!bIsMain) return false;
                    return (pCheckComp.IsMultiScreenEnable(bIsMain));

                case 88:
                    if (!bIsMain) return false;
                    return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));

                // In toggle mode 1, type 87 is never selectable.
                case 87:
                    if (nToggleButonPrevNextMode == 1) return false;
                    return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));

                // Types 51, 58, 82 and 88 are selectable only on the main screen. Except for 51,
                // they also require Environment.s_beForm.
                case 58:
                case 82:
                    if (!bIsMain) return false;
                    return (oz.cframework.cp.io.Environment.s_beForm && pCheckComp.IsMultiScreenEnable(bIsMain));
            }

			return false;
		}
    }
}
