/*
 * Builds and refreshes the viewer's annotation toolbar from an OZCViewerOptComment option object
 * held in m_pTool. InitToolbars or SetToolbarOption must run first: they store the options and
 * derive m_bAll and m_bgColor, and InitToolbars also sets buttonSize, which separators read.
 * CreateToolbar applies the background color and orientation. DockingToolBar rebuilds every button
 * on the UI thread through the Insert helpers, in display order, and ends with RedrawToolBar.
 * RedrawToolBar recolors the size and color buttons for the selected pen, and it can also be
 * called on its own because it skips any button that does not exist.
 */
using System;
using System.Windows.Controls;
using WinCompat = zyuZ;

namespace oz.viewer.ui.main {
	using JPoint = IntPoint;
	using JColor = OZColor;
	using DoubleSize = Dimension2D;
	using JSeparator = UILabel;
 	/// <summary>
 	/// The button fields, buttonSize, toolbarColor and controller come from the OZCommentToolBar
 	/// base class; this class decides which of them to create and how to color them.
 	/// </summary>
 	internal class CCommentToolbarManager : oz.viewer.ui.item.OZCommentToolBar {
		private const long serialVersionUID = -6547490392269002359L;

		/// <summary>
		/// Dock code read by getToolBarPosition and SetIconSizes; the default of 1 falls through to
		/// Dock.Top.
		/// </summary>
		public int dwDockPos;
		private oz.viewer.opt.OZCViewerOptComment m_pTool;
		private JPoint m_pIconPos;
		private int m_bIconAlign;
		/// <summary>
		/// Gates DockingToolBar: when false, the toolbar is cleared and left with no buttons.
		/// </summary>
		private Boolean m_bAll;
		/// <summary>
		/// -1 means no background color, so CreateToolbar sets toolbarColor to null instead of
		/// building a JColor.
		/// </summary>
		private int m_bgColor;
		private oz.viewer.frame.OZCMainFrameController m_pFrame;

		public CCommentToolbarManager(oz.viewer.frame.OZCMainFrameController m) : base(m) {
            this.m_pFrame = m;
            this.dwDockPos = 1; 
            this.m_pIconPos = null;
            this.m_bIconAlign = 1;
            this.m_bAll = true;
            this.m_pTool = null;
            this.m_bgColor = -1;
		}


        /// <summary>
        /// Unlike InitToolbars, this does not call SetIconSizes, so buttonSize keeps whatever value
        /// it already had.
        /// </summary>
        public void SetToolbarOption(oz.viewer.opt.OZCViewerOptComment pTool)
        {
            this.m_pTool = pTool;
            InitMembers();
		}

		/// <summary>
		/// 3 maps to Bottom, 2 to Left and 4 to Right; any other value, including the default 1,
		/// maps to Top.
		/// </summary>
		public Dock getToolBarPosition() {
			if(dwDockPos == 3) {
				return Dock.Bottom;
			} else if(dwDockPos == 2) {
				return Dock.Left;
			} else if(dwDockPos == 4) {
				return Dock.Right;
			} else {
				return Dock.Top;
			}
		}

		public void CreateToolbar()
        {
			 // Reads m_bgColor, so InitMembers must run first or the constructor default of -1
			 // leaves the toolbar uncolored.
			 if(m_bgColor != -1) {
				 toolbarColor = new JColor(m_bgColor);
                 setBackground(toolbarColor);
             }
            else
            {
                 toolbarColor = null;
             }

             if(SystemInfo.IsArabic()) { // check arabic flag
                 // For Arabic, the controller's tool control gets orientation 1.
                 controller.mf.m_pToolCtrl.setComponentOrientation(1);
             }
		}

        public void InitMembers() {  
            // The full button set is shown only when the options allow all buttons and the viewer
            // is not in input mode.
            this.m_bAll = m_pTool.IsAll() && !m_pTool.IsInputMode();
            this.m_bgColor = m_pTool.GetBGColor();
		}

        public void InitToolbars(oz.viewer.opt.OZCViewerOptComment pTool) {
            this.m_pTool = pTool;
            InitMembers();
            SetIconSizes();
		}

		public  oz.viewer.opt.OZCViewerOptComment GetOpt() {
			return m_pTool;
		}
		
		private void SetIconSizes() {
			// With a 26x26 icon, buttonSize becomes 33x32.
			IntSize z = new IntSize (26,  26);

			buttonSize = new DoubleSize (z.width + 7, z.height + 6);
			// Left and right docks (2 and 4) get 12 extra width, so the preferred size is 45x32;
			// other docks use 33x32.
			if(dwDockPos == 2 || dwDockPos == 4) {	
				setPreferredSize(new DoubleSize(buttonSize.width + 12, buttonSize.height));
			} else {
				setPreferredSize(buttonSize);
			}
		}

		/// <summary>
		/// This button is not gated by any option, so it appears whenever m_bAll is true.
		/// </summary>
		private void InsertShowCommentButtons() {
			if(hideCommentButton == null) {
				hideCommentButton = new JButton();
				setButton(hideCommentButton, "comment_mode", "input.mode.tooltip");
			}
		}

		/// <summary>
		/// A new button is created with setButton, and an existing one is updated through
		/// setButton2. The "pensel" icon marks the pen as selected. If IsPen is false, no button is
		/// added.
		/// </summary>
		private void InsertPenButtons() {
			if(m_pTool.IsPen()) {
				if(PenButton == null) {
					PenButton = new JButton();
                    if (m_pTool.IsPenSelected())
                    {
                        setButton(PenButton, "pensel", "pen.tooltip");
                    }
                    else
                    {
                        setButton(PenButton, "pen", "pen.tooltip");
                    }
				} else {
                    if (m_pTool.IsPenSelected())
                    {
                        setButton2(PenButton, "pensel", "pen.tooltip");
                    }
                    else
                    {
                        setButton2(PenButton, "pen", "pen.tooltip");
                    }
				}
			}
		}

		/// <summary>
		/// Same pattern as InsertPenButtons for the highlight pen, with "hpensel" as the selected
		/// icon.
		/// </summary>
		private void InsertHPenButtons() {
			if(m_pTool.IsHighlightPen()) {
				if(HPenButton == null) {
					HPenButton = new JButton();
                    if (m_pTool.IsHPenSelected())
                    {
                        setButton(HPenButton, "hpensel", "hpen.tooltip");
                    }
                    else
                    {
                        setButton(HPenButton, "hpen", "hpen.tooltip");
                    }
				} else {
                    if (m_pTool.IsHPenSelected())
                    {
                        setButton2(HPenButton, "hpensel", "hpen.tooltip");
                    }
                    else
                    {
                        setButton2(HPenButton, "hpen", "hpen.tooltip");
                    }
				}
			}
		}

		/// <summary>
		/// Same pattern for the eraser, with "eraserpensel" as the selected icon.
		/// </summary>
		private void InsertEraserPenButtons() {
			if(m_pTool.IsEraser()) {
				if(EraserPenButton == null) {
					EraserPenButton = new JButton();
                    if (m_pTool.IsEraserSelected())
                    {
                        setButton(EraserPenButton, "eraserpensel", "eraserpen.tooltip");
                    }
                    else
                    {
                        setButton(EraserPenButton, "eraserpen", "eraserpen.tooltip");
                    }
				} else {
                    if (m_pTool.IsEraserSelected())
                    {
                        setButton2(EraserPenButton, "eraserpensel", "eraserpen.tooltip");
                    }
                    else
                    {
                        setButton2(EraserPenButton, "eraserpen", "eraserpen.tooltip");
                    }
				}
			}
		}

		private void InsertClearButtons() {
			if(m_pTool.IsClear()) {
				if(ClearButton == null) {
					ClearButton = new JButton();
					setButton(ClearButton, "clear", "clear.tooltip");					
					ClearButton.Focusable = false;
				}
			}
		}

		/// <summary>
		/// When selected pen is 1, the highlight pen's color and transparency are used; otherwise
		/// the pen color with transparency 100. Option indexes 0, 1 and 2 tell the three shape
		/// buttons apart.
		/// </summary>
		private void InsertSizeButtons() {
			int nPenTransp = 100, nPenColor = 0;
			
			if(m_pTool.GetSelectedPen() == 1) {
				nPenTransp = m_pTool.GetHighlightPenTransparency();
				nPenColor = m_pTool.GetHighlightPenColor();
			} else {
				nPenColor = m_pTool.GetPenColor();
			}
			
			if(m_pTool.IsPenSizeButtons()) {
				if(Size2Button == null) {
					Size2Button = new oz.viewer.ui.util.OZShapeButton ();
					setButton(Size2Button, "", "pen.size.tooltip");
					Size2Button.setButtonOption(0, m_pTool.GetSelectedPen(), nPenColor, nPenTransp);
					Size2Button.Focusable = false;
				}
				
				if(Size10Button == null) {
					Size10Button = new oz.viewer.ui.util.OZShapeButton ();
					setButton(Size10Button, "", "pen.size.tooltip");
					Size10Button.setButtonOption(1, m_pTool.GetSelectedPen(), nPenColor, nPenTransp);
					Size10Button.Focusable = false;
				}
				
				if(Size18Button == null) {
					Size18Button = new oz.viewer.ui.util.OZShapeButton ();
					setButton(Size18Button, "", "pen.size.tooltip");
					Size18Button.setButtonOption(2, m_pTool.GetSelectedPen(), nPenColor, nPenTransp);
					Size18Button.Focusable = false;
				}					
			} 
		}

		// according to pen, returns color.
		private int GetColor(string strColor) {
			int nColor = 0;
			int nSuccess = 1;
			
			strColor = WinCompat.TrimLeft(strColor);
			strColor = WinCompat.TrimRight(strColor);
			nColor = oz.viewer.util.Convertor.GetRGB(strColor, out nSuccess);
			
			if(nSuccess == 0) {
				if(m_pTool.GetSelectedPen() == 0) {
					nColor = 0;					
				} else {
					nColor = WinCompat.RGB (15, 255, 38);						
				}
			}			
			
			return nColor;
		}
		
		/// <summary>
		/// Creates up to six color buttons; a count of 3 creates Color1 to Color3, and counts above
		/// 6 add nothing more. Button k gets option index k+2. New buttons start with fixed default
		/// colors for pen 0 or the highlight pen, with Color3 to Color6 sharing the same defaults.
		/// An existing button is only passed to setButton again. RedrawToolBar later replaces these
		/// colors with the configured ones.
		/// </summary>
		private void InsertColorButton() {
			if(m_pTool.IsPenColorButtons()) {
				int nColCnt = m_pTool.GetColorsCnt();

				if(nColCnt > 0) {
					if(Color1Button == null) {
						Color1Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color1Button, "", "pen.color.tooltip");
						
						if(m_pTool.GetSelectedPen() == 0) {
							Color1Button.setButtonOption(3, m_pTool.GetSelectedPen(), WinCompat.RGB (0, 0, 0), 100);
						} else {
							Color1Button.setButtonOption(3, m_pTool.GetSelectedPen(), WinCompat.RGB (15, 255, 38), m_pTool.GetHighlightPenTransparency());	
						}
					} else {
						setButton(Color1Button);
					}
				} 
				
				if(nColCnt > 1) {
					if(Color2Button == null) {
						Color2Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color2Button, "", "pen.color.tooltip");
						if(m_pTool.GetSelectedPen() == 0) {
							Color2Button.setButtonOption(4, m_pTool.GetSelectedPen(), WinCompat.RGB (255, 0, 0), 100);
						} else {
							Color2Button.setButtonOption(4, m_pTool.GetSelectedPen(), WinCompat.RGB (255, 154, 233), m_pTool.GetHighlightPenTransparency());								
						}	
					} else {
						setButton (Color2Button);
					}
				}
				
				if(nColCnt > 2) {
					if(Color3Button == null) {
						Color3Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color3Button, "", "pen.color.tooltip");
						
						if(m_pTool.GetSelectedPen() == 0) {
							Color3Button.setButtonOption(5, m_pTool.GetSelectedPen(), WinCompat.RGB (0, 0, 255), 100);
						} else {
							Color3Button.setButtonOption(5, m_pTool.GetSelectedPen(), WinCompat.RGB (140, 249, 249), m_pTool.GetHighlightPenTransparency());
						}
					} else {
						setButton(Color3Button);
					}
				}
				
				if(nColCnt > 3) {
					if(Color4Button == null) {
						Color4Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color4Button, "", "pen.color.tooltip");	
						
						if(m_pTool.GetSelectedPen() == 0) {
							Color4Button.setButtonOption(6, m_pTool.GetSelectedPen(), WinCompat.RGB (0, 0, 255), 100);
						} else {
							Color4Button.setButtonOption(6, m_pTool.GetSelectedPen(), WinCompat.RGB (140, 249, 249), m_pTool.GetHighlightPenTransparency());	
						}
					} else {
						setButton(Color4Button);
					}
				}
				
				if(nColCnt > 4) {
					if(Color5Button == null) {
						Color5Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color5Button, "", "pen.color.tooltip");	
						
						if(m_pTool.GetSelectedPen() == 0) {
							Color5Button.setButtonOption(7, m_pTool.GetSelectedPen(), WinCompat.RGB (0, 0, 255), 100);
						} else {
							Color5Button.setButtonOption(7, m_pTool.GetSelectedPen(), WinCompat.RGB (140, 249, 249), m_pTool.GetHighlightPenTransparency());	
						}
					} else {
						setButton(Color5Button);
					}
				}
				
				if(nColCnt > 5) {
					if(Color6Button == null) {
						Color6Button = new oz.viewer.ui.util.OZShapeButton ();
						setButton(Color6Button, "", "pen.color.tooltip");	
						if(m_pTool.GetSelectedPen() == 0) {
							Color6Button.setButtonOption(8, m_pTool.GetSelectedPen(), WinCompat.RGB (0, 0, 255), 100);
						} else {
							Color6Button.setButtonOption(8, m_pTool.GetSelectedPen(), WinCompat.RGB (140, 249, 249), m_pTool.GetHighlightPenTransparency());	
						}
					} else {
						setButton(Color6Button);
					}
				}				
			}
		}
		public void DockingToolBar() {
                // The rebuild runs through ViewerContext.InvokeUI because it removes and adds
                // controls.
                ViewerContext.InvokeUI(delegate() {
				 removeAll (); 
				 
				 // initialize all tool buttons
				 hideCommentButton = null;
				 PenButton = null;
				 HPenButton = null;
				 EraserPenButton = null;
				 ClearButton = null;
				 Size2Button = null;
				 Size10Button = null;
				 Size18Button = null;
				 Color1Button = null;
				 Color2Button = null;
				 Color3Button = null;
				 Color4Button = null;
				 Color5Button = null;
				 Color6Button = null;
				 
				 if(m_bAll) {
					 // DO INSERT COMMENT BUTTONS.
					 InsertShowCommentButtons ();
					 // INSERT SEPERATOR
					 add(createSeperator());
					
					 InsertPenButtons();
					
					 InsertHPenButtons();
					
					 InsertEraserPenButtons();
					
					 InsertClearButtons();

					// When the selected pen is 2, the size and color groups and their separators
					// are left out.
					if(m_pTool.GetSelectedPen() != 2) {
						// INSERT SEPERATOR
						add(createSeperator()); 
	
						InsertSizeButtons();
					
						// INSERT SEPERATOR
						add(createSeperator());
	
						InsertColorButton();
					}
	
					 // Replaces the default colors of the new buttons with the configured ones.
					 RedrawToolBar();
				 }
                });
		}

		public void RedrawToolBar() {
			// Pen 0 uses its own color with transparency 100; any other pen uses the highlight
			// color and transparency.
			int nPenColor = 0, nTransp =100;
			
			if(m_pTool.GetSelectedPen() == 0) {
				nPenColor = m_pTool.GetPenColor();
			} else {
				nPenColor = m_pTool.GetHighlightPenColor();
				nTransp = m_pTool.GetHighlightPenTransparency();
			}
	
			// Buttons that were never created are skipped. The pen color lists must hold an entry
			// at each index 0 to 5 whose button exists, since GetAt reads them directly.
			if(m_pTool.GetSelectedPen() != 2) {
				if(Size2Button != null) {
					Size2Button.setButtonOption(0, m_pTool.GetSelectedPen(), nPenColor, nTransp);
				}
	
				if(Size10Button != null) {
					Size10Button.setButtonOption(1, m_pTool.GetSelectedPen(), nPenColor, nTransp);
				}
	
				if(Size18Button != null) {
					Size18Button.setButtonOption(2, m_pTool.GetSelectedPen(), nPenColor, nTransp);
				}
	
				if(Color1Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						// Each color string goes through GetColor, so an unparsable entry shows
						// the pen's fallback color instead of failing.
						Color1Button.setButtonOption(3, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(0)), nTransp);	
					} else {
						Color1Button.setButtonOption(3, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(0)), nTransp);	
					}
				}
	
				if(Color2Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						Color2Button.setButtonOption(4, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(1)), nTransp);	
					} else {
						Color2Button.setButtonOption(4, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(1)), nTransp);	
					}
				}
	
				if(Color3Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						Color3Button.setButtonOption(5, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(2)), nTransp);	
					} else {
						Color3Button.setButtonOption(5, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(2)), nTransp);	
					}
				}
				
				if(Color4Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						Color4Button.setButtonOption(6, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(3)), nTransp);	
					} else {
						Color4Button.setButtonOption(6, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(3)), nTransp);	
					}
				}
	
				if(Color5Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						Color5Button.setButtonOption(7, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(4)), nTransp);	
					} else {
						Color5Button.setButtonOption(7, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(4)), nTransp);	
					}
				}
				
				if(Color6Button != null) {
					if(m_pTool.GetSelectedPen() == 0) {
						Color6Button.setButtonOption(8, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetPenColors().GetAt(5)), nTransp);	
					} else {
						Color6Button.setButtonOption(8, m_pTool.GetSelectedPen(), 
													GetColor(m_pTool.GetHPenColors().GetAt(5)), nTransp);	
					}
				}
			}
		}

		/// <summary>
		/// The separator is 8 wide and as tall as buttonSize, which is 32 after SetIconSizes, so
		/// InitToolbars must run before any separator is built.
		/// </summary>
		private JSeparator createSeperator() {
			oz.viewer.ui.util.OZToolBarSeperator sep = new oz.viewer.ui.util.OZToolBarSeperator ();
			sep.setPreferredSize(new DoubleSize (8, buttonSize.height));
			sep.setIconSize();
			return sep;
		}
	}
}
