/*
 * Wraps a report check-box component in a WPF check box that the viewer can edit. The constructor
 * copies the component's colours, caption, bounds, alignment and checked state onto the control.
 * It also wires click, focus, mouse and Tab-key handlers that forward to the component or to the
 * report view. In form mode, the standard box is replaced by an image panel. That panel's update
 * and repaint calls come back to paint, which draws the component into an off-screen bitmap and
 * shows it as the panel's only child.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using oz.viewer.ui.item;
using oz.viewer.view;
using oz.viewer.doc;
using oz.cframework.cp.io;
using System.Windows.Threading;

namespace OZ.Viewer.GraphicsObj
{
    internal class OZCheckBoxEdit : OZCheckBox
    {
        private OZCheckBoxComp mComp;
        private OZCViewerReportView mWnd;
        private OZBrush m_prevClr;

        private OZCheckBoxPanel mImgPanel;

        /// <summary>
        /// One handler delegate is created by the first instance and shared by every later one.
        /// This works because the handler is static and keeps no per-instance state.
        /// </summary>
        private static RequestBringIntoViewEventHandler f_ibiveh;

        public OZCheckBoxEdit(OZCheckBoxComp aComp, OZCViewerReportView pWnd, OZDrawRect rect)
        {
            mComp = aComp;
            mWnd = pWnd;

            FrameworkElement o = getOriginal();
            if (f_ibiveh == null)
                f_ibiveh = new RequestBringIntoViewEventHandler(OZCheckBox_RequestBringIntoView);
            o.RequestBringIntoView += f_ibiveh;
            addActionListener(new RoutedEventHandler(actionPerformed));
            addFocusListener(new RoutedEventHandler(OnSetFocus), 
                             new RoutedEventHandler(OnKillFocus));
            addMouseListener(new OZEditMouseAdapter(pWnd, this, aComp));

            // Tab navigation between objects, unless Ctrl is held
            getOriginal().PreviewKeyDown += delegate (object _, KeyEventArgs e){
                // Handled takes the result of TabNvigation, so Tab falls through to normal WPF
                // focus movement whenever that call returns false. Shift is passed as the
                // direction flag.
                if (e.Key == Key.Tab && 
                    ((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control))
                    e.Handled = mWnd.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
            };

            // set Color
            setBackground(new OZColor(mComp.getFillColor()));
            setForeground(new OZColor(mComp.getTextColor()));

            // set Text
            String txt = mComp.getCaption();
            // Doubling the underscore keeps a caption character from being read as an access key.
            txt = txt.Replace("_", "__");//to prevent hot key
            setText(txt);

            setBounds(new OZUIRectangle(rect.x, rect.y, rect.getWidth(), rect.getHeight()));
            setVerticalAlignment(getVAlign());
            setHorizontalAlignment(getHAlign());

            setSelected(mComp.isChecked());
            // In form mode the check box stops drawing its own background, focus cue and border.
            // Its template holds only a ContentPresenter, so the usual box glyph is gone and only
            // the content set by setText is shown.
            if (oz.cframework.cp.io.Environment.s_beForm)
            {
                setOpaque(false);
                setFocusPainted(false);
                setBorderPainted(false);

                String xml = "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'             TargetType=\"CheckBox\"><ContentPresenter/></ControlTemplate>";
                m_checkBox.Template = (ControlTemplate)System.Windows.Markup.XamlReader.Parse(xml);
            }
            setVisible(true);

            setCursor(Cursors.Arrow);
            // Opacity 0 hides the control in multi-screen mode, but WPF still delivers mouse and
            // keyboard input to it, because opacity does not affect hit testing.
            if (mComp.mInfo.isMultiScreen())
            {
                getOriginal().Opacity = 0;
            }

            // add in component list
            mWnd.thisPanel.add(this);
        }

        private void addMouseListener(OZEditMouseAdapter adapter)
        {
            getOriginal().MouseRightButtonUp += adapter.mouseRReleased;
            getOriginal().MouseRightButtonDown += adapter.mouseRPressed;
            getOriginal().MouseLeftButtonDown += adapter.mouseLPressed;
            getOriginal().MouseLeftButtonUp += adapter.mouseLReleased;
        }

        /// <summary>
        /// Forwards a click to the component with the current page and section, then repaints. It
        /// repaints the whole report panel in multi-screen mode, where this control is fully
        /// transparent, and otherwise only this control.
        /// </summary>
        public void actionPerformed(Object sender, EventArgs actionevent)
        {
            mComp.isChecked();
            mComp.OnClicked2(getPageNo(), mComp.mInfo.getSection());

            if (mComp.mInfo.isMultiScreen())
                mWnd.thisPanel.repaint();
            else
                repaint();
        }


        /// <summary>
        /// Maps the component's vertical alignment code to WPF. Codes 1 and 4 give Top, 2 gives
        /// Bottom, and 0, 3 or any other value give Center.
        /// </summary>
        private VerticalAlignment getVAlign()
        {
            int align = mComp.getVertAlign();
            if (align == 0)
            {
                return VerticalAlignment.Center;
            }
            else if (align == 1)
            {
                return VerticalAlignment.Top;
            }
            else if (align == 2)
            {
                return VerticalAlignment.Bottom;
            }
            else if (align == 3)
            {
                return VerticalAlignment.Center;
            }
            else if (align == 4)
            {
                return VerticalAlignment.Top;
            }
            else
                return VerticalAlignment.Center;
        }
        /// <summary>
        /// Maps the horizontal alignment code the same way. Codes 1 and 4 give Left, 2 gives Right,
        /// and 0, 3 or any other value give Center.
        /// </summary>
        private HorizontalAlignment getHAlign()
        {
            int align = mComp.getHorzAlign();
            if (align == 0)
            {
                return HorizontalAlignment.Center;
            }
            else if (align == 1)
            {
                return HorizontalAlignment.Left;
            }
            else if (align == 2)
            {
                return HorizontalAlignment.Right;
            }
            else if (align == 3)
            {
                return HorizontalAlignment.Center;
            }
            else if (align == 4)
            {
                return HorizontalAlignment.Left;
            }
            else
                return HorizontalAlignment.Center;
        }

        /// <summary>
        /// In form mode the passed text is not used. A new image panel becomes the content and is
        /// drawn through update, so the caption appears only through the component's own painting.
        /// mImgPanel is created only here, so repaint does nothing until this has run in form mode.
        /// </summary>
        public override void setText(string str)
        {
            if (oz.cframework.cp.io.Environment.s_beForm)
            {
                mImgPanel = new OZCheckBoxPanel(this);
                m_checkBox.Content = mImgPanel.getOriginal();
                mImgPanel.update();
            }
            else
            {
                base.setText(str);
            }
        }

        /// <summary>
        /// Renders the component into a bitmap one pixel wider and taller than the control, then
        /// makes the resulting image the panel's only child.
        /// </summary>
        public void paint(OZCheckBoxPanel g)
        {
            System.Windows.Controls.Panel panel = g.getOriginal() as System.Windows.Controls.Panel;

            OZCViewerReportDoc doc = mWnd.GetDocument();

            OZMemoryImage mi = new OZMemoryImage((int)getWidth() + 1, (int)getHeight() + 1);
            System.Windows.Controls.Image rt = null;

            // Start_ChangeProp is paired with End_ChangeProp in the finally block, so temporary
            // property changes are undone even if painting throws. A null result means there is
            // nothing to restore.
            object[] prop = mComp.Start_ChangeProp(mComp.mInfo.isMultiScreenMode() && mComp.IsMultiScreenEnable(mComp.mInfo.getSection()));
            try
            {
                // The drawing scale combines the zoom percentage with the report ratio. For
                // example, zoom 150 and ratio 0.8 give 1.5 × 0.8 = 1.2.
                OZMediaCanvas g2d = new OZMediaCanvas(mComp.mInfo.mPageNo,
                    true, true, mi.get_bitmap(), mComp.mInfo.getCondition(), mComp.mInfo.mData,
                    mComp.mInfo.getParam(), doc.GetDisplayDPI(), (((float)doc.GetZoomScale()) / 100) * mComp.mReport.GetReportInformation().GetRatio(), null);
                // With a background image or in multi-screen mode, drawing is offset by the
                // negated draw position so the component's own origin lands at bitmap pixel (0,0).
                // The background is painted only outside multi-screen mode.
                if (mComp.getBgImageInfo() != null)
                {
                    if (!mComp.mInfo.isMultiScreen())
                        mComp.paintBackground(g2d, -mComp.GetDrawX(), -mComp.GetDrawY());
                    mComp.paintMySelf_(g2d, isEnabled(), -mComp.GetDrawX(), -mComp.GetDrawY());
                }
                else if (mComp.mInfo.isMultiScreen())
                    mComp.paintMySelf_(g2d, isEnabled(), -mComp.GetDrawX(), -mComp.GetDrawY());
                else
                    mComp.paintMySelf_(g2d, isEnabled(), 0, 0);

                g2d.Dispose();

                rt = mi.GetImage(0, 0); 
            }
            finally
            {
                // Dispose
                mi.Dispose();

                // restore properties
                if (prop != null)
                    mComp.End_ChangeProp(prop);
            }

            // Old images are cleared first; if GetImage returns null, the panel is left empty
            // instead of showing a stale image.
            panel.Children.RemoveRange(0, panel.Children.Count);
            if (rt != null)
                panel.Children.Add(rt);
        }

        private void OnSize(Object source, System.Windows.SizeChangedEventArgs e)
        {
            repaint();
        }

        /// <summary>
        /// Only the image panel is refreshed, so outside form mode, where mImgPanel stays null,
        /// this does nothing.
        /// </summary>
        public override void repaint()
        {
            if (mImgPanel != null)
            {
                mImgPanel.update();
            }
        }

        /// <summary>
        /// Focus changes are reported to the component along with its section, as is focus loss
        /// below.
        /// </summary>
        private void OnSetFocus(Object sender, System.Windows.RoutedEventArgs e)
        {
            mComp.OnFocus(mComp.mInfo.getSection());
        }

        private void OnKillFocus(Object sender, System.Windows.RoutedEventArgs e)
        {
            mComp.OnKillFocus(mComp.mInfo.getSection());
        }

        /// <summary>
        /// Marking the request handled stops it bubbling to an enclosing ScrollViewer, so focusing
        /// the check box does not scroll the report view.
        /// </summary>
        private static void OZCheckBox_RequestBringIntoView(object a, RequestBringIntoViewEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Hosts the rendered image. Both repaint and paint route back to the owning editor's
        /// paint, which replaces this panel's children.
        /// </summary>
        internal class OZCheckBoxPanel : OZMediaControl, IOZPanel
        {
            public OZCheckBoxEdit pView;

            public OZCheckBoxPanel(OZCheckBoxEdit pView) : base()
            {
                this.pView = pView;
            }

            public override void repaint()
            {
                paint(m_canvasContext);
            }

            public override void paint(OZCanvasContext g)
            {
                pView.paint(this);
            }

            /// <summary>
            /// The repaint is passed to OZTaskExecutor.InvokeUI instead of running inline.
            /// </summary>
            public void update()
            {
                OZTaskExecutor.InvokeUI(new OZTaskExecutor.InvokeUIDelegate(delegate ()
                {
                    repaint();
                }));
            }
        }
    }
}
