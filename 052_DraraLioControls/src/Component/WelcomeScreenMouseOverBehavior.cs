using System.Drawing;

namespace DraraLio.Component
{
    /// <summary>
    /// Highlights a tile of a welcome screen while the mouse is over it: the tile takes the hover
    /// colour and gets its own colour back when the mouse leaves.
    /// </summary>
    public class WelcomeScreenMouseOverBehavior
    {
        private static readonly Color HoverBackColor = Color.FromArgb(221, 234, 250);

        private Color normalBackColor;

        public virtual void OnMouseOverChanged(RadStackItemsPanelElement element)
        {
            if (element.IsMouseOver)
            {
                normalBackColor = element.BackColor;
                element.BackColor = HoverBackColor;
            }
            else
            {
                element.BackColor = normalBackColor;
            }
        }
    }
}
