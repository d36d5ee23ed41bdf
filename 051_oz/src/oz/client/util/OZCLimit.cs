/*
 * Holds layout bounds and records the largest top and left ever set as maxHeight and maxWidth.
 */
namespace oz.client.util
{
    internal class OZCLimit
    {
        private double top, bottom, left, right, maxWidth, maxHeight;
        public OZCLimit() : this(0.0, 0.0) {}
        public OZCLimit(double t, double b) { top = t; bottom = b; }
        public double getTop() { return top; }
        /// <summary>
        /// This only raises maxHeight, while setMaxHeight can also lower it.
        /// </summary>
        public void setTop(double t) { top = t; if (top > maxHeight) maxHeight = top; }
        public void setMaxHeight(double h) { maxHeight = h; }
        public double getMaxHeight() { return maxHeight; }
        public double getLeft() { return left; }
        public void setLeft(double l) { left = l; if (left > maxWidth) maxWidth = left; }
        public void setMaxWidth(double w) { maxWidth = w; }
        public double getMaxWidth() { return maxWidth; }
        public double getRight() { return right; }
        public void setRight(double r) { right = r; }
        public double getBottom() { return bottom; }
        public void setBottom(double b) { bottom = b; }
        /// <summary>
        /// With top 10 and bottom 25 this gives 15; it turns negative if top passes bottom.
        /// </summary>
        public double getGap() { return bottom - top; }
        public double getWidth() { return right - left; }
        /// <summary>
        /// Top only moves down: top 5 with t 8 becomes 8, but t 3 leaves it at 5.
        /// </summary>
        public void setLimitTop(double t) { if (top < t) top = t; if (top > maxHeight) maxHeight = top; }
    }
}
