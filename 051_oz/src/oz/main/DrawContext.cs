using System.Windows.Controls;

namespace oz.main
{
    /// <summary>
    /// Where a browser host has the viewer draw its active page view: the panel it hands over.
    /// </summary>
    internal class DrawContext
    {
        public Panel Graphics;

        public DrawContext(Panel graphics)
        {
            Graphics = graphics;
        }
    }
}
