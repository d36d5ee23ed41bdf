// Stand-in for the element tree of the WinForms control suite (Telerik.WinControls, .Primitives, .Layouts): each
// control keeps a tree of elements the designer code reaches through GetChildAt to set colours, borders, text and
// visibility. The controls that read the elements when they draw (RadPanel, RadGroupBox) do so in Controls.cs.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Whether an element is drawn and takes space.
    /// </summary>
    public enum ElementVisibility
    {
        Visible,
        Collapsed,
    }

    /// <summary>
    /// How a border is drawn.
    /// </summary>
    public enum BorderBoxStyle
    {
        SingleBorder,
        FourBorders,
    }

    /// <summary>
    /// A node of a control's element tree.
    /// </summary>
    public class RadElement
    {
        private readonly List<RadElement> children = new List<RadElement>();

        public RadElement(params RadElement[] children)
        {
            this.children.AddRange(children);
            Visibility = ElementVisibility.Visible;
        }

        public IList<RadElement> Children
        {
            get { return children; }
        }

        public RadElement GetChildAt(int index)
        {
            return children[index];
        }

        public string Name { get; set; }

        public ElementVisibility Visibility { get; set; }

        public Padding Padding { get; set; }

        public Padding Margin { get; set; }

        public ContentAlignment Alignment { get; set; }

        public bool StretchHorizontally { get; set; }

        /// <summary>
        /// Whether the designer writes out this element's property values.
        /// </summary>
        public bool SerializeProperties { get; set; }

        /// <summary>
        /// Whether mouse input on this element is passed on to its parent.
        /// </summary>
        public bool NotifyParentOnMouseInput { get; set; }

        /// <summary>
        /// Whether this element handles mouse input itself.
        /// </summary>
        public bool ShouldHandleMouseInput { get; set; }
    }

    /// <summary>
    /// An element that is drawn with colours and a font; Color.Empty and null mean the control's own.
    /// </summary>
    public class VisualElement : RadElement
    {
        public VisualElement(params RadElement[] children) : base(children)
        {
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public SmoothingMode SmoothingMode { get; set; }
    }

    /// <summary>
    /// An element with text that the user can act on.
    /// </summary>
    public class RadItem : VisualElement
    {
        public RadItem(params RadElement[] children) : base(children)
        {
        }

        public string Text { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }
    }

    /// <summary>
    /// The root of a control's element tree.
    /// </summary>
    public class RootRadElement : RadElement
    {
        public RootRadElement(params RadElement[] children) : base(children)
        {
        }
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>
    /// Fills an element's background, in one colour or a gradient of NumberOfColors colours.
    /// </summary>
    public class FillPrimitive : VisualElement
    {
        public FillPrimitive()
        {
            NumberOfColors = 1;
        }

        public Color BackColor2 { get; set; }

        public int NumberOfColors { get; set; }
    }

    /// <summary>
    /// Draws an element's border: ForeColor and Width for a single border; for four borders, TopColor and Width on top
    /// and ForeColor with the side widths elsewhere.
    /// </summary>
    public class BorderPrimitive : VisualElement
    {
        public BorderPrimitive()
        {
            Width = 1f;
            LeftWidth = RightWidth = BottomWidth = 1f;
        }

        public BorderBoxStyle BoxStyle { get; set; }

        public float Width { get; set; }

        public float LeftWidth { get; set; }

        public float RightWidth { get; set; }

        public float BottomWidth { get; set; }

        public Color TopColor { get; set; }

        public Color LeftShadowColor { get; set; }

        public Color TopShadowColor { get; set; }

        public Color RightShadowColor { get; set; }

        public Color BottomShadowColor { get; set; }
    }

    /// <summary>
    /// Draws an element's text.
    /// </summary>
    public class TextPrimitive : VisualElement
    {
    }
}

namespace Telerik.WinControls.Layouts
{
    /// <summary>
    /// Lays its children out in a row or a column.
    /// </summary>
    public class StackLayoutPanel : RadElement
    {
        public Orientation Orientation { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The element of a panel: background, border and text.
    /// </summary>
    public class RadPanelElement : RadItem
    {
        public RadPanelElement() : base(new Primitives.FillPrimitive(), new Primitives.BorderPrimitive(), new Primitives.TextPrimitive())
        {
        }
    }

    /// <summary>
    /// A text label item.
    /// </summary>
    public class RadLabelElement : RadItem
    {
        public bool TextWrap { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    /// <summary>
    /// An image item.
    /// </summary>
    public class RadImageItem : RadItem
    {
        public Image Image { get; set; }
    }
}
