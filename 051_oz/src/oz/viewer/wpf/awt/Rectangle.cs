namespace oz.viewer.wpf.awt
{
    /// <summary>
    /// A rectangle by its left, top, width and height.
    /// </summary>
    internal class Rectangle
    {
        public double x;
        public double y;
        public double width;
        public double height;

        public Rectangle()
        {
        }

        public Rectangle(double x, double y, double width, double height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>
    /// Told when a component's size changes.
    /// </summary>
    internal interface ComponentListener
    {
        void componentResized(object sender, System.Windows.SizeChangedEventArgs e);
    }
}
