// Stand-in for the controls of the WinForms control suite (Telerik.WinControls.UI), each built on the WinForms
// control it resembles, with the members the parts' designer code and callers use. Panels and group boxes draw
// themselves from their element trees (fill, border, text); ThemeName is kept, and no theme restyles a control.
// Like the suite's controls they take the designer's BeginInit/EndInit brackets (ISupportInitialize), which here wait
// for nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// How a masked edit box reads its mask.
    /// </summary>
    public enum MaskType
    {
        None,
        Numeric,
    }

    /// <summary>
    /// A panel that shows its text and draws its background and border from its element.
    /// </summary>
    public class RadPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private readonly RadPanelElement panelElement = new RadPanelElement();

        public RadPanel()
        {
            RootElement = new RootRadElement(panelElement);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public RootRadElement RootElement { get; private set; }

        public RadElement GetChildAt(int index)
        {
            return RootElement.GetChildAt(index);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            panelElement.Text = Text;
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ElementPainter.Paint(e.Graphics, ClientRectangle, panelElement, panelElement.Text, this);
        }
    }

    /// <summary>
    /// A label.
    /// </summary>
    public class RadLabel : Label, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A push button.
    /// </summary>
    public class RadButton : Button, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public string ThemeName { get; set; }
    }

    /// <summary>
    /// A text box.
    /// </summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A check box.
    /// </summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }

    /// <summary>
    /// A radio button.
    /// </summary>
    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }

    /// <summary>
    /// A progress bar; Value1 is its value.
    /// </summary>
    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public int Value1
        {
            get { return Value; }
            set { Value = value; }
        }

        public Color SeparatorColor1 { get; set; }

        public Color SeparatorColor2 { get; set; }

        public Color SeparatorColor3 { get; set; }

        public Color SeparatorColor4 { get; set; }

        public int ImageIndex { get; set; }

        public string ImageKey { get; set; }

        public ImageLayout ImageLayout { get; set; }
    }

    /// <summary>
    /// A drop-down list.
    /// </summary>
    public class RadDropDownList : ComboBox
    {
        public string ThemeName { get; set; }
    }

    /// <summary>
    /// A masked edit box; with MaskType.Numeric it takes digits only.
    /// </summary>
    public class RadMaskedEditBox : MaskedTextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public MaskType MaskType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (MaskType == MaskType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// A group box whose header and content are drawn from its element tree: element 0 holds the header (fill,
    /// border, text) and the content (fill, border).
    /// </summary>
    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private readonly VisualElement header = new VisualElement(new FillPrimitive(), new BorderPrimitive(), new TextPrimitive());

        private readonly VisualElement content = new VisualElement(new FillPrimitive(), new BorderPrimitive());

        public RadGroupBox()
        {
            RootElement = new RootRadElement(new RadItem(header, content));
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public RootRadElement RootElement { get; private set; }

        public RadElement GetChildAt(int index)
        {
            return RootElement.GetChildAt(index);
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public Padding HeaderMargin { get; set; }

        public int HeaderImageIndex { get; set; }

        public string HeaderImageKey { get; set; }

        public int FooterImageIndex { get; set; }

        public string FooterImageKey { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int headerHeight = Font.Height;
            var contentBounds = new Rectangle(0, headerHeight / 2, Width, Height - headerHeight / 2);
            ElementPainter.Paint(e.Graphics, contentBounds, content, null, this);
            var border = (BorderPrimitive)header.GetChildAt(1);
            if (border.Visibility == ElementVisibility.Visible)
            {
                using (var pen = new Pen(border.ForeColor.IsEmpty ? SystemColors.ControlDark : border.ForeColor))
                    e.Graphics.DrawRectangle(pen, contentBounds.X, contentBounds.Y, contentBounds.Width - 1, contentBounds.Height - 1);
            }
            var textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
            var textBounds = new Rectangle(HeaderMargin.Left + 6, 0, textSize.Width, headerHeight);
            using (var back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, textBounds);
            TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// The calendar a date-time picker drops down.
    /// </summary>
    public class RadCalendar
    {
        public RadCalendar()
        {
            ClearButton = new RadItem();
        }

        /// <summary>
        /// Months moved by one fast-navigation step.
        /// </summary>
        public int FastNavigationStep { get; set; }

        public bool ShowFooter { get; set; }

        public RadItem ClearButton { get; private set; }
    }

    /// <summary>
    /// The drop-down of a date-time picker; Opened is raised when it opens.
    /// </summary>
    public class RadDateTimePickerDropDown
    {
        public RadDateTimePickerDropDown()
        {
            SizingGrip = new RadElement();
        }

        public event EventHandler Opened;

        public RadElement SizingGrip { get; private set; }

        public Color BackColor { get; set; }

        internal void OnOpened(object sender, EventArgs e)
        {
            if (Opened != null)
                Opened(sender, e);
        }
    }

    /// <summary>
    /// A date-time picker's calendar behaviour: the calendar and the drop-down that holds it.
    /// </summary>
    public class RadDateTimePickerCalendar
    {
        public RadDateTimePickerCalendar()
        {
            Calendar = new RadCalendar();
            PopupControl = new RadDateTimePickerDropDown();
        }

        public RadCalendar Calendar { get; private set; }

        public RadDateTimePickerDropDown PopupControl { get; private set; }
    }

    /// <summary>
    /// The element of a date-time picker.
    /// </summary>
    public class RadDateTimePickerElement : RadItem
    {
        private readonly RadDateTimePickerCalendar behavior = new RadDateTimePickerCalendar();

        /// <summary>
        /// The picker's current behaviour, which here is always its calendar.
        /// </summary>
        public object GetCurrentBehavior()
        {
            return behavior;
        }
    }

    /// <summary>
    /// A date-time picker.
    /// </summary>
    public class RadDateTimePicker : DateTimePicker
    {
        public RadDateTimePicker()
        {
            DateTimePickerElement = new RadDateTimePickerElement();
        }

        public string ThemeName { get; set; }

        public RadDateTimePickerElement DateTimePickerElement { get; private set; }

        protected override void OnDropDown(EventArgs eventargs)
        {
            base.OnDropDown(eventargs);
            ((RadDateTimePickerCalendar)DateTimePickerElement.GetCurrentBehavior()).PopupControl.OnOpened(this, eventargs);
        }
    }

    /// <summary>
    /// Draws an element's fill, border and text into a control.
    /// </summary>
    internal static class ElementPainter
    {
        public static void Paint(Graphics g, Rectangle bounds, RadElement element, string text, Control control)
        {
            if (element.Visibility != ElementVisibility.Visible)
                return;
            var fill = (FillPrimitive)element.GetChildAt(0);
            if (fill.Visibility == ElementVisibility.Visible && !fill.BackColor.IsEmpty)
            {
                g.SmoothingMode = fill.SmoothingMode;
                if (fill.NumberOfColors > 1 && !fill.BackColor2.IsEmpty && bounds.Width > 0 && bounds.Height > 0)
                {
                    using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(bounds, fill.BackColor, fill.BackColor2, 90f))
                        g.FillRectangle(brush, bounds);
                }
                else
                {
                    using (var brush = new SolidBrush(fill.BackColor))
                        g.FillRectangle(brush, bounds);
                }
            }
            var border = (BorderPrimitive)element.GetChildAt(1);
            if (border.Visibility == ElementVisibility.Visible)
            {
                Color color = border.ForeColor.IsEmpty ? SystemColors.ControlDark : border.ForeColor;
                if (border.BoxStyle == BorderBoxStyle.FourBorders)
                {
                    Color top = border.TopColor.IsEmpty ? color : border.TopColor;
                    DrawSide(g, top, border.Width, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                    DrawSide(g, color, border.LeftWidth, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
                    DrawSide(g, color, border.RightWidth, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom);
                    DrawSide(g, color, border.BottomWidth, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                }
                else if (border.Width > 0f)
                {
                    using (var pen = new Pen(color, border.Width))
                        g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }
            if (element.Children.Count > 2 && !string.IsNullOrEmpty(text))
            {
                var textElement = (TextPrimitive)element.GetChildAt(2);
                if (textElement.Visibility == ElementVisibility.Visible)
                {
                    TextRenderer.DrawText(g, text, textElement.Font ?? control.Font, Rectangle.Inflate(bounds, -2, 0),
                        textElement.ForeColor.IsEmpty ? control.ForeColor : textElement.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        private static void DrawSide(Graphics g, Color color, float width, int x1, int y1, int x2, int y2)
        {
            if (width <= 0f)
                return;
            using (var pen = new Pen(color, width))
                g.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}
