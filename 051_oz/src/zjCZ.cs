/*
 * DateTimePicker subclass that keeps its zMBZ owner, exposes the template TextBox and copies its
 * own content alignment onto it once the template is applied.
 */
using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using System.Windows;


    class zjCZ : DateTimePicker
    {
    private zMBZ m_owner;

    public zjCZ(zMBZ _owner)
    {
        m_owner = _owner;
    }

    public TextBox Xpwcq()
    {
        return TextBox;
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        Spinner.VerticalContentAlignment = VerticalAlignment.Stretch;
        
        TextBox.HorizontalContentAlignment = HorizontalContentAlignment;
        TextBox.VerticalContentAlignment = VerticalContentAlignment;
    }


}
