/*
 * Presents a multi-state report button component as a WPF button on a report view's panel, with
 * the same construction, hide-when-idle and Tab handling as a single button. Clicks and navigation
 * keys call the component's _OnClicked with a numeric code. The caption is then read again and the
 * text refreshed, so the control shows any caption change the component makes. setUIMode takes its
 * templates from DefaultButtonView rather than from the static templates declared here. Focus
 * changes are forwarded to the component, and with hide-when-idle the opacity is recomputed on
 * mouse enter, mouse leave and focus changes.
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

internal class MultiButtonView : FrameworkElementAdapter, IViewerControl
{
    private const long serialVersionUID = 1414341599497235495L;
	
	/// <summary>
	/// Supplies caption, alignment codes, text color, options and filler state, and receives
	/// _OnClicked and focus callbacks.
	/// </summary>
	private MultiButtonComponent mButton;
    /// <summary>
    /// Report view that owns the panel and decides Tab navigation.
    /// </summary>
    private OZCViewerReportView mpContainer;

    public MultiButtonView(MultiButtonComponent aComp, OZCViewerReportView pWnd, ReportRect rect):base()
    {
        this.mButton = aComp;
        this.mpContainer = pWnd;

        // Shared static handler, created once; marking RequestBringIntoView handled keeps an
        // enclosing scroll viewer from scrolling to the button on focus.
        if (s_bringIntoViewHandler == null)
        {
            s_bringIntoViewHandler = new RequestBringIntoViewEventHandler(onRequestBringIntoView);
        }
        this.getOriginal().RequestBringIntoView += s_bringIntoViewHandler;

        addActionListener(new RoutedEventHandler(actionPerformed));
        addFocusListener(new RoutedEventHandler(OnSetFocus), new RoutedEventHandler(OnKillFocus));
        addMouseListener(new MPMouseListener(pWnd, this, aComp));
        // State-changing keys are handled on the bubbling KeyDown, after the Tab preview handler
        // below has run.
        this.getOriginal().KeyDown += new KeyEventHandler(OnKeyDown);

        // Tab without Ctrl goes to the container, with true for Shift+Tab, and the returned value
        // sets Handled; Ctrl+Tab is left alone.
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
        setBounds(new BoundsRect((double)rect.x, (double)rect.y, (double)rect.getWidth(), (double)rect.getHeight()));
        setVerticalAlignment(convertVertAlign());
        setHorizontalAlignment(convertHorzAlign());
        setForeground(new ColorValue(mButton.getTextColor()));
        setVisible(true);
        setUIMode();
		
		setCursor(Cursors.Arrow);
		// With hide-when-idle the control remains in layout at opacity 0, which keeps it
		// hit-testable, so MouseEnter still reaches it and can raise opacity to 1. The panel is
		// repainted before each change.
		if(this.mButton.mBankData.isHideWhenIdle())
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
			
			// Sets the starting opacity, 0 unless pointer or focus is already on the control.
			updateVisibility();
		}
        // Added to the panel only after all handlers and properties are set.
        mpContainer.thisPanel.add(this);
    }
    /// <summary>
    /// Full opacity when IsControlShow is true, 0 otherwise; layout is unaffected.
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
    /// Routes left and right press and release to the listener built from the container, this view
    /// and the component.
    /// </summary>
    private void addMouseListener(MPMouseListener adapter)
    {
        getOriginal().MouseRightButtonUp += adapter.mouseRReleased;
        getOriginal().MouseRightButtonDown += adapter.mouseRPressed;
        getOriginal().MouseLeftButtonDown += adapter.mouseLPressed;
        getOriginal().MouseLeftButtonUp += adapter.mouseLReleased;
    }

    /// <summary>
    /// Vertical code mapping: 0 and 3 give Center, 1 and 4 give Top, 2 gives Bottom, and anything
    /// else gives Center; for example 1 yields Top.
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
    /// Horizontal mapping: 0 and 3 give Center, 1 and 4 give Left, 2 gives Right, and anything else
    /// gives Center.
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
    /// The body runs through UIInvoker.InvokeUI. In form mode with a transparent component, the
    /// painting flags go off and DefaultButtonView's transparent template is applied, whose
    /// presenter ignores access keys. Otherwise the flags go on with DefaultButtonView's default
    /// template. This is the same condition used when doubling underscores in captions.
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
				((Control)this.mOriginal).Template = DefaultButtonView.s_transparentButtonTemplate;
			}
			else
			{
				this.setOpaque(true);
				this.setFocusPainted(true);
				this.setBorderPainted(true);
				((Control)this.mOriginal).Template = DefaultButtonView.s_defaultButtonTemplate;
			}
		});
	}




    /// <summary>
    /// A click calls _OnClicked with code 0, then reads the caption again and doubles underscores
    /// under the constructor's condition, so any caption change made by _OnClicked is shown.
    /// </summary>
    public void actionPerformed(object sender, System.EventArgs actionevent)
    {
        mButton._OnClicked(mButton.mBankData.isDataAvailable(), 0);
        string s = mButton.getCaption();
        if (!(oz.cframework.cp.io.Environment.s_beForm && this.mButton.isTransparent()))
            s = s.Replace("_", "__");
        this.setText(s);
    }

    /// <summary>
    /// Notifies the component of focus gain; with hide-when-idle it repaints and recomputes
    /// opacity.
    /// </summary>
    void OnSetFocus(Object sender,RoutedEventArgs e)
    {
        mButton.OnFocus(mButton.mBankData.isDataAvailable());
        if(this.mButton.mBankData.isHideWhenIdle())
		{
			 mpContainer.thisPanel.repaint();
			 updateVisibility();
		}    
    }

    void OnKillFocus(Object sender,RoutedEventArgs e)
    {
        mButton.OnKillFocus(mButton.mBankData.isDataAvailable());
		if(this.mButton.mBankData.isHideWhenIdle())
		{
			 mpContainer.thisPanel.repaint();
			 updateVisibility();
		}
    }

    /// <summary>
    /// Z-order 0 with bit 512 set in the bank options always hides the control. Otherwise it shows
    /// only while keyboard focus is inside or the pointer is over it.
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

    /// <summary>
    /// Acts only while keyboard focus is within the control. Escape without Shift, Down, Right,
    /// NumPad2 and NumPad6 send code 0; Shift+Space, Left, Up, NumPad8 and NumPad4 send 1. Home,
    /// PageUp, NumPad7 and NumPad9 send 2; End, PageDown, NumPad1 and NumPad3 send 3; Delete sends
    /// 4 only for a filler component. Branches are tried in order, so Shift+Down still sends 0
    /// because the arrow branches ignore Shift, and Shift+Escape matches nothing.
    /// </summary>
    void OnKeyDown(object sender, KeyEventArgs e)
    {
        Key key = e.Key;
        if (this.getOriginal().IsKeyboardFocusWithin)
        {
            if (!isShiftDown() && key == Key.Escape)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 0);
            }
            else if (key == Key.Down || key == Key.Right || key == Key.NumPad2 || key == Key.NumPad6)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 0);
            }
            else if (isShiftDown() && key == Key.Space)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 1);
            }
            else if (key == Key.Left || key == Key.Up || key == Key.NumPad8 || key == Key.NumPad4)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 1);
            }
            else if (key == Key.Home || key == Key.PageUp || key == Key.NumPad7 || key == Key.NumPad9)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 2);
            }
            else if (key == Key.End || key == Key.PageDown || key == Key.NumPad1 || key == Key.NumPad3)
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 3);
            }
            else if (key == Key.Delete && mButton.isFiller())
            {
                this.mButton._OnClicked(this.mButton.mBankData.isDataAvailable(), 4);
            }
            // Runs for every key while focused, matched or not: the caption is refreshed and the
            // event marked handled, so no key bubbles past this control to its parents.
            String s = mButton.getCaption();
            if (!(oz.cframework.cp.io.Environment.s_beForm && this.mButton.isTransparent()))
                s = s.Replace("_", "__");
            this.setText(s);
           e.Handled = true;
        }
    }

    /// <summary>
    /// Reads the live modifier state from Keyboard rather than from the event arguments.
    /// </summary>
    public bool isShiftDown()
    {
        return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
    }
	
	private static void onRequestBringIntoView(Object sender, RequestBringIntoViewEventArgs e)
    {
        e.Handled = true;
    }
	
	private static System.Windows.Controls.ControlTemplate s_defaultTemplate;
	/// <summary>
	/// Parsed on first access and cached in s_defaultTemplate; its presenter recognizes access keys
	/// and its triggers recolor the hover, pressed, checked, defaulted and disabled states.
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
	/// Parsed once and cached: a transparent border with a centred, zero-margin presenter and no
	/// triggers.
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
	/// Created by the first constructor call and shared by later instances.
	/// </summary>
	private static System.Windows.RequestBringIntoViewEventHandler s_bringIntoViewHandler;
}
