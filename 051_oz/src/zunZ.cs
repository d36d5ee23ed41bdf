/*
 * Builds a NumericUpDown spinner for a report parameter component and reports the user's edits
 * back to it. The constructor styles and places the control from the component's settings, loads a
 * SpinnerNumberModel with its bounds, step and initial value, and adds the control to the report
 * view's panel. Value changes, text changes and gaining focus all call component.OnChange. Losing
 * focus clamps the text into min..max and then calls OnKillFocus. While x91bQ is true, the value
 * and text handlers report nothing.
 */
using CustomControlLibrary;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using oz.viewer.view;

internal class zunZ: UISpinner, IInputControl
{
    private OZParamSpinEditController component;
    private OZCViewerReportView reportView;
    public bool x91bQ = false;

    public zunZ(OZParamSpinEditController aComp, OZCViewerReportView pWnd, IntRect rect)
    {
        component = aComp;
        reportView = pWnd;

        NumericUpDown ne = (NumericUpDown)getOriginal();

        // Focus entering or leaving the control drives the OnFocus and OnKillFocus notifications
        // and the clamping on exit.
        ne.IsKeyboardFocusWithinChanged += new
            DependencyPropertyChangedEventHandler(OnKeyboardFocusWithinChanged);

        addMouseListener(new InputControlMouseAdapter(pWnd, this, aComp));

        // Tab without Ctrl goes to the report view's tab navigation, which is told whether Shift
        // is held. When that call returns true, e.Handled stops WPF's own focus move.
        this.getOriginal().PreviewKeyDown += (_, e) =>
        {           
                if ((e.Key==Key.Tab)&&((Keyboard.Modifiers&ModifierKeys.Control)!=ModifierKeys.Control))                
                {
                    e.Handled = reportView.TabNvigation(((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift),this);
                }
            
        };

        setBackground(new OZColor(component.getFillColor()));
        setForeground(new OZColor(component.getTextColor()));

        setBounds(new OZRect2D(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq()));

        SpinnerNumberModel model = new SpinnerNumberModel();
        model.xYxdQ = component.XEKq();
        model.setMaximum(component.getMaxVal());
        model.setMinimum(component.getMinVal());
        model.setStepSize(component.getIncrement());
        string initTxt = component.getCaption();
        // An empty caption becomes NaN only when XEKq allows an empty value; otherwise the caption
        // is parsed.
        if (component.XEKq() && zyuZ.isEmpty(initTxt))
            model.setValue(double.NaN);
        else
            model.setValue(zyuZ._ttof(initTxt));
        setModel(model);

        // Transparency is applied only when Environment.s_beForm is set.
        if (oz.cframework.cp.io.Environment.s_beForm)
        {
            if (component.isTransparent() || component.xmjbQ.Xulbq())
            {
                setTransparent(true);
            }
        }

        if (component.XVbbq() != null || component.isNoFrame() || component.xmjbQ.Xulbq())
        {
            ne.BorderThickness = new Thickness(0, 0, 0, 0);
        }

        // An allowed empty caption is kept empty. Any other caption is parsed and reformatted, so
        // the field shows the formatted number rather than the raw caption text.
        if (component.XEKq() && zyuZ.isEmpty(initTxt))
        {
            ne.ValueString = initTxt;
        }
        else
        {
            ne.ValueString = zyuZ._toStringTrim(zyuZ._ttof(initTxt));
        }

        // The listeners are attached after the initial ValueString is set, so filling the field
        // here does not call OnChange.
        addChangeListener(new
            RoutedPropertyChangedEventHandler<double>(stateChanged));

        ne.ValueStringChanged += OnTextChanged;

        setHorizontalAlignment(ToHorizontalAlignment());
        setVerticalAlignment(ToVerticalAlignment());

        setVisible(true);

        // The control is disabled when xmjbQ.Xtlbq() is false.
        if (!component.xmjbQ.Xtlbq())
            setEnabled(false);

        setCursor(Cursors.Arrow);

        // In this mode the control is redrawn on every hover change, and updateOpacity hides it
        // unless it is hovered or focused.
        if (component.xmjbQ.Xulbq())
        {
            ne.MouseEnter += (sender, e) =>
            {
                reportView.thisPanel.repaint();
                updateOpacity();
            };
            ne.MouseLeave += (sender, e) =>
            {
                reportView.thisPanel.repaint();
                updateOpacity();
            };
            updateOpacity();
        }

        reportView.thisPanel.add(this);
        Xkucq();
    }

    /// <summary>
    /// The requested alignment is used only when bit 0x40 of xyWbQ is set; otherwise it is forced
    /// to Center. The constructor's call also goes through this check.
    /// </summary>
    internal override void setVerticalAlignment(System.Windows.VerticalAlignment verticalAlignment)
    {
        if ((component.xmjbQ.xyWbQ & 0x40) != 0)
        {
            base.setVerticalAlignment(verticalAlignment);
        }
        else
        {
            base.setVerticalAlignment(System.Windows.VerticalAlignment.Center);
        }
    }

    /// <summary>
    /// Opacity is 1 while IsControlShow is true and 0 otherwise. The control stays in the layout
    /// and can still receive input.
    /// </summary>
    private void updateOpacity()
    {
        if (!IsControlShow())
        {
            getOriginal().Opacity = 0;
        }
        else
        {
            getOriginal().Opacity = 1;
        }
    }
    /// <summary>
    /// true paints a fully transparent white brush (alpha 0); false restores the component's fill
    /// color.
    /// </summary>
    public void setTransparent(bool b)
    {
        if (b)
        {
            Color c = new Color();
            c.A = 0x00;
            c.R = 0xff;
            c.G = 0xff;
            c.B = 0xff;
            ((Control)getOriginal()).Background =
                new SolidColorBrush(c);
        }
        else
        {
            setBackground(new OZColor(component.getFillColor()));
        }
    }

    /// <summary>
    /// A NaN value, which stands for an empty field, is not reported. Any other value is formatted
    /// with _toStringTrim before it goes to OnChange.
    /// </summary>
    public void stateChanged(object sender, EventArgs ce)
    {
        if (x91bQ)
            return;

        if (!double.IsNaN(getValue()))
        {
            component.OnChange(zyuZ._toStringTrim(getValue()), component.xmjbQ.Xwlbq());
        }
    }

    /// <summary>
    /// Reports the raw text. When empty values are not allowed, empty text is sent as "0".
    /// </summary>
    public void OnTextChanged(object sender, EventArgs keyevent)
    {
        if (x91bQ)
            return;

        string s = ((NumericUpDown)getOriginal()).ValueString;

        if (!component.XEKq() && zyuZ.IsEmpty(s))
        {
            s = "0";
        }

        component.OnChange(s, component.xmjbQ.Xwlbq());
    }

    private void addMouseListener(InputControlMouseAdapter adapter)
    {
        getOriginal().MouseRightButtonUp += new MouseButtonEventHandler(adapter.mouseRReleased);
        getOriginal().PreviewMouseRightButtonDown += new MouseButtonEventHandler(adapter.mouseRPressed);
        getOriginal().MouseLeftButtonDown += new MouseButtonEventHandler(adapter.mouseLPressed);
        getOriginal().MouseLeftButtonUp += new MouseButtonEventHandler(adapter.mouseLReleased);
    }

    /// <summary>
    /// Codes 1 and 2 give Top and Bottom; codes 0, 3, 4 and any other code give Center.
    /// </summary>
    private VerticalAlignment ToVerticalAlignment()
    {
        int i = component.getVertAlign();
        if (i == 0)
            return VerticalAlignment.Center;
        else if (i == 1)
            return VerticalAlignment.Top;
        else if (i == 2)
            return VerticalAlignment.Bottom;
        else if (i == 3)
            return VerticalAlignment.Center;
        else if (i == 4)
            return VerticalAlignment.Center;

        return VerticalAlignment.Center;
    }

    /// <summary>
    /// Codes 1 and 4 give Left and code 2 gives Right; any other code gives Center.
    /// </summary>
    private HorizontalAlignment ToHorizontalAlignment()
    {
        int i = component.getHorzAlign();
        if (i == 0)
            return HorizontalAlignment.Center;
        else if (i == 1)
            return HorizontalAlignment.Left;
        else if (i == 2)
            return HorizontalAlignment.Right;
        else if (i == 3)
            return HorizontalAlignment.Center;
        else if (i == 4)
            return HorizontalAlignment.Left;

        return HorizontalAlignment.Center;
    }

    /// <summary>
    /// On gaining focus, if empty values are not allowed and the text differs from the caption, the
    /// text is reported before OnFocus. On losing focus, the text is clamped before OnKillFocus, so
    /// the handler sees the final value.
    /// </summary>
    private void OnKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (getOriginal().IsKeyboardFocusWithin)
        {
            if (!component.XEKq() && ((NumericUpDown)getOriginal()).ValueString != component.getCaption())
            {
                component.OnChange(((NumericUpDown)getOriginal()).ValueString, component.xmjbQ.Xwlbq());
            }
            component.OnFocus(component.xmjbQ.Xwlbq());
        }
        else
        {
            clampValue();
            component.OnKillFocus(component.xmjbQ.Xwlbq());
        }

        if (component.xmjbQ.Xulbq())
        {
            reportView.thisPanel.repaint();
            updateOpacity();
        }
    }

    /// <summary>
    /// Min is applied before max, so if min &gt; max the result is max. Example: with min 0 and max
    /// 10, "15" parses to 15, is cut to 10, and "10" is written back. Text that is already in range
    /// and formatted is left as it is.
    /// </summary>
    private void clampValue()
    {
        string s = ((NumericUpDown)getOriginal()).ValueString;
        if (component.XEKq() && zyuZ.IsEmpty(s))
        {
            return;
        }
        double dblVal = zyuZ._ttof(s);
        double min = component.getMinVal();
        double max = component.getMaxVal();
        if (min > dblVal) { dblVal = min; }
        if (max < dblVal) { dblVal = max; }
        string editString = s;
        s = zyuZ._toStringTrim(dblVal);
        if (!JavaStringMethods.equals(editString, s))
        {
            ((NumericUpDown)getOriginal()).ValueString = s;
        }
    }

    /// <summary>
    /// Either keyboard focus inside the control or the mouse over it counts as shown.
    /// </summary>
    public bool IsControlShow()
    {
        return getOriginal().IsKeyboardFocusWithin || getOriginal().IsMouseOver;
    }
}
