using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace DraraLio.Component
{
    /// <summary>
    /// An element that stacks its items in a row or, with StackLayout.Orientation Vertical, in a column
    /// (child 0 is that StackLayoutPanel, which holds the items). It takes at least DefaultSize and
    /// MinSize, is filled with its BackColor when it has one, and tells its behaviours when the mouse
    /// comes onto it or leaves it.
    /// </summary>
    public class RadStackItemsPanelElement : RadItem
    {
        private readonly List<WelcomeScreenMouseOverBehavior> behaviors = new List<WelcomeScreenMouseOverBehavior>();

        public RadStackItemsPanelElement() : base(new StackLayoutPanel())
        {
            Items = new ItemCollection(StackLayout);
        }

        /// <summary>
        /// The panel that lays out the items.
        /// </summary>
        public StackLayoutPanel StackLayout
        {
            get { return (StackLayoutPanel)GetChildAt(0); }
        }

        public ItemCollection Items { get; private set; }

        public Size DefaultSize { get; set; }

        public Size MinSize { get; set; }

        /// <summary>
        /// Whether the mouse is over this element; set by the RadStackItemsPanel that shows it.
        /// </summary>
        public bool IsMouseOver { get; private set; }

        /// <summary>
        /// Where the element was last laid out, in the coordinates of its control.
        /// </summary>
        public Rectangle Bounds { get; private set; }

        public void AddBehavior(WelcomeScreenMouseOverBehavior behavior)
        {
            behaviors.Add(behavior);
        }

        /// <summary>
        /// Sets IsMouseOver here and below from the mouse position, telling the behaviours of each
        /// element whose state changes; true when any changed.
        /// </summary>
        internal bool UpdateMouseOver(Point location)
        {
            bool changed = false;
            bool over = Visibility == ElementVisibility.Visible && Bounds.Contains(location);
            if (over != IsMouseOver)
            {
                IsMouseOver = over;
                foreach (WelcomeScreenMouseOverBehavior behavior in behaviors)
                    behavior.OnMouseOverChanged(this);
                changed = true;
            }
            foreach (RadElement child in StackLayout.Children)
            {
                RadStackItemsPanelElement stack = child as RadStackItemsPanelElement;
                if (stack != null && stack.UpdateMouseOver(location))
                    changed = true;
            }
            return changed;
        }

        /// <summary>
        /// The size the element needs with its items, no smaller than DefaultSize and MinSize.
        /// </summary>
        internal Size Measure(Font font)
        {
            bool vertical = StackLayout.Orientation == Orientation.Vertical;
            int width = 0, height = 0;
            foreach (RadElement child in VisibleChildren())
            {
                Size size = MeasureChild(child, font, Math.Max(DefaultSize.Width, MinSize.Width));
                if (vertical)
                {
                    width = Math.Max(width, size.Width);
                    height += size.Height;
                }
                else
                {
                    width += size.Width;
                    height = Math.Max(height, size.Height);
                }
            }
            return new Size(Math.Max(width, Math.Max(DefaultSize.Width, MinSize.Width)),
                Math.Max(height, Math.Max(DefaultSize.Height, MinSize.Height)));
        }

        /// <summary>
        /// Places the element and its items in the given bounds and draws them.
        /// </summary>
        internal void Paint(Graphics g, Rectangle bounds, Font font, Color foreColor)
        {
            Bounds = bounds;
            if (!BackColor.IsEmpty && BackColor.A > 0)
            {
                using (var brush = new SolidBrush(BackColor))
                    g.FillRectangle(brush, bounds);
            }

            bool vertical = StackLayout.Orientation == Orientation.Vertical;
            var children = new List<RadElement>(VisibleChildren());
            var sizes = children.ConvertAll(child => MeasureChild(child, font, bounds.Width));
            int total = 0;
            foreach (Size size in sizes)
                total += size.Width;
            if (!vertical && total > bounds.Width)
            {
                // A row too wide for its bounds shrinks its items alike, none below its MinSize.
                for (int i = 0; i < sizes.Count; i++)
                {
                    RadStackItemsPanelElement stack = children[i] as RadStackItemsPanelElement;
                    int least = stack == null ? 0 : stack.MinSize.Width + stack.Margin.Horizontal;
                    sizes[i] = new Size(Math.Max(least, sizes[i].Width * bounds.Width / total), sizes[i].Height);
                }
            }

            int offset = vertical ? bounds.Top : bounds.Left;
            for (int i = 0; i < children.Count; i++)
            {
                RadElement child = children[i];
                Size size = sizes[i];
                Rectangle slot = vertical
                    ? new Rectangle(bounds.Left, offset, bounds.Width, size.Height)
                    : new Rectangle(offset, bounds.Top, size.Width, bounds.Height);
                offset += vertical ? size.Height : size.Width;
                PaintChild(g, child, slot, font, ForeColor.IsEmpty ? foreColor : ForeColor);
            }
        }

        private IEnumerable<RadElement> VisibleChildren()
        {
            foreach (RadElement child in StackLayout.Children)
            {
                if (child.Visibility == ElementVisibility.Visible)
                    yield return child;
            }
        }

        private static Size MeasureChild(RadElement child, Font font, int width)
        {
            Padding margin = child.Margin;
            RadStackItemsPanelElement stack = child as RadStackItemsPanelElement;
            if (stack != null)
                return stack.Measure(font) + margin.Size;

            RadImageItem image = child as RadImageItem;
            if (image != null)
                return (image.Image == null ? Size.Empty : image.Image.Size) + margin.Size;

            RadLabelElement label = child as RadLabelElement;
            if (label != null && !string.IsNullOrEmpty(label.Text))
            {
                int textWidth = Math.Max(1, width - margin.Horizontal);
                Size text = label.TextWrap
                    ? TextRenderer.MeasureText(label.Text, label.Font ?? font, new Size(textWidth, int.MaxValue), TextFormatFlags.WordBreak)
                    : TextRenderer.MeasureText(label.Text, label.Font ?? font);
                return text + margin.Size;
            }
            return margin.Size;
        }

        private static void PaintChild(Graphics g, RadElement child, Rectangle slot, Font font, Color foreColor)
        {
            Padding margin = child.Margin;
            Rectangle inner = new Rectangle(slot.Left + margin.Left, slot.Top + margin.Top,
                Math.Max(0, slot.Width - margin.Horizontal), Math.Max(0, slot.Height - margin.Vertical));

            RadStackItemsPanelElement stack = child as RadStackItemsPanelElement;
            if (stack != null)
            {
                stack.Paint(g, inner, font, foreColor);
                return;
            }

            RadImageItem image = child as RadImageItem;
            if (image != null && image.Image != null)
            {
                if (!image.BackColor.IsEmpty && image.BackColor.A > 0)
                {
                    using (var brush = new SolidBrush(image.BackColor))
                        g.FillRectangle(brush, inner);
                }
                int x = inner.Left + (inner.Width - image.Image.Width) / 2;
                g.DrawImage(image.Image, new Rectangle(x, inner.Top, image.Image.Width, image.Image.Height));
                return;
            }

            RadLabelElement label = child as RadLabelElement;
            if (label != null && !string.IsNullOrEmpty(label.Text))
            {
                g.TextRenderingHint = label.TextRenderingHint;
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | (label.TextWrap ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(g, label.Text, label.Font ?? font, inner, label.ForeColor.IsEmpty ? foreColor : label.ForeColor, flags);
            }
        }

        /// <summary>
        /// The items of a RadStackItemsPanelElement, kept as the children of its StackLayoutPanel.
        /// </summary>
        public class ItemCollection : Collection<RadItem>
        {
            private readonly RadElement owner;

            internal ItemCollection(RadElement owner)
            {
                this.owner = owner;
            }

            public void AddRange(params RadItem[] items)
            {
                foreach (RadItem item in items)
                    Add(item);
            }

            protected override void InsertItem(int index, RadItem item)
            {
                base.InsertItem(index, item);
                owner.Children.Insert(index, item);
            }

            protected override void SetItem(int index, RadItem item)
            {
                base.SetItem(index, item);
                owner.Children[index] = item;
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                owner.Children.RemoveAt(index);
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                owner.Children.Clear();
            }
        }
    }
}
