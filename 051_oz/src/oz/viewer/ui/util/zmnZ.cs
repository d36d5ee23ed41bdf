/*
 * Puts a WPF button on the report panel for a report component and takes its caption, bounds,
 * alignment, text colour and template from that component. Type 51 components are handled as
 * ButtonComponent and type 58 as VoiceRecorderShape. Clicks, focus changes and mouse presses are
 * routed back to the component and the report view, and a click on a type 51 component also
 * submits an InputFieldEvent to the view. Tab presses are handed to the report view's own
 * navigation. When the component's xmjbQ.Xulbq() is true, the button is drawn only while it is
 * hovered or focused, which is done by switching its opacity.
 */
using oz.viewer.view;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace oz.viewer.ui.util
{
    /// <summary>
    /// Button control built for one report component; the constructor does all the wiring and adds
    /// the control to the view's panel.
    /// </summary>
    class zmnZ : zFBZ, IInputControl
    {
        const long serialVersionUID = 1414341599497235495L;

        /// <summary>
        /// Both templates are parsed from XAML on first use and then shared by every instance.
        /// </summary>
        private static ControlTemplate s_defaultButtonTemplateCache = null;

        private static ControlTemplate s_transparentButtonTemplateCache = null;

        public static ControlTemplate s_defaultButtonTemplate
        {
            get
            {
                if (s_defaultButtonTemplateCache == null)
                {
                    // A border bound to the control's border and background, holding a content
                    // presenter that recognizes access keys, plus triggers that recolour the
                    // border for the defaulted, hovered, pressed, checked and disabled states.
                    string strTemplate =
                        "<ControlTemplate TargetType=\"ButtonBase\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:s=\"clr-namespace:System;assembly=mscorlib\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
                        "<Border BorderThickness=\"{TemplateBinding Border.BorderThickness}\" BorderBrush=\"{TemplateBinding Border.BorderBrush}\" Background=\"{TemplateBinding Panel.Background}\" Name=\"border\" SnapsToDevicePixels=\"True\">" +
                        "<ContentPresenter RecognizesAccessKey=\"True\" Content=\"{TemplateBinding ContentControl.Content}\" ContentTemplate=\"{TemplateBinding ContentControl.ContentTemplate}\" ContentStringFormat=\"{TemplateBinding ContentControl.ContentStringFormat}\" Name=\"contentPresenter\" Margin=\"{TemplateBinding Control.Padding}\" HorizontalAlignment=\"{TemplateBinding Control.HorizontalContentAlignment}\" VerticalAlignment=\"{TemplateBinding Control.VerticalContentAlignment}\" SnapsToDevicePixels=\"{TemplateBinding UIElement.SnapsToDevicePixels}\" Focusable=\"False\" />" +
                        "</Border><ControlTemplate.Triggers>" +
                        "\t<Trigger Property=\"Button.IsDefaulted\"><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><DynamicResource ResourceKey=\"{x:Static SystemColors.HighlightBrushKey}\" /></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>" +
                        "\t<Trigger Property=\"UIElement.IsMouseOver\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFBEE6FD</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF3C7FB1</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>" +
                        "\t<Trigger Property=\"ButtonBase.IsPressed\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFC4E5F6</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF2C628B</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>" +
                        "\t<Trigger Property=\"ToggleButton.IsChecked\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFBCDDEE</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF245A83</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>" +
                        "\t<Trigger Property=\"UIElement.IsEnabled\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFF4F4F4</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFADB2B5</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>False</s:Boolean></Trigger.Value></Trigger>" +
                        "</ControlTemplate.Triggers></ControlTemplate>";
                    s_defaultButtonTemplateCache = (ControlTemplate)XamlReader.Parse(strTemplate);
                }
                return s_defaultButtonTemplateCache;
            }
        }

        public static ControlTemplate s_transparentButtonTemplate
        {
            get
            {
                if (s_transparentButtonTemplateCache == null)
                {
                    // Only a transparent border around centred content, with no state triggers, so
                    // the button has no visible chrome.
                    string strTemplate =
                        "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'             TargetType=\"Button\">" +
                        "<Border Background=\"Transparent\"><ContentPresenter Margin=\"0\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\"/></Border>" +
                        "</ControlTemplate>";
                    s_transparentButtonTemplateCache = (ControlTemplate)XamlReader.Parse(strTemplate);
                }
                return s_transparentButtonTemplateCache;
            }
        }

        zUmZ m_component=null;

        OZCViewerReportView m_reportView=null;


        public zmnZ(zUmZ aComp, OZCViewerReportView pWnd, IntRect rect)
        {
            m_component = aComp;
            m_reportView = pWnd;

            // Marking RequestBringIntoView handled keeps an enclosing ScrollViewer from scrolling
            // to the button when it gets focus.
            getOriginal().RequestBringIntoView += (o,e) =>
            {
                    e.Handled = true;
            };

            addActionListener(new RoutedEventHandler(actionPerformed));
            addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
            addMouseListener(new InputControlMouseAdapter(pWnd,this,aComp));

            getOriginal().PreviewKeyDown += (_, e) =>
            {
                // Plain Tab and Shift+Tab go to the report view's navigation, with Shift meaning
                // backwards. The key counts as handled only if TabNvigation returns true;
                // otherwise WPF moves focus itself. Ctrl+Tab is left alone.
                if (e.Key == Key.Tab&& (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                {
                    e.Handled = m_reportView.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
                }
            };
            String sCaption = m_component.getCaption();
            // A single "_" in WPF content marks an access key in the default template, so it is
            // doubled to show the caption's underscores literally.
            if (!(oz.cframework.cp.io.Environment.s_beForm && m_component.isTransparent()))
                sCaption = sCaption.Replace("_", "__");
            setText(sCaption);
            setBounds(new OZRect2D(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq()));
            setVerticalAlignment(toVerticalAlignment());
            setHorizontalAlignment(toHorizontalAlignment());
            setForeground(new OZColor(m_component.getTextColor()));
            setVisible(true);
            XBobq();
            setCursor(Cursors.Arrow);


            // Hover-only display: entering, leaving and focus changes repaint the panel and
            // recompute opacity, and the initial call hides the button until it is hovered or
            // focused.
            if (m_component.xmjbQ.Xulbq())
            {
                getOriginal().MouseEnter += (sender, e) =>
                {
                    m_reportView.thisPanel.repaint();
                    updateOpacity();
                };

                getOriginal().MouseLeave += (sender, e) =>
                {
                    m_reportView.thisPanel.repaint();
                    updateOpacity();
                };
                updateOpacity();
            }

            // The control joins the report panel only once it is fully configured.
            m_reportView.thisPanel.add(this);
        }

        private void updateOpacity()
        {
            // Opacity 0 hides the button but still lets it receive mouse input, so hovering over
            // the invisible area can raise MouseEnter and show it again.
            if (!IsControlShow()){
                getOriginal().Opacity = 0;
                return;
            }
            getOriginal().Opacity = 1;
        }
        private void addMouseListener(InputControlMouseAdapter adapter)
        {
            // Right and left presses and releases go to the adapter; other mouse buttons are not
            // forwarded.
            getOriginal().MouseRightButtonUp += adapter.mouseRReleased;
            getOriginal().MouseRightButtonDown += adapter.mouseRPressed;
            getOriginal().MouseLeftButtonDown += adapter.mouseLPressed;
            getOriginal().MouseLeftButtonUp += adapter.mouseLReleased;
        }
        public void actionPerformed(Object sender, EventArgs actionevent)
        {
            // A type 51 click runs the button's Xa6q, notifies the component, then submits an
            // InputFieldEvent built from the button's values to the report view. A type 58 click
            // only notifies the component, and any other type is ignored.
            if (m_component.getType() == 51)
            {
                ((ButtonComponent)(object)m_component).Xa6q();
                m_component.OnClicked(m_component.xmjbQ.Xwlbq());
                InputFieldEvent a = new InputFieldEvent((ButtonComponent)(object)m_component, m_component.xmjbQ, ((ButtonComponent)(object)m_component).Xb6q(),((ButtonComponent)(object)m_component).Xe6q() , ((ButtonComponent)(object)m_component).Xs3q());
                m_reportView.OnICSubmit(a, 0);
            }
            else if (m_component.getType() == 58)
            {
                m_component.OnClicked(m_component.xmjbQ.Xwlbq());
            }
        }
        private VerticalAlignment toVerticalAlignment()
        {
            // Codes 0 and 3 give Center, 1 and 4 give Top, 2 gives Bottom, and any other value
            // gives Center; for example, 4 maps to Top.
            int alin = m_component.getVertAlign();
            if (alin == 0)
            {
                return VerticalAlignment.Center;
            }
            else if (alin == 1)
            {
                return VerticalAlignment.Top;
            }
            else if (alin == 2)
            {
                return VerticalAlignment.Bottom;
            }
            else if (alin == 3)
            {
                return VerticalAlignment.Center;
            }
            else if (alin == 4)
            {
                return VerticalAlignment.Top;
            }
            return VerticalAlignment.Center;
        }

        private HorizontalAlignment toHorizontalAlignment()
        {
            // Same mapping on the horizontal axis: 0 and 3 give Center, 1 and 4 give Left, 2 gives
            // Right, and anything else gives Center.
            int alin = m_component.getHorzAlign();
            if (alin == 0)
            {
                return HorizontalAlignment.Center;
            }
            else if (alin == 1)
            {
                return HorizontalAlignment.Left;
            }
            else if (alin == 2)
            {
                return HorizontalAlignment.Right;
            }
            else if (alin == 3)
            {
                return HorizontalAlignment.Center;
            }
            else if (alin == 4)
            {
                return HorizontalAlignment.Left;
            }
            return HorizontalAlignment.Center;
        }

        public  void XBobq()
        {
            ViewerContext.InvokeUI(() => {
                // A transparent button in a form loses its opaque fill and its focus and border
                // painting and takes the chrome-free template. Every other button gets all three
                // back along with the default template, so calling this again after isTransparent
                // changes switches the look.
                if (oz.cframework.cp.io.Environment.s_beForm && m_component.isTransparent())
                {
                    setOpaque(false);
                    setFocusPainted(false);
                    setBorderPainted(false);
                    button.Template = s_transparentButtonTemplate;
                    return;
                }
                setOpaque(true);
                setFocusPainted(true);
                setBorderPainted(true);
                button.Template = s_defaultButtonTemplate;
                });
        }

        private void OnSetFocus(Object sender, RoutedEventArgs e)
        {
            // The component is told first; the opacity refresh follows only in hover-only mode.
            m_component.OnFocus(m_component.xmjbQ.Xwlbq());
            if (m_component.xmjbQ.Xulbq())
            {
                m_reportView.thisPanel.repaint();
                updateOpacity();
            }
        }

        private void OnKillFocus(Object sender, RoutedEventArgs e)
        {
            m_component.OnKillFocus(m_component.xmjbQ.Xwlbq());
            if (m_component.xmjbQ.Xulbq())
            {
                m_reportView.thisPanel.repaint();
                updateOpacity();
            }
        }
        /// <summary>
        /// For types 51 and 58, Xc6q() equal to 0 together with bit 512 of xmjbQ.xyWbQ hides the
        /// button outright, whatever the hover or focus state. Otherwise the button shows only
        /// while keyboard focus is inside it or the mouse is over it. For example, a type 51 button
        /// with Xc6q() of 1 that is neither hovered nor focused returns false.
        /// </summary>
        public bool IsControlShow()
        {
            if ( m_component.getType() == 51)
            {
                if ((((ButtonComponent)(object)m_component).Xc6q() == 0) && ((m_component.xmjbQ.xyWbQ & 512) != 0))
                    return false;
            }
            else if (m_component.getType() == 58)
            {
                if ((((VoiceRecorderShape)(object)m_component).Xc6q() == 0) && ((m_component.xmjbQ.xyWbQ & 512) != 0))
                    return false;
            }
            if (getOriginal().IsKeyboardFocusWithin || getOriginal().IsMouseOver)
            {
                return true;
            }
            return false;
        }
    }
}
