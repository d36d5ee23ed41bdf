/*
 * Runs a modal dialog for editing the four report margins of a viewer document. The user can
 * choose points, inches or centimeters, use the template's default margins, or turn on
 * auto-adjust. The constructor builds the controls, then DoModal calls OnInitDialog, which sets up
 * the spinners and loads the report margin into m_rcMargin scaled by the document's auto-adjust
 * ratio. m_rcMargin, the unit index m_nCurUnit, the suffix strUnit and the last formatted texts
 * are state shared by every handler. Each edit converts m_rcMargin to points with ConvertToPoint,
 * applies it through ProcessAdjustMargin and rewrites the texts with
 * ConvertCoordinateUnitForString(0, unit). OnOK pushes the result into this document and, for
 * multi-report structures, into other documents with matching paper and margins, shifting page
 * components when the left or top margin moves.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.ui.item;
using oz.viewer.report;
using oz.viewer.ui.util;
using oz.viewer.res;
using oz.util.ui;


namespace oz.viewer.ui.dlg
{
	///<summary> 여백 </summary>
	class OZCPageSetup : zNBZ
	{
		private const long serialVersionUID = 4318665618022389849L;

		/// <summary>
		/// Points per inch; every conversion passes through inches, so 1 inch is 72 pt and 1 cm is
		/// 72 / 2.54, about 28.35 pt.
		/// </summary>
		private const double DotPerInch = 72;
		private const double CentiPerInch = 2.54;
		/// <summary>
		/// Suffixes appended to spinner text and stripped again by ConvertUnitStringToValue;
		/// InitControls adds them to the unit combo in the same order as the index constants below.
		/// </summary>
		private const string UNIT_POINT_STR = "pt";
		private const string UNIT_INCH_STR = "inch";
		private const string UNIT_CENTI_STR = "cm";
		/// <summary>
		/// These indices double as combo-box indices, so m_comboUnits.getSelectedIndex() is passed
		/// straight to ConvertCoordinateUnitForString.
		/// </summary>
		private const int UNIT_POINT = 0;
		private const int UNIT_INCH = 1;
		private const int UNIT_CENTIMET = 2;
		/// <summary>
		/// Static, so the use-default choice carries over to later dialog instances; OnInitDialog
		/// reads it to restore the checkbox and SetCheckUseDefault writes it.
		/// </summary>
		public static bool isUseDefaut = false;
		/// <summary>
		/// Set by OnOK to the margins it applied, in points multiplied by the auto-adjust ratio.
		/// </summary>
		public zbjZ m_UserActionMargin;
		/// <summary>
		/// Unit index (0 pt, 1 inch, 2 cm) that m_rcMargin and the spinner texts are currently in;
		/// ConvertCoordinateUnitForString updates it after each conversion.
		/// </summary>
		private int m_nCurUnit;
		/// <summary>
		/// Suffix of the current unit; it stays null until the first ConvertCoordinateUnitForString
		/// call, and ConvertUnitStringToValue returns 0 while it is null.
		/// </summary>
		private string strUnit;

		protected OZCViewerReportDoc m_pDocument;
		/// <summary>
		/// Working margins in the m_nCurUnit unit, already multiplied by the document's auto-adjust
		/// ratio; the margin overload of ConvertToPoint divides the ratio back out.
		/// </summary>
		protected zbjZ m_rcMargin;
		/// <summary>
		/// Last texts written into each spinner; handlers compare the current text with them to
		/// detect an edit and write them back to reject one.
		/// </summary>
		protected string m_strLeftMargin;
		protected string m_strTopMargin;
		protected string m_strRightMargin;
		protected string m_strBottomMargin;
		protected UISpinner m_spinTop;
		protected UISpinner m_spinLeft;
		protected UISpinner m_spinRight;
		protected UISpinner m_spinBottom;
		protected JComboBox m_comboUnits;
		protected OZCheckBox m_checkUseDefault;
		protected OZCheckBox m_checkAutoAdjust;
		protected zFBZ IDOK;
		protected zFBZ IDCancel;
		/// <summary>
		/// Callback run after OnOK when the OK button closes the dialog; it may be null.
		/// </summary>
		private DialogDelegate _ok_handler;

		/// <summary>
		/// Needs the controls made by the constructor: InitControls installs the spinner models and
		/// listeners before the report margin is loaded and formatted. The loaded margin is treated
		/// as points, so ConvertCoordinateUnitForString(0, unit) turns it into display values; for
		/// example 72 pt with ratio 1 and unit inch shows as "1.00 inch". Always returns true.
		/// </summary>
		private bool OnInitDialog()
		{
			m_nCurUnit = m_pDocument.GetOptAll().GetOptGlobal().GetUnit();

			InitControls();
			m_rcMargin = m_pDocument.GetTemplate().Xukbq().GetReportMargin();
			// Each side is multiplied by the ratio here so m_rcMargin has the scale that
			// ConvertToPoint later divides out.
			m_rcMargin.xCibQ *= (m_pDocument.GetAutoAdjustRatio());
			m_rcMargin.xEibQ *= (m_pDocument.GetAutoAdjustRatio());
			m_rcMargin.xDibQ *= (m_pDocument.GetAutoAdjustRatio());
			m_rcMargin.xFibQ *= (m_pDocument.GetAutoAdjustRatio());
			ConvertCoordinateUnitForString(0, m_nCurUnit);
			m_spinTop.requestFocusInWindow();
			// If the default option was on in an earlier dialog, it is reapplied, replacing the
			// loaded margins with the template defaults.
			if (isUseDefaut)
			{
				m_checkUseDefault.setSelected(true);
				SetCheckUseDefault();
			}
            else
            {
                // With auto-adjust off, a negative left or top margin disables the auto-adjust
                // box, the same rule ProcessAdjustMargin applies after each edit.
                if (!m_checkAutoAdjust.X9Bq())
                {
					
                    if (m_rcMargin.xCibQ < 0 || m_rcMargin.xEibQ < 0)
                    {
                        m_checkAutoAdjust.setEnabled(false);
                    }
                }
            }
			return true;
		}

		/// <summary>
		/// Applies the use-default checkbox state. When checked, all four spinners and the
		/// auto-adjust box are disabled, auto-adjust is cleared, and the template defaults are
		/// loaded and shown in centimeters. When cleared, left and top become editable, while right
		/// and bottom are editable only if auto-adjust is on.
		/// </summary>
		private void SetCheckUseDefault()
		{
			if (m_checkUseDefault.X9Bq())
			{

				m_spinLeft.setEnabled(false);
				m_spinTop.setEnabled(false);
				m_spinRight.setEnabled(false);
				m_spinBottom.setEnabled(false);
				m_checkAutoAdjust.setEnabled(false);
				m_checkAutoAdjust.setSelected(false);
				// The defaults are read as points without the ratio and converted straight to
				// centimeters; a default of 72 pt becomes 2.54 cm and shows as "2.5 cm".
				zbjZ margin_default = m_pDocument.GetTemplate().Xtkbq();
				m_rcMargin.xCibQ = margin_default.xCibQ;
				m_rcMargin.xEibQ = margin_default.xEibQ;
				m_rcMargin.xDibQ = margin_default.xDibQ;
				m_rcMargin.xFibQ = margin_default.xFibQ;
				ConvertCoordinateUnitForString(0, 2);
				m_nCurUnit = 2;
				// If this raises the combo's change event, OnSelchangeComboUnit returns at once
				// because m_nCurUnit already equals 2.
				m_comboUnits.setSelectedIndex(2);
				isUseDefaut = true;
			}
			else
			{
				m_checkAutoAdjust.setEnabled(true);
				m_spinLeft.setEnabled(true);
				m_spinTop.setEnabled(true);
				m_spinRight.setEnabled(m_checkAutoAdjust.X9Bq());
				m_spinBottom.setEnabled(m_checkAutoAdjust.X9Bq());
				m_spinBottom.setEnabled(m_checkAutoAdjust.X9Bq());
				m_spinRight.setEnabled(m_checkAutoAdjust.X9Bq());
				isUseDefaut = false;
			}
		}
 
		/// <summary>
		/// Converts all four sides of m_rcMargin from unit nFromType to nToType, formats them and
		/// pushes the text, unit and step size into each spinner. When both types are equal nothing
		/// is converted, only reformatted, which is how ProcessAdjustMargin redisplays a rejected
		/// edit. Points use format F0 with step 1, inches F2 with step 0.01 and centimeters F1 with
		/// step 0.1. A type outside 0 to 2 leaves every text empty and the step 0.
		/// </summary>
		private void ConvertCoordinateUnitForString(int nFromType, int nToType)
		{
			// With auto-adjust on, negative left and top values are clamped to 0 before
			// conversion, so they are never shown in that mode.
			if (m_checkAutoAdjust.X9Bq())
			{
				if (m_rcMargin.xCibQ < 0)
				{
					m_rcMargin.xCibQ = 0;
				}
				if (m_rcMargin.xEibQ < 0)
				{
					m_rcMargin.xEibQ = 0;
				}
			}

			string valLeft = "";
			string valTop = "";
			string valRight = "";
			string valBottom = "";
			double nIncrease = 0.0;

			switch (nFromType)
			{
				case UNIT_POINT:
					{
						if (nToType == UNIT_INCH)
						{
							// Example: 36 pt becomes 0.5 inch and is shown as "0.50 inch".
							m_rcMargin.xCibQ = ConvertPointToInch(m_rcMargin.xCibQ);
							m_rcMargin.xEibQ = ConvertPointToInch(m_rcMargin.xEibQ);
							m_rcMargin.xDibQ = ConvertPointToInch(m_rcMargin.xDibQ);
							m_rcMargin.xFibQ = ConvertPointToInch(m_rcMargin.xFibQ);
							strUnit = UNIT_INCH_STR;
							nIncrease = 0.01;

							valLeft = string.Format("{0:F2} {1}", m_rcMargin.xCibQ, strUnit);
							valTop = string.Format("{0:F2} {1}", m_rcMargin.xEibQ, strUnit);
							valRight = string.Format("{0:F2} {1}", m_rcMargin.xDibQ, strUnit);
							valBottom = string.Format("{0:F2} {1}", m_rcMargin.xFibQ, strUnit);
						}
						else
							if (nToType == UNIT_CENTIMET)
							{
								// Example: 36 pt becomes 36 / 72 × 2.54 = 1.27 cm; m_rcMargin
								// keeps 1.27 while the one-decimal text shows "1.3 cm".
								m_rcMargin.xCibQ = ConvertPointToCentimeter(m_rcMargin.xCibQ);
								m_rcMargin.xEibQ = ConvertPointToCentimeter(m_rcMargin.xEibQ);
								m_rcMargin.xDibQ = ConvertPointToCentimeter(m_rcMargin.xDibQ);
								m_rcMargin.xFibQ = ConvertPointToCentimeter(m_rcMargin.xFibQ);
								strUnit = UNIT_CENTI_STR;
								nIncrease = 0.1;

								valLeft = string.Format("{0:F1} {1}", m_rcMargin.xCibQ, strUnit);
								valTop = string.Format("{0:F1} {1}", m_rcMargin.xEibQ, strUnit);
								valRight = string.Format("{0:F1} {1}", m_rcMargin.xDibQ, strUnit);
								valBottom = string.Format("{0:F1} {1}", m_rcMargin.xFibQ, strUnit);
							}
							else
								if (nToType == UNIT_POINT)
								{
									strUnit = UNIT_POINT_STR;
									nIncrease = 1;

									valLeft = string.Format("{0:F0} {1}", m_rcMargin.xCibQ, strUnit);
									valTop = string.Format("{0:F0} {1}", m_rcMargin.xEibQ, strUnit);
									valRight = string.Format("{0:F0} {1}", m_rcMargin.xDibQ, strUnit);
									valBottom = string.Format("{0:F0} {1}", m_rcMargin.xFibQ, strUnit);
								}
						break;
					}
				case UNIT_INCH:
					{
						if (nToType == UNIT_POINT)
						{
							// Example: 0.5 inch becomes 36 pt, shown as "36 pt".
							m_rcMargin.xCibQ = ConvertInchToPoint(m_rcMargin.xCibQ);
							m_rcMargin.xEibQ = ConvertInchToPoint(m_rcMargin.xEibQ);
							m_rcMargin.xDibQ = ConvertInchToPoint(m_rcMargin.xDibQ);
							m_rcMargin.xFibQ = ConvertInchToPoint(m_rcMargin.xFibQ);
							strUnit = UNIT_POINT_STR;
							nIncrease = 1;

							valLeft = string.Format("{0:F0} {1}", m_rcMargin.xCibQ, strUnit);
							valTop = string.Format("{0:F0} {1}", m_rcMargin.xEibQ, strUnit);
							valRight = string.Format("{0:F0} {1}", m_rcMargin.xDibQ, strUnit);
							valBottom = string.Format("{0:F0} {1}", m_rcMargin.xFibQ, strUnit);
						}
						else
							if (nToType == UNIT_CENTIMET)
							{
								// Example: 1 inch becomes 2.54 cm, shown as "2.5 cm".
								m_rcMargin.xCibQ = ConvertInchToCentimeter(m_rcMargin.xCibQ);
								m_rcMargin.xEibQ = ConvertInchToCentimeter(m_rcMargin.xEibQ);
								m_rcMargin.xDibQ = ConvertInchToCentimeter(m_rcMargin.xDibQ);
								m_rcMargin.xFibQ = ConvertInchToCentimeter(m_rcMargin.xFibQ);
								strUnit = UNIT_CENTI_STR;
								nIncrease = 0.1;

								valLeft = string.Format("{0:F1} {1}", m_rcMargin.xCibQ, strUnit);
								valTop = string.Format("{0:F1} {1}", m_rcMargin.xEibQ, strUnit);
								valRight = string.Format("{0:F1} {1}", m_rcMargin.xDibQ, strUnit);
								valBottom = string.Format("{0:F1} {1}", m_rcMargin.xFibQ, strUnit);
							}
							else
								if (nToType == UNIT_INCH)
								{
									strUnit = UNIT_INCH_STR;
									nIncrease = 0.01;

									valLeft = string.Format("{0:F2} {1}", m_rcMargin.xCibQ, strUnit);
									valTop = string.Format("{0:F2} {1}", m_rcMargin.xEibQ, strUnit);
									valRight = string.Format("{0:F2} {1}", m_rcMargin.xDibQ, strUnit);
									valBottom = string.Format("{0:F2} {1}", m_rcMargin.xFibQ, strUnit);
								}
						break;
					}
				case UNIT_CENTIMET:
					{
						if (nToType == UNIT_INCH)
						{
							// Example: 2.54 cm becomes 1 inch, shown as "1.00 inch".
							m_rcMargin.xCibQ = ConvertCentimeterToInch(m_rcMargin.xCibQ);
							m_rcMargin.xEibQ = ConvertCentimeterToInch(m_rcMargin.xEibQ);
							m_rcMargin.xDibQ = ConvertCentimeterToInch(m_rcMargin.xDibQ);
							m_rcMargin.xFibQ = ConvertCentimeterToInch(m_rcMargin.xFibQ);
							strUnit = UNIT_INCH_STR;
							nIncrease = 0.01;

							valLeft = string.Format("{0:F2} {1}", m_rcMargin.xCibQ, strUnit);
							valTop = string.Format("{0:F2} {1}", m_rcMargin.xEibQ, strUnit);
							valRight = string.Format("{0:F2} {1}", m_rcMargin.xDibQ, strUnit);
							valBottom = string.Format("{0:F2} {1}", m_rcMargin.xFibQ, strUnit);
						}
						else
							if (nToType == UNIT_POINT)
							{
								// Example: 1 cm becomes 1 / 2.54 × 72, about 28.35 pt, shown as
								// "28 pt".
								m_rcMargin.xCibQ = ConvertCentimeterToPoint(m_rcMargin.xCibQ);
								m_rcMargin.xEibQ = ConvertCentimeterToPoint(m_rcMargin.xEibQ);
								m_rcMargin.xDibQ = ConvertCentimeterToPoint(m_rcMargin.xDibQ);
								m_rcMargin.xFibQ = ConvertCentimeterToPoint(m_rcMargin.xFibQ);
								strUnit = UNIT_POINT_STR;
								nIncrease = 1;

								valLeft = string.Format("{0:F0} {1}", m_rcMargin.xCibQ, strUnit);
								valTop = string.Format("{0:F0} {1}", m_rcMargin.xEibQ, strUnit);
								valRight = string.Format("{0:F0} {1}", m_rcMargin.xDibQ, strUnit);
								valBottom = string.Format("{0:F0} {1}", m_rcMargin.xFibQ, strUnit);
							}
							else
								if (nToType == UNIT_CENTIMET)
								{
									strUnit = UNIT_CENTI_STR;
									nIncrease = 0.1;

									valLeft = string.Format("{0:F1} {1}", m_rcMargin.xCibQ, strUnit);
									valTop = string.Format("{0:F1} {1}", m_rcMargin.xEibQ, strUnit);
									valRight = string.Format("{0:F1} {1}", m_rcMargin.xDibQ, strUnit);
									valBottom = string.Format("{0:F1} {1}", m_rcMargin.xFibQ, strUnit);
								}
						break;
					}
			}
			// Kept so later handlers can tell whether a spinner's text was edited and can restore
			// it when an edit is rejected.
			m_strLeftMargin = valLeft;
			m_strTopMargin = valTop;
			m_strRightMargin = valRight;
			m_strBottomMargin = valBottom;

			OZSpinnerNumberModel leftNumModel = (OZSpinnerNumberModel)m_spinLeft.getModel();
			// The model's unit and step change with each conversion, so one spin step matches the
			// precision shown.
			leftNumModel.setUnit(nToType, strUnit);
			leftNumModel.setStepSize(nIncrease);
			// The change listener is removed while the formatted text is written and added back
			// afterwards, so writing the value is not routed to stateChanged as an edit.
			m_spinLeft.removeChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().setText(valLeft);
			m_spinLeft.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));

			OZSpinnerNumberModel topNumModel = (OZSpinnerNumberModel)m_spinTop.getModel();
			topNumModel.setUnit(nToType, strUnit);
			topNumModel.setStepSize(nIncrease);
			m_spinTop.removeChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinTop.XABq()).XYscq().setText(valTop);
			m_spinTop.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));


			OZSpinnerNumberModel rightNumModel = (OZSpinnerNumberModel)m_spinRight.getModel();
			rightNumModel.setUnit(nToType, strUnit);
			rightNumModel.setStepSize(nIncrease);
			m_spinRight.removeChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinRight.XABq()).XYscq().setText(valRight);
			m_spinRight.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));


			OZSpinnerNumberModel bottomNumModel = (OZSpinnerNumberModel)m_spinBottom.getModel();
			bottomNumModel.setUnit(nToType, strUnit);
			bottomNumModel.setStepSize(nIncrease);
			m_spinBottom.removeChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().setText(valBottom);
			m_spinBottom.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));


			// Set only after the texts are written; ConvertToPoint reads this field, so from here
			// on it converts from the new unit.
			m_nCurUnit = nToType;
		}

		/// <summary>
		/// Gives each spinner a number model limited to -999 through 999 and an editor. It decides
		/// from document options whether auto-adjust starts checked, fills the unit combo and
		/// attaches change and focus listeners. It runs from OnInitDialog before m_rcMargin is
		/// loaded.
		/// </summary>
		private void InitControls()
		{
			OZSpinnerNumberModel leftNumModel = new OZSpinnerNumberModel();
			leftNumModel.setMaximum(999.0);
			leftNumModel.setMinimum(-999.0);

			m_spinTop.setEditor(new OZSpinnerEditor(m_spinTop, UISpinner.xuIQ));
			m_spinTop.setModel(leftNumModel);

			m_spinTop.Xkucq();

			OZSpinnerNumberModel topNumModel = new OZSpinnerNumberModel();
			topNumModel.setMaximum(999.0);
			topNumModel.setMinimum(-999.0);
			m_spinLeft.setEditor(new OZSpinnerEditor(m_spinLeft, UISpinner.xuIQ));
			m_spinLeft.setModel(topNumModel);
			m_spinLeft.Xkucq();

			OZSpinnerNumberModel rightNumModel = new OZSpinnerNumberModel();
			rightNumModel.setMaximum(999.0);
			rightNumModel.setMinimum(-999.0);
			m_spinRight.setEditor(new OZSpinnerEditor(m_spinRight, UISpinner.xuIQ));
			m_spinRight.setModel(rightNumModel);
			m_spinRight.Xkucq();

			OZSpinnerNumberModel bottomNumModel = new OZSpinnerNumberModel();
			bottomNumModel.setMaximum(999.0);
			bottomNumModel.setMinimum(-999.0);
			m_spinBottom.setEditor(new OZSpinnerEditor(m_spinBottom, UISpinner.xuIQ));
			m_spinBottom.setModel(bottomNumModel);
			m_spinBottom.Xkucq();

			//AutoAdjust
			if (!m_pDocument.GetOptAll().GetOptApplet().IsAutoAdjustMargin() 
				|| m_pDocument.GetTemplate().X8kbq() != 2
				&& !m_pDocument.m_bSamePaperInfoAtMultiReport)
			{
				// The condition groups as "option off, or (X8kbq() not 2 and
				// m_bSamePaperInfoAtMultiReport false)"; either case disables right and bottom,
				// otherwise auto-adjust starts checked.
				m_spinRight.setEnabled(false);
				m_spinBottom.setEnabled(false);
			}
			else
			{
				m_checkAutoAdjust.setSelected(true);
			}
			// Added in index order 0, 1, 2 so each item lines up with its UNIT_ constant.
			m_comboUnits.addItem(UNIT_POINT_STR);
			m_comboUnits.addItem(UNIT_INCH_STR);
			m_comboUnits.addItem(UNIT_CENTI_STR);
			m_comboUnits.addActionListener(new SelectionChangedEventHandler(actionPerformed));
			// The listener is already attached, but m_nCurUnit equals this index, so
			// OnSelchangeComboUnit returns without touching m_rcMargin, which is not loaded yet.
			m_comboUnits.setSelectedIndex(m_nCurUnit);

			// Value changes go to stateChanged and editor focus loss to focusLost; both find the
			// side by comparing the sender with each control.
			m_spinTop.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinTop.XABq()).XYscq()
													.addFocusListener(new RoutedEventHandler(focusGained),
																						new RoutedEventHandler(focusLost));
			m_spinLeft.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinLeft.XABq()).XYscq()
													.addFocusListener(new RoutedEventHandler(focusGained),
																						new RoutedEventHandler(focusLost));
			m_spinRight.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinRight.XABq()).XYscq()
													.addFocusListener(new RoutedEventHandler(focusGained),
																						new RoutedEventHandler(focusLost));
			m_spinBottom.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
			((OZSpinnerEditor)m_spinBottom.XABq()).XYscq()
													.addFocusListener(new RoutedEventHandler(focusGained),
																						new RoutedEventHandler(focusLost));
		}

		/// <summary>
		/// Example: 72 pt is 1 inch, which is 2.54 cm.
		/// </summary>
		private double ConvertPointToCentimeter(double val)
		{
			return (val / DotPerInch) * CentiPerInch;
		}

		private double ConvertPointToInch(double val)
		{
			return (val / DotPerInch);
		}

		private double ConvertCentimeterToPoint(double val)
		{
			return (val / CentiPerInch) * DotPerInch;
		}

		private double ConvertCentimeterToInch(double val)
		{
			return (val / CentiPerInch);
		}

		private double ConvertInchToCentimeter(double val)
		{
			return (val * CentiPerInch);
		}

		private double ConvertInchToPoint(double val)
		{
			return (val * DotPerInch);
		}

		/// <summary>
		/// Converts the displayed margins from the previous unit to the newly selected one; picking
		/// the current unit again does nothing.
		/// </summary>
		private void OnSelchangeComboUnit()
		{
			if (m_nCurUnit == m_comboUnits.getSelectedIndex())
				return;
			ConvertCoordinateUnitForString(m_nCurUnit, m_comboUnits.getSelectedIndex());
		}

		/// <summary>
		/// Applies one edited side, nPos 1 left, 2 top, 3 right or 4 bottom, with margin_set
		/// holding all four sides in points without the ratio. margin_center is the previous state
		/// from m_rcMargin in the same terms. With auto-adjust on, both are scaled and handed to
		/// the document, and its returned ratio multiplies margin_center into the new m_rcMargin.
		/// With auto-adjust off, the opposite side absorbs a left or top change. Both paths leave
		/// m_rcMargin in scaled points and convert it back to the display unit at the end.
		/// </summary>
		private void ProcessAdjustMargin(int nPos, zbjZ margin_set)
		{
			zbjZ margin_center = ConvertToPoint(m_rcMargin);
			double nRatio = m_pDocument.GetAutoAdjustRatio();
			if (m_checkAutoAdjust.X9Bq())
			{
				OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
				OZSize sizeActual = new OZSize();
				// The report size is scaled by the ratio too, so the document compares margins and
				// size at the same scale.
				sizeActual.xGibQ = size.xGibQ * nRatio;
				sizeActual.xHibQ = size.xHibQ * nRatio;
				margin_set.xCibQ *= nRatio;
				margin_set.xEibQ *= nRatio;
				margin_set.xDibQ *= nRatio;
				margin_set.xFibQ *= nRatio;
				margin_center.xCibQ *= nRatio;
				margin_center.xEibQ *= nRatio;
				margin_center.xDibQ *= nRatio;
				margin_center.xFibQ *= nRatio;
				switch (nPos)
				{
					case 1: // Left
						nRatio = m_pDocument.ProcessAdjustMargin(1, margin_set, sizeActual, margin_center);
						break;
					case 2: // Top
						nRatio = m_pDocument.ProcessAdjustMargin(2, margin_set, sizeActual, margin_center);
						break;
					case 3: // Right
						nRatio = m_pDocument.ProcessAdjustMargin(3, margin_set, sizeActual, margin_center);
						break;
					case 4: // Bottom
						nRatio = m_pDocument.ProcessAdjustMargin(4, margin_set, sizeActual, margin_center);
						break;
				}

				// A negative ratio from the document rejects the edit: m_rcMargin is left
				// unchanged and its values are reformatted in the current unit.
				if (nRatio < 0)
				{
					nRatio = m_pDocument.GetAutoAdjustRatio();
					ConvertCoordinateUnitForString(m_nCurUnit, m_nCurUnit);
					return;
				}
				m_rcMargin.xCibQ = margin_center.xCibQ * nRatio;
				m_rcMargin.xEibQ = margin_center.xEibQ * nRatio;
				m_rcMargin.xDibQ = margin_center.xDibQ * nRatio;
				m_rcMargin.xFibQ = margin_center.xFibQ * nRatio;
			}
			else
			{
				// The opposite margin moves the same amount in reverse, so left plus right, or top
				// plus bottom, stays constant. For example, left 36 → 50 pt gives fSizeChange -14
				// and right 36 → 22 pt. Right and bottom edits change only their own side.
				if (nPos == 1)
				{
					double fSizeChange = margin_center.xCibQ - margin_set.xCibQ;
					margin_set.xDibQ = (margin_set.xDibQ + fSizeChange);
				}
				else if (nPos == 2)
				{
					double fSizeChange = margin_center.xEibQ - margin_set.xEibQ;
					margin_set.xFibQ = (margin_set.xFibQ + fSizeChange);
				}
				// Multiplying by the ratio puts m_rcMargin back in scaled points, the form that
				// ConvertCoordinateUnitForString(0, ...) expects below.
				m_rcMargin.xCibQ = margin_set.xCibQ * nRatio;
				m_rcMargin.xEibQ = margin_set.xEibQ * nRatio;
				m_rcMargin.xDibQ = margin_set.xDibQ * nRatio;
				m_rcMargin.xFibQ = margin_set.xFibQ * nRatio;
				// A negative left or top disables the auto-adjust box, matching the check in
				// OnInitDialog.
				if (margin_set.xEibQ < 0 || margin_set.xCibQ < 0)
				{
					m_checkAutoAdjust.setEnabled(false);
				}
				else
				{
					m_checkAutoAdjust.setEnabled(true);
				}
			}

			ConvertCoordinateUnitForString(0, m_nCurUnit);

		}

		/// <summary>
		/// Handles a value change from the left spinner. The parsed value plus the right margin,
		/// both converted to points, must stay below the report width; otherwise the last text is
		/// restored and nothing changes. For example, 4 + 4.5 inch is 612 pt, so a 612 pt wide
		/// report rejects it. An accepted value replaces the left side in a copy of m_rcMargin,
		/// which goes to ProcessAdjustMargin(1, ...) in points.
		/// </summary>
		private void OnDeltaposSpinLeftMargin()
		{
			double val;
			string str = JavaStringMethods.toString(m_spinLeft.getValue());

			val = ConvertUnitStringToValue(str, strUnit);

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(val) + ConvertToPoint(m_rcMargin.xDibQ) >= size.xGibQ)
			{
				((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().setText(m_strLeftMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xCibQ = val;
			margin_set = this.ConvertToPoint(margin_set);

			ProcessAdjustMargin(1, margin_set);

		}

		/// <summary>
		/// Same as the left handler, but the value plus the bottom margin is checked against the
		/// report height (xHibQ), and the edit goes in as position 2.
		/// </summary>
		private void OnDeltaposSpinTopMargin()
		{
			double val;
			string str = JavaStringMethods.toString(m_spinTop.getValue());

			val = ConvertUnitStringToValue(str, strUnit);

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(val) + ConvertToPoint(m_rcMargin.xFibQ) >= size.xHibQ)
			{
				((OZSpinnerEditor)m_spinTop.XABq()).XYscq().setText(m_strTopMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xEibQ = val;
			margin_set = this.ConvertToPoint(margin_set);

			ProcessAdjustMargin(2, margin_set);

		}

		/// <summary>
		/// Same as the left handler, but the value plus the left margin is checked against the
		/// width, and the edit goes in as position 3.
		/// </summary>
		private void OnDeltaposSpinRightMargin()
		{
			double val;
			string str = JavaStringMethods.toString(m_spinRight.getValue());

			val = ConvertUnitStringToValue(str, strUnit);

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(val) + ConvertToPoint(m_rcMargin.xCibQ) >= size.xGibQ)
			{
				((OZSpinnerEditor)m_spinRight.XABq()).XYscq().setText(m_strRightMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xDibQ = val;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(3, margin_set);
		}

		/// <summary>
		/// Same as the top handler, but the value plus the top margin is checked against the
		/// height, and the edit goes in as position 4.
		/// </summary>
		private void OnDeltaposSpinBottomMargin()
		{
			double val;
			string str = JavaStringMethods.toString(m_spinBottom.getValue());

			val = ConvertUnitStringToValue(str, strUnit);

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(val) + ConvertToPoint(m_rcMargin.xEibQ) >= size.xHibQ)
			{
				((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().setText(m_strBottomMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xFibQ = val;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(4, margin_set);
		}

		/// <summary>
		/// When auto-adjust is switched on, right and bottom become editable and the current
		/// margins are pushed into the document one side at a time: bottom, right, top, then left.
		/// margin_tmp gathers the user's values side by side, with negative bottom and right
		/// replaced by 0. The ratio returned by the final left call scales the freshly read margin
		/// into m_rcMargin, which is then shown in the current unit. When switched off, right and
		/// bottom are disabled.
		/// </summary>
		private void OnCheckAutoAdjust()
		{
			if (m_checkAutoAdjust.X9Bq())
			{
				m_spinRight.setEnabled(!m_checkUseDefault.X9Bq());
				m_spinBottom.setEnabled(!m_checkUseDefault.X9Bq());
				// These unconditional calls follow the two above, so right and bottom end up
				// enabled whatever the use-default box holds.
				m_spinBottom.setEnabled(true);
				m_spinRight.setEnabled(true);
				OZCViewerReportInformation rinfo = m_pDocument.GetTemplate().Xukbq();
				OZSize size = rinfo.GetReportSize();
				zbjZ rect = rinfo.GetReportMargin();
				double nRatio = m_pDocument.GetAutoAdjustRatio();
				size.xGibQ *= nRatio;
				size.xHibQ *= nRatio;
				rect.xCibQ *= nRatio;
				rect.xEibQ *= nRatio;
				rect.xDibQ *= nRatio;
				rect.xFibQ *= nRatio;

				zbjZ margin_tmp = rect;
				// The dialog's current margins in points, multiplied by the ratio to match the
				// scaled report size.
				zbjZ margin_set = ConvertToPoint(m_rcMargin);
				margin_set.xCibQ *= nRatio;
				margin_set.xEibQ *= nRatio;
				margin_set.xDibQ *= nRatio;
				margin_set.xFibQ *= nRatio;
				margin_tmp.xFibQ = (margin_set.xFibQ)>0 ? margin_set.xFibQ : 0;
				m_pDocument.ProcessAdjustMargin(4, margin_tmp, size, rect);

				// Size and margin are read again from the report information before each call,
				// rather than reusing the objects passed to the previous call.
				size = rinfo.GetReportSize();
				rect = rinfo.GetReportMargin();
				size.xGibQ *= nRatio;
				size.xHibQ *= nRatio;
				rect.xCibQ *= nRatio;
				rect.xEibQ *= nRatio;
				rect.xDibQ *= nRatio;
				rect.xFibQ *= nRatio;
				margin_tmp.xDibQ = (margin_set.xDibQ)>0 ? margin_set.xDibQ : 0;
				m_pDocument.ProcessAdjustMargin(3, margin_tmp, size, rect);

				size = rinfo.GetReportSize();
				rect = rinfo.GetReportMargin();
				size.xGibQ *= nRatio;
				size.xHibQ *= nRatio;
				rect.xCibQ *= nRatio;
				rect.xEibQ *= nRatio;
				rect.xDibQ *= nRatio;
				rect.xFibQ *= nRatio;
				margin_tmp.xEibQ = margin_set.xEibQ;
				m_pDocument.ProcessAdjustMargin(2, margin_tmp, size, rect);

				size = rinfo.GetReportSize();
				rect = rinfo.GetReportMargin();
				size.xGibQ *= nRatio;
				size.xHibQ *= nRatio;
				rect.xCibQ *= nRatio;
				rect.xEibQ *= nRatio;
				rect.xDibQ *= nRatio;
				rect.xFibQ *= nRatio;
				margin_tmp.xCibQ = margin_set.xCibQ;
				// Only the ratio from this left-side call is used to compute m_rcMargin.
				nRatio = m_pDocument.ProcessAdjustMargin(1, margin_tmp, size, rect);
				m_rcMargin.xCibQ = rect.xCibQ * nRatio;
				m_rcMargin.xEibQ = rect.xEibQ * nRatio;
				m_rcMargin.xDibQ = rect.xDibQ * nRatio;
				m_rcMargin.xFibQ = rect.xFibQ * nRatio;
				ConvertCoordinateUnitForString(0, m_nCurUnit);
			}
			else
			{
				m_spinRight.setEnabled((m_checkAutoAdjust.X9Bq()));
				m_spinRight.setEnabled(m_checkAutoAdjust.X9Bq());
				m_spinBottom.setEnabled((m_checkAutoAdjust.X9Bq()));
				m_spinBottom.setEnabled((m_checkAutoAdjust.X9Bq()));
			}
		}

		private void OnCheckUseDefault()
		{
			SetCheckUseDefault();
		}


		/// <summary>
		/// Commits the dialog. Spinner texts that differ from the last formatted strings are parsed
		/// into m_rcMargin, which is converted to scaled points and applied with AdjustMargin and
		/// SetAdjustMargin. If the report's left or top margin changes, every page's components are
		/// offset by the difference. The options and unit are saved and the view is resized and
		/// repainted. For multi-report structures, matching documents get the same margins.
		/// </summary>
		private void OnOK()
		{
			//현재 지정된 여백
			zbjZ margin_set = new zbjZ();

			string str = JavaStringMethods.toString(m_spinLeft.getValue());
			if (m_strLeftMargin.ToString() != str.ToString())
			{
				// Only changed texts are parsed, so untouched sides keep their full-precision
				// value instead of the rounded display text.
				m_rcMargin.xCibQ = ConvertUnitStringToValue(str, strUnit);
			}
			str = JavaStringMethods.toString(m_spinTop.getValue());
			if (m_strTopMargin.ToString() != str.ToString())
			{
				m_rcMargin.xEibQ = ConvertUnitStringToValue(str, strUnit);
			}
			str = JavaStringMethods.toString(m_spinRight.getValue());
			if (m_strRightMargin.ToString() != str.ToString())
			{
				m_rcMargin.xDibQ = ConvertUnitStringToValue(str, strUnit);
			}
			str = JavaStringMethods.toString(m_spinBottom.getValue());
			if (m_strBottomMargin.ToString() != str.ToString())
			{
				m_rcMargin.xFibQ = ConvertUnitStringToValue(str, strUnit);
			}

			OZCViewerReportInformation rinfo = m_pDocument.GetTemplate().Xukbq();

			// Left and top are captured before AdjustMargin so the content shift can be measured
			// after it.
			margin_set.xCibQ = rinfo.GetReportMargin().xCibQ;
			margin_set.xEibQ = rinfo.GetReportMargin().xEibQ;

			OZSize Psize;
			Psize = rinfo.GetReportSize();
			bool bVertical;
			bVertical = rinfo.GetOrientation();
			zbjZ rMargin;
			rMargin = rinfo.GetReportMargin();

			// ConvertToPoint divides out the ratio and the lines below multiply it back, so
			// margintemp is in points at the current scale; for example, "1.00 inch" with ratio 1
			// gives 72 pt.
			zbjZ margintemp = ConvertToPoint(m_rcMargin);
			margintemp.xCibQ *= m_pDocument.GetAutoAdjustRatio();
			margintemp.xEibQ *= m_pDocument.GetAutoAdjustRatio();
			margintemp.xDibQ *= m_pDocument.GetAutoAdjustRatio();
			margintemp.xFibQ *= m_pDocument.GetAutoAdjustRatio();
			m_pDocument.AdjustMargin(margintemp, m_checkAutoAdjust.X9Bq());
			m_pDocument.SetAdjustMargin(margintemp);
			m_UserActionMargin = margintemp;

			zbjZ Marginbackup = new zbjZ();
			// Read after AdjustMargin; the difference from margin_set is how far the left and top
			// origin moved.
			Marginbackup.xCibQ = rinfo.GetReportMargin().xCibQ;
			Marginbackup.xEibQ = rinfo.GetReportMargin().xEibQ;

			// Only a left or top change produces an offset; right and bottom changes do not.
			if ((Marginbackup.xCibQ) != (margin_set.xCibQ) || (Marginbackup.xEibQ) != (margin_set.xEibQ))
			{
				IReportStructure reportStruct;
				reportStruct = m_pDocument.GetPageStructure(true);

				// In a multi-report structure, the sub-structure at this document's index is used.
				if (reportStruct.IsPageStructures())
				{
					reportStruct = reportStruct.GetPageStructure(m_pDocument.GetIndex());
				}
				int tVPage;
				tVPage = reportStruct.GetTotalVPage();
				int i;
				OZList<OZPage> aVectorPageHComps;
				OZPage pPageComp;

				// Visits each vertical page and every horizontal page in it, skipping null rows;
				// for example, left 36 → 50 pt passes +14 as the horizontal offset.
				for (i = 0; i < tVPage; i++)
				{
					aVectorPageHComps = reportStruct.GetPageV(i);

					if (aVectorPageHComps != null)
					{
						int tHPage;
						int k;
						tHPage = reportStruct.GetTotalHPageAt(i);

						for (k = 0; k < tHPage; k++)
						{
							pPageComp = aVectorPageHComps.get(k);
							pPageComp.OffSetComps(
								(Marginbackup.xCibQ) - (margin_set.xCibQ),
								(Marginbackup.xEibQ) - (margin_set.xEibQ));
						}
					}
				}
			}
			// The checkbox state becomes the applet option that InitControls reads next time.
			m_pDocument.GetOptAll().GetOptApplet().SetAutoAdjustMargin(m_checkAutoAdjust.X9Bq());
			m_pDocument.InitSizes();
			if (m_pDocument.GetReportView() != null)
			{
				m_pDocument.GetReportView().UpdateSize_Post();
				m_pDocument.GetReportView().Repaint();
			}
			// The chosen unit is saved globally so the next dialog opens in it.
			m_pDocument.GetOptAll().GetOptGlobal().SetUnit(m_nCurUnit);
			// Other documents are updated only when the page structure holds several reports.
			if (true == m_pDocument.GetPageStructure(true).IsPageStructures())
			{
				OZCMainFrame mainFrame;
				mainFrame = m_pDocument.GetReportManager().m_pFrame;

				for (int i = 0; i < mainFrame.getContainer().GetSize(); i++)
				{
					OZCViewerReportDoc DocTemp = mainFrame.m_wndContainer.GetAt(i).GetDocument();
					// The current document was already handled above.
					if (m_pDocument == DocTemp)
					{
						continue;
					}

					OZSize size;
					OZSize sizetarget;
					bool vertical;
					bool target;
					zbjZ rect;

					rinfo = DocTemp.GetTemplate().Xukbq();
					size = rinfo.GetReportSize();
					vertical = rinfo.GetOrientation();
					rect = rinfo.GetReportMargin();

					//--> 인덱스 에 따른 여백 설정
					if (DocTemp.GetTemplate().X8kbq() == 1 && DocTemp.GetTemplate().X5Zq().size() > 1)
					{
						zbjZ targetMargin;
						bool targetMarginEq = false;
						OZReportForm tempReportDef;
						// When this document's template value from X8kbq() is 1 and it holds more
						// than one form, each form after the first is compared with the size,
						// orientation and margin read above. Any difference sets targetMarginEq,
						// and the document is skipped.
						for (int templateSize = 1; templateSize < DocTemp.GetTemplate().X5Zq().size(); templateSize++)
						{
							tempReportDef = (OZReportForm)DocTemp.GetTemplate().X5Zq().get(templateSize);
							sizetarget = tempReportDef.GetReportInformation(0).GetReportSize();
							target = tempReportDef.GetReportInformation(0).GetOrientation();
							targetMargin = tempReportDef.GetReportInformation(0).GetReportMargin();

							if (size.xGibQ != sizetarget.xGibQ || size.xHibQ != sizetarget.xHibQ || vertical != target
								|| rect.xCibQ != targetMargin.xCibQ || rect.xEibQ != targetMargin.xEibQ
								|| rect.xDibQ != targetMargin.xDibQ || rect.xFibQ != targetMargin.xFibQ)
							{

								targetMarginEq = true;
								break;
							}
						}
						if (targetMarginEq)
						{
							continue;
						}
					}
					//<-- 인덱스 에 따른 여백 설정

					if (Psize.xGibQ == size.xGibQ && Psize.xHibQ == size.xHibQ && bVertical == vertical
						&& rMargin.xCibQ == rect.xCibQ && rMargin.xEibQ == rect.xEibQ
						&& rMargin.xDibQ == rect.xDibQ && rMargin.xFibQ == rect.xFibQ)
					{
						// Reached only when the document's size, orientation and four margins
						// equal Psize, bVertical and rMargin, read from this document before
						// AdjustMargin. It then gets the same margins, offset, option and unit.
						DocTemp.AdjustMargin(margintemp, m_checkAutoAdjust.X9Bq());
						DocTemp.SetAdjustMargin(margintemp);
						if ((Marginbackup.xCibQ) != (margin_set.xCibQ) || (Marginbackup.xEibQ) != (margin_set.xEibQ))
						{
							IReportStructure reportStruct;
							reportStruct = m_pDocument.GetPageStructure(true);
							// The sub-structure is taken at the other document's own index; the
							// outer block has already confirmed the page structures.
							reportStruct = reportStruct.GetPageStructure(DocTemp.GetIndex());
							int tVPage;
							tVPage = reportStruct.GetTotalVPage();
							int j;
							OZList<OZPage> aVectorPageHComps;
							OZPage pPageComp;

							for (j = 0; j < tVPage; j++)
							{
								aVectorPageHComps = reportStruct.GetPageV(j);
								if (aVectorPageHComps != null)
								{
									int tHPage;
									int k;
									tHPage = reportStruct.GetTotalHPageAt(j);

									for (k = 0; k < tHPage; k++)
									{
										pPageComp = aVectorPageHComps.get(k);
										pPageComp.OffSetComps(
											(Marginbackup.xCibQ) - (margin_set.xCibQ),
											(Marginbackup.xEibQ) - (margin_set.xEibQ));
									}
								}
							}
						}
						DocTemp.GetOptAll().GetOptApplet().SetAutoAdjustMargin(m_checkAutoAdjust.X9Bq());
						DocTemp.InitSizes();
						DocTemp.GetOptAll().GetOptGlobal().SetUnit(m_nCurUnit);
					}
				}
			}
		}


		/// <summary>
		/// Converts one value from the current unit to points without dividing by the ratio, unlike
		/// the margin overload; the edit handlers use it for the width and height limit. Example:
		/// 2.54 cm gives 72 pt.
		/// </summary>
		private double ConvertToPoint(double val)
		{
			double nRet;

			if (m_nCurUnit == UNIT_INCH)
			{
				nRet = ConvertInchToPoint(val);
			}
			else if (m_nCurUnit == UNIT_CENTIMET)
			{
				nRet = ConvertCentimeterToPoint(val);
			}
			else
			{
				nRet = val;
			}
			return nRet;
		}

		/// <summary>
		/// Returns the four sides converted from the current unit to points and divided by the
		/// auto-adjust ratio, which undoes the scale applied to m_rcMargin. Example: 1.00 inch with
		/// ratio 0.5 gives 72 pt, then 144 pt.
		/// </summary>
		private zbjZ ConvertToPoint(zbjZ val)
		{
			zbjZ margin_set = new zbjZ();

			if (m_nCurUnit == UNIT_INCH)
			{
				margin_set.xCibQ = ConvertInchToPoint(val.xCibQ);
				margin_set.xEibQ = ConvertInchToPoint(val.xEibQ);
				margin_set.xDibQ = ConvertInchToPoint(val.xDibQ);
				margin_set.xFibQ = ConvertInchToPoint(val.xFibQ);
			}
			else if (m_nCurUnit == UNIT_CENTIMET)
			{
				margin_set.xCibQ = ConvertCentimeterToPoint(val.xCibQ);
				margin_set.xEibQ = ConvertCentimeterToPoint(val.xEibQ);
				margin_set.xDibQ = ConvertCentimeterToPoint(val.xDibQ);
				margin_set.xFibQ = ConvertCentimeterToPoint(val.xFibQ);
			}
			else
			{
				margin_set = val;
			}

			margin_set.xCibQ /= m_pDocument.GetAutoAdjustRatio();
			margin_set.xEibQ /= m_pDocument.GetAutoAdjustRatio();
			margin_set.xDibQ /= m_pDocument.GetAutoAdjustRatio();
			margin_set.xFibQ /= m_pDocument.GetAutoAdjustRatio();

			return margin_set;
		}

		/// <summary>
		/// Removes the unit suffix and parses the rest. It returns -1 for any character other than
		/// a digit or '.', and for a minus sign unless it leads the text with fit-to-page off, and
		/// 0 when no unit is set. An empty string goes
		/// to _ttof with no check.
		/// </summary>
		private double ConvertUnitStringToValue(string strValue, string strUnit)
		{
			if (null == strUnit)
			{
				return 0;
			}
			// The suffix is cut at its first occurrence and spaces are trimmed, so "1.25 inch"
			// becomes "1.25"; text without the suffix is checked whole.
			int nIndex = strValue.IndexOf(strUnit);
			double val = 0.0;
			if (nIndex > -1)
			{
				strValue = strValue.Substring(0, nIndex);
				strValue = strValue.Trim();
			}
			int nStrLen = strValue.Length;

			for (int j = 0; j < nStrLen; j++)
			{
				if (Char.IsDigit(strValue[j]) == false)
				{
					if (strValue[j] != '.')
					{
						if (m_checkAutoAdjust.X9Bq() == false && strValue[j] == '-' && j == 0)
						{
							continue;
						}
						else
						{
							return -1;
						}
					}
				}
			}

			val = zyuZ._ttof(strValue);

			return val;
		}


		/// <summary>
		/// Checks text typed into the left editor when it loses focus, ignoring unchanged text.
		/// With auto-adjust on, a negative result restores the last text; that includes the -1
		/// returned for unparsable input. The same width check as the spinner handler follows, then
		/// ProcessAdjustMargin(1, ...).
		/// </summary>
		private void OnEnKillfocusMarginLeft()
		{
			string val = ((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().XFLbq();

			if (!(m_strLeftMargin.ToString() != val.ToString()))
			{ return; }

			double fVal = ConvertUnitStringToValue(val, strUnit);

			if ((m_checkAutoAdjust.X9Bq()==true) && fVal < 0)
			{
				((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().setText(m_strLeftMargin);
				return;
			}

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(fVal) + ConvertToPoint(m_rcMargin.xDibQ) >= size.xGibQ)
			{
				((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().setText(m_strLeftMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xCibQ = fVal;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(1, margin_set);

		}

		/// <summary>
		/// Focus-loss check for the right editor, with the same steps; its limit adds the left
		/// margin against the width, and it uses position 3.
		/// </summary>
		private void OnEnKillfocusMarginRight()
		{
			string val = ((OZSpinnerEditor)m_spinRight.XABq()).XYscq().XFLbq();

			if (!(m_strRightMargin.ToString() != val.ToString()))
			{ return; }

			double fVal = ConvertUnitStringToValue(val, strUnit);

			if ((m_checkAutoAdjust.X9Bq() == true) && fVal < 0)
			{
				((OZSpinnerEditor)m_spinRight.XABq()).XYscq().setText(m_strRightMargin);
				return;
			}

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(fVal) + ConvertToPoint(m_rcMargin.xCibQ) >= size.xGibQ)
			{
				((OZSpinnerEditor)m_spinRight.XABq()).XYscq().setText(m_strRightMargin);
				return;
			}
			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xDibQ = fVal;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(3, margin_set);
		}

		/// <summary>
		/// Focus-loss check for the top editor, with the same steps; its limit adds the bottom
		/// margin against the height, and it uses position 2.
		/// </summary>
		private void OnEnKillfocusMarginTop()
		{
			var val = ((OZSpinnerEditor)m_spinTop.XABq()).XYscq().XFLbq();

			if (!(m_strTopMargin.ToString() != val.ToString()))
			{ return; }

			double fVal = ConvertUnitStringToValue(val, strUnit);

			if ((m_checkAutoAdjust.X9Bq() == true) && fVal < 0)
			{
				((OZSpinnerEditor)m_spinTop.XABq()).XYscq().setText(m_strTopMargin);
				return;
			}

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(fVal) + ConvertToPoint(m_rcMargin.xFibQ) >= size.xHibQ)
			{
				((OZSpinnerEditor)m_spinTop.XABq()).XYscq().setText(m_strTopMargin);
				return;
			}
			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xEibQ = fVal;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(2, margin_set);

		}

		/// <summary>
		/// Focus-loss check for the bottom editor, with the same steps; its limit adds the top
		/// margin against the height, and it uses position 4.
		/// </summary>
		private void OnEnKillfocusMarginBottom()
		{
			var val = ((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().XFLbq();
			if (!(m_strBottomMargin.ToString() != val.ToString()))
			{ return; }

			double fVal = ConvertUnitStringToValue(val, strUnit);

			if ((m_checkAutoAdjust.X9Bq() == true) && fVal < 0)
			{
				((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().setText(m_strBottomMargin);
				return;
			}

			OZSize size = m_pDocument.GetTemplate().Xukbq().GetReportSize();
			if (ConvertToPoint(fVal) + ConvertToPoint(m_rcMargin.xEibQ) >= size.xHibQ)
			{
				((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().setText(m_strBottomMargin);
				return;
			}

			zbjZ margin_set = new zbjZ(m_rcMargin);
			margin_set.xFibQ = fVal;
			margin_set = this.ConvertToPoint(margin_set);
			ProcessAdjustMargin(4, margin_set);
		}

		/// <summary>
		/// Handles clicks from OK, Cancel and both checkboxes, matched against each control's
		/// getOriginal(). OK runs OnOK, hides the dialog and then runs the callback; Cancel only
		/// hides it.
		/// </summary>
		public void actionPerformed(object sender, EventArgs e)
		{
			if (sender == IDOK.getOriginal())
			{
				OnOK();
				setVisible(false);
				if (_ok_handler != null)
				{
					_ok_handler();
				}
			}
			else if (sender == IDCancel.getOriginal())
			{
				setVisible(false);
			}
			else if (sender == m_checkAutoAdjust.getOriginal())
			{
				OnCheckAutoAdjust();
			}
			else if (sender == m_checkUseDefault.getOriginal())
			{
				OnCheckUseDefault();
			}
		}

		/// <summary>
		/// Overload for the unit combo's selection change.
		/// </summary>
		public void actionPerformed(object sender, SelectionChangedEventArgs e)
		{
			if (sender == m_comboUnits.getOriginal())
			{
				OnSelchangeComboUnit();
			}
		}



		/// <summary>
		/// Sends a spinner value change to that side's handler by comparing the sender with each
		/// spinner's getOriginal().
		/// </summary>
		public void stateChanged(object sender, EventArgs e)
		{

			if (sender == m_spinTop.getOriginal())
			{
				OnDeltaposSpinTopMargin();

			}
			if (sender == m_spinLeft.getOriginal())
			{
				OnDeltaposSpinLeftMargin();
			}
			if (sender == m_spinRight.getOriginal())
			{
				OnDeltaposSpinRightMargin();
			}
			if (sender == m_spinBottom.getOriginal())
			{
				OnDeltaposSpinBottomMargin();
			}
		}

		/// <summary>
		/// Registered on each editor but does nothing; only focus loss checks input.
		/// </summary>
		public void focusGained(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sends an editor's focus loss to the matching side's handler.
		/// </summary>
		public void focusLost(object sender, EventArgs e)
		{
			if (sender == ((OZSpinnerEditor)m_spinTop.XABq()).XYscq().getOriginal())
			{
				OnEnKillfocusMarginTop();
			}
			if (sender == ((OZSpinnerEditor)m_spinLeft.XABq()).XYscq().getOriginal())
			{
				OnEnKillfocusMarginLeft();
			}
			if (sender == ((OZSpinnerEditor)m_spinRight.XABq()).XYscq().getOriginal())
			{
				OnEnKillfocusMarginRight();
			}
			if (sender == ((OZSpinnerEditor)m_spinBottom.XABq()).XYscq().getOriginal())
			{
				OnEnKillfocusMarginBottom();
			}
		}

		/// <summary>
		/// OnInitDialog has to run before the dialog is shown, because it installs the spinner
		/// models and unit texts; the OK callback is stored before showing.
		/// </summary>
		public void DoModal(DialogDelegate ok)
		{
			OnInitDialog();
			_ok_handler = ok;
			this.setVisible(true);
		}

		/// <summary>
		/// Builds the fixed layout: a margin group with four spinners placed top, left, right and
		/// bottom, a unit group with the combo, an option group with two checkboxes, and OK and
		/// Cancel buttons. Checkboxes and buttons report to actionPerformed; InitControls attaches
		/// the spinner and combo listeners later.
		/// </summary>
		public OZCPageSetup(OZCViewerReportDoc pDoc, OZCMainFrame pParent)
			: base(pParent.getTopComponent())
		{
			this.m_pDocument = pDoc;
			this.setModal(true);
			this.setTitle(OZUIConst.getResource("32888"));
			this.setResizable(false);
			this.setLayout(null);
			this.setSize(308, 342);

			OZUIConst.CenterWindow(pParent, this);

			UIPanel panelBorder0 = new UIPanel();
			panelBorder0.setLayout(null);
			var pBorder = BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("margin.text"));
			panelBorder0.setBorder(pBorder);
			panelBorder0.setBounds(7, 7, 288, 145);
			this.add(panelBorder0);

			UILabel lbl;
			m_spinTop = new UISpinner();
			m_spinTop.setBounds(104, 33, 80, 20);
			panelBorder0.add(m_spinTop);
			lbl = new UILabel();
			lbl.setHorizontalAlignment(UILabel.xvIQ);
			lbl.setText(OZUIConst.getResource("top.direction.text"));
			lbl.setLabelFor(m_spinTop);
			lbl.setBounds(104, 15, 80, 20);
			panelBorder0.add(lbl);

			m_spinLeft = new UISpinner();
			m_spinLeft.setBounds(25, 69, 80, 20);
			panelBorder0.add(m_spinLeft);

			lbl = new UILabel();
			lbl.setHorizontalAlignment(UILabel.xvIQ);
			lbl.setText(OZUIConst.getResource("left.direction.text"));
			lbl.setLabelFor(m_spinLeft);
			lbl.setBounds(25, 51, 80, 20);
			panelBorder0.add(lbl);

			m_spinRight = new UISpinner();
			m_spinRight.setBounds(184, 69, 80, 20);
			panelBorder0.add(m_spinRight);

			lbl = new UILabel();
			lbl.setHorizontalAlignment(UILabel.xvIQ);
			lbl.setText(OZUIConst.getResource("right.direction.text"));
			lbl.setLabelFor(m_spinRight);
			lbl.setBounds(184, 51, 80, 20);
			panelBorder0.add(lbl);


			m_spinBottom = new UISpinner();
			m_spinBottom.setBounds(104, 105, 80, 20);
			panelBorder0.add(m_spinBottom);

			lbl = new UILabel();
			lbl.setHorizontalAlignment(UILabel.xvIQ);
			lbl.setText(OZUIConst.getResource("bottom.direction.text"));
			lbl.setLabelFor(m_spinBottom);
			lbl.setBounds(104, 87, 80, 20);
			panelBorder0.add(lbl);

			// UnitConversion
			panelBorder0 = new UIPanel();
			panelBorder0.setLayout(null);
			pBorder = BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("use.unit.text"));
			panelBorder0.setBorder(pBorder);
			panelBorder0.setBounds(7, 159, 288, 60);
			this.add(panelBorder0);

			m_comboUnits = new JComboBox();
			m_comboUnits.setBounds(160, 25, 120, 20);
			panelBorder0.add(m_comboUnits);

			lbl = new UILabel();
			lbl.setText(OZUIConst.getResource("unit.text"));
			lbl.setLabelFor(m_comboUnits);
			lbl.setBounds(20, 25, 100, 20);
			panelBorder0.add(lbl);


			panelBorder0 = new UIPanel();
			panelBorder0.setLayout(null);

			pBorder = BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("margin.option.text"));
			panelBorder0.setBorder(pBorder);
			panelBorder0.setBounds(7, 226, 288, 50);
			this.add(panelBorder0);

			m_checkUseDefault = new OZCheckBox();
			m_checkUseDefault.addActionListener(new RoutedEventHandler(actionPerformed));
			m_checkUseDefault.setText(OZUIConst.getResource("1239__"));
			m_checkUseDefault.setBounds(16, 20, 140, 20);
			panelBorder0.add(m_checkUseDefault);

			m_checkAutoAdjust = new OZCheckBox();
			m_checkAutoAdjust.addActionListener(new RoutedEventHandler(actionPerformed));
			m_checkAutoAdjust.setText(OZUIConst.getResource("1240_"));
			m_checkAutoAdjust.setBounds(146, 20, 130, 20);
			panelBorder0.add(m_checkAutoAdjust);

			IDOK = new zFBZ();
			IDOK.addActionListener(new RoutedEventHandler(actionPerformed));
			IDOK.setText(CStringResource.GetStringResource("60014"));
			IDOK.setBounds(126, 283, 80, 25);
			this.add(IDOK);

			IDCancel = new zFBZ();
			IDCancel.addActionListener(new RoutedEventHandler(actionPerformed));
			IDCancel.setText(CStringResource.GetStringResource("60015"));
			IDCancel.setBounds(214, 283, 80, 25);
			this.add(IDCancel);

			// OK is the default button, and addESCKeyAction binds the Escape key for this dialog.
			this.XLtcq().setDefaultButton(IDOK);

			OZUIConst.addESCKeyAction(this);

		}
	}
}
