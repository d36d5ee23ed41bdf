/*
 * Presents a report button component as a WPF button placed on a report view's panel and keeps the
 * two in step. The constructor wires most events first (bring-into-view suppression, click, focus,
 * mouse buttons, Tab). It then applies caption, bounds, alignment, text color and template, and
 * adds the control to the container's panel last. Clicks and focus changes are forwarded to the
 * component together with whether its bank data has data available. With hide-when-idle set,
 * opacity switches between 0 and 1 on mouse enter, mouse leave and focus changes, as IsControlShow
 * decides. Both control templates are parsed from XAML on first use and cached in static fields
 * shared by all instances.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.view;
using oz.cframework.cp.db;
using oz.cframework.util;
using System.Windows.Media;
using oz.cframework.cp.ext;
using OZWPFViewerLibWrapper;

/// <summary>
/// Wraps a WPF control, reached through getOriginal and mOriginal, for one ButtonComponent, and
/// belongs to the container's panel once constructed.
/// </summary>
internal class ButtonView : FrameworkElementAdapter, IViewerControl
{
    /// <summary>
    /// Source of caption, alignment codes, text color, z-order and options, and receiver of click
    /// and focus callbacks.
    /// </summary>
    private ButtonComponent mButton;
    /// <summary>
    /// Report view that owns the panel this control is added to and that decides Tab navigation.
    /// </summary>
    private OZCViewerReportView mpContainer;

    public ButtonView(ButtonComponent aComp, OZCViewerReportView pWnd, ReportRect rect)
        : base()
    {
        this.mButton = aComp;
        this.mpContainer = pWnd;

        // The handler is created once and then shared by every instance. It marks
        // RequestBringIntoView as handled, so gaining focus does not make an enclosing scroll
        // viewer scroll to the button.
        if (s_bringIntoViewHandler == null)
        {
            s_bringIntoViewHandler = new RequestBringIntoViewEventHandler(onRequestBringIntoView);
        }
        this.getOriginal().RequestBringIntoView += s_bringIntoViewHandler;

        addActionListener(new RoutedEventHandler(actionPerformed));
        addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
        addMouseListener(new MPMouseListener(pWnd, this, aComp));

        // Tab without Ctrl is passed to the container's TabNvigation, with true for Shift+Tab. Its
        // result sets Handled, and so decides whether WPF's own focus movement still runs.
        // Ctrl+Tab passes through. The handler sits on PreviewKeyDown so it runs on the tunneling
        // pass, before the button's own key handling.
        KeyEventHandler tabPressed = (KeyEventHandler)delegate(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
            {
                e.Handled = mpContainer.TabNvigation((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift, this);
            }
        };
        this.getOriginal().PreviewKeyDown += tabPressed;

        string caption = mButton.getCaption();
        // Doubling '_' shows it literally rather than as an access key in the default template,
        // which recognizes access keys; "A_B" becomes "A__B".
        if (!(oz.cframework.cp.io.Environment.s_beForm && this.mButton.isTransparent()))
            caption = caption.Replace("_", "__");
        setText(caption);
        // The report rectangle's x, y, width and height are converted to double for WPF layout.
        setBounds(new BoundsRect((double)rect.x, (double)rect.y, (double)rect.getWidth(), (double)rect.getHeight()));
        setVerticalAlignment(convertVertAlign());
        setHorizontalAlignment(convertHorzAlign());
        setForeground(new ColorValue(mButton.getTextColor()));
        setVisible(true);
        setUIMode();

        setCursor(Cursors.Arrow);
        // With hide-when-idle the control stays in layout but is drawn at opacity 0. Using opacity
        // rather than visibility keeps it hit-testable, so MouseEnter still fires over the
        // invisible button and can reveal it. The panel is repainted before each opacity change.
        if (this.mButton.mBankData.isHideWhenIdle())
        {
            MouseEventHandler mouseEntered = (MouseEventHandler)delegate(object sender, MouseEventArgs e)
            {
                mpContainer.thisPanel.repaint();
                updateVisibility();
            };

            this.getOriginal().MouseEnter += mouseEntered;

            MouseEventHandler mouseExited = (MouseEventHandler)delegate(object sender, MouseEventArgs e)
            {
                mpContainer.thisPanel.repaint();
                updateVisibility();
            };

            this.getOriginal().MouseLeave += mouseExited;

            // Sets the starting opacity, which is 0 unless the pointer or focus is already on the
            // control.
            updateVisibility();
        }
        // Added to the panel only after every handler and property above is in place.
        mpContainer.thisPanel.add(this);
    }
    /// <summary>
    /// Shows the control at full opacity when IsControlShow is true and at 0 otherwise; size and
    /// position are unchanged either way.
    /// </summary>
    private void updateVisibility()
    {
        if (!IsControlShow())
        {
            getOriginal().Opacity = 0.0;
        }
        else
        {
            getOriginal().Opacity = 1.0;
        }
    }


    /// <summary>
    /// Routes left and right button press and release from the WPF control to the listener built
    /// from the container, this view and the component.
    /// </summary>
    private void addMouseListener(MPMouseListener adapter)
    {
        getOriginal().MouseRightButtonUp += adapter.mouseRReleased;
        getOriginal().MouseRightButtonDown += adapter.mouseRPressed;
        getOriginal().MouseLeftButtonDown += adapter.mouseLPressed;
        getOriginal().MouseLeftButtonUp += adapter.mouseLReleased;
    }



    /// <summary>
    /// Forwards a click to the component, passing whether the bank data currently has data
    /// available.
    /// </summary>
    public void actionPerformed(object sender, System.EventArgs actionevent)
    {
        this.mButton.OnClicked(this.mButton.mBankData.isDataAvailable());
    }

    /// <summary>
    /// Maps the component's vertical code: 0 and 3 give Center, 1 and 4 give Top, and 2 gives
    /// Bottom. Any other value, including a negative one, falls back to Center; for example 4
    /// yields Top.
    /// </summary>
    private VerticalAlignment convertVertAlign()
    {
        int temp = this.mButton.getVertAlign();
        if (temp == 0)
            return VerticalAlignment.Center;
        else if (temp == 1)
            return VerticalAlignment.Top;
        else if (temp == 2)
            return VerticalAlignment.Bottom;
        else if (temp == 3)
            return VerticalAlignment.Center;
        else if (temp == 4)
            return VerticalAlignment.Top;
        else
            return VerticalAlignment.Center;
    }

    /// <summary>
    /// Same scheme horizontally: 0 and 3 give Center, 1 and 4 give Left, 2 gives Right, and
    /// anything else gives Center; for example 2 yields Right.
    /// </summary>
    private HorizontalAlignment convertHorzAlign()
    {
        int temp = this.mButton.getHorzAlign();
        if (temp == 0)
            return HorizontalAlignment.Center;
        else if (temp == 1)
            return HorizontalAlignment.Left;
        else if (temp == 2)
            return HorizontalAlignment.Right;
        else if (temp == 3)
            return HorizontalAlignment.Center;
        else if (temp == 4)
            return HorizontalAlignment.Left;
        else
            return HorizontalAlignment.Center;
    }


    /// <summary>
    /// The body runs through UIInvoker.InvokeUI. In form mode with a transparent component, opaque,
    /// focus and border painting are switched off and the transparent template is applied.
    /// Otherwise they are switched on and the default template is used. The condition matches the
    /// constructor's caption rule, because the transparent template's presenter does not recognize
    /// access keys and needs no doubled underscores.
    /// </summary>
    public void setUIMode()
    {
        UIInvoker.InvokeUI(delegate()
        {

            if (oz.cframework.cp.io.Environment.s_beForm && this.mButton.isTransparent())
            {
                this.setOpaque(false);
                this.setFocusPainted(false);
                this.setBorderPainted(false);
                ((Control)this.mOriginal).Template = s_transparentButtonTemplate;
            }
            else
            {
                this.setOpaque(true);
                this.setFocusPainted(true);
                this.setBorderPainted(true);
                ((Control)this.mOriginal).Template = s_defaultButtonTemplate;
            }
        });
    }

    /// <summary>
    /// Notifies the component of focus gain; with hide-when-idle it also repaints the panel and
    /// recomputes opacity.
    /// </summary>
    void OnSetFocus(Object sender, RoutedEventArgs e)
    {
        mButton.OnFocus(mButton.mBankData.isDataAvailable());
        if (this.mButton.mBankData.isHideWhenIdle())
        {
            mpContainer.thisPanel.repaint();
            updateVisibility();
        }
    }

    void OnKillFocus(Object sender, RoutedEventArgs e)
    {
        mButton.OnKillFocus(mButton.mBankData.isDataAvailable());
        if (this.mButton.mBankData.isHideWhenIdle())
        {
            mpContainer.thisPanel.repaint();
            updateVisibility();
        }
    }

    /// <summary>
    /// A component with z-order 0 and bit 512 set in its bank options is never shown, whatever the
    /// mouse or focus state. Otherwise it is shown only while keyboard focus is inside it or the
    /// pointer is over it. For example, z-order 1 with the pointer away and no focus gives false.
    /// </summary>
    public bool IsControlShow()
    {
        if (mButton.getZOrder() == 0)
        {
            if ((mButton.mBankData.mOptions & 512) != 0)
                return false;
        }
        return this.getOriginal().IsKeyboardFocusWithin || this.getOriginal().IsMouseOver;
    }

    private static void onRequestBringIntoView(Object sender, RequestBringIntoViewEventArgs e)
    {
        e.Handled = true;
    }

    private static System.Windows.Controls.ControlTemplate s_defaultTemplate;
    /// <summary>
    /// Parsed from XAML on first access and cached in s_defaultTemplate, so every instance shares
    /// one object. Its ContentPresenter recognizes access keys, and its triggers recolor border and
    /// background for the defaulted, mouse-over, pressed, checked and disabled states.
    /// </summary>
    public static System.Windows.Controls.ControlTemplate s_defaultButtonTemplate
    {
        get
        {
            if (s_defaultTemplate == null)
            {
                String templateString = "<ControlTemplate TargetType=\"ButtonBase\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:s=\"clr-namespace:System;assembly=mscorlib\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"><Border BorderThickness=\"{TemplateBinding Border.BorderThickness}\" BorderBrush=\"{TemplateBinding Border.BorderBrush}\" Background=\"{TemplateBinding Panel.Background}\" Name=\"border\" SnapsToDevicePixels=\"True\"><ContentPresenter RecognizesAccessKey=\"True\" Content=\"{TemplateBinding ContentControl.Content}\" ContentTemplate=\"{TemplateBinding ContentControl.ContentTemplate}\" ContentStringFormat=\"{TemplateBinding ContentControl.ContentStringFormat}\" Name=\"contentPresenter\" Margin=\"{TemplateBinding Control.Padding}\" HorizontalAlignment=\"{TemplateBinding Control.HorizontalContentAlignment}\" VerticalAlignment=\"{TemplateBinding Control.VerticalContentAlignment}\" SnapsToDevicePixels=\"{TemplateBinding UIElement.SnapsToDevicePixels}\" Focusable=\"False\" /></Border><ControlTemplate.Triggers>\t<Trigger Property=\"Button.IsDefaulted\"><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><DynamicResource ResourceKey=\"{x:Static SystemColors.HighlightBrushKey}\" /></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>\t<Trigger Property=\"UIElement.IsMouseOver\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFBEE6FD</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF3C7FB1</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>\t<Trigger Property=\"ButtonBase.IsPressed\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFC4E5F6</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF2C628B</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>\t<Trigger Property=\"ToggleButton.IsChecked\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFBCDDEE</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FF245A83</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>True</s:Boolean></Trigger.Value></Trigger>\t<Trigger Property=\"UIElement.IsEnabled\"><Setter Property=\"Panel.Background\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFF4F4F4</SolidColorBrush></Setter.Value></Setter><Setter Property=\"Border.BorderBrush\" TargetName=\"border\"><Setter.Value><SolidColorBrush>#FFADB2B5</SolidColorBrush></Setter.Value></Setter><Trigger.Value><s:Boolean>False</s:Boolean></Trigger.Value></Trigger></ControlTemplate.Triggers></ControlTemplate>";
                s_defaultTemplate = (System.Windows.Controls.ControlTemplate)System.Windows.Markup.XamlReader.Parse(templateString);
            }
            return s_defaultTemplate;
        }
    }

    private static System.Windows.Controls.ControlTemplate s_transparentTemplate;
    /// <summary>
    /// Also parsed once and cached. It is a transparent border around a presenter that is always
    /// centred with zero margin, with no template bindings and no triggers, so hover and press
    /// change nothing visually.
    /// </summary>
    public static System.Windows.Controls.ControlTemplate s_transparentButtonTemplate
    {
        get
        {
            if (s_transparentTemplate == null)
            {
                String templateString = "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'             TargetType=\"Button\"><Border Background=\"Transparent\"><ContentPresenter Margin=\"0\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\"/></Border></ControlTemplate>";
                s_transparentTemplate = (System.Windows.Controls.ControlTemplate)System.Windows.Markup.XamlReader.Parse(templateString);
            }
            return s_transparentTemplate;
        }
    }
    private static System.Windows.Trigger s_buttonTrigger;
    /// <summary>
    /// Set by the first constructor call and reused by every later instance.
    /// </summary>
    private static System.Windows.RequestBringIntoViewEventHandler s_bringIntoViewHandler;
}
