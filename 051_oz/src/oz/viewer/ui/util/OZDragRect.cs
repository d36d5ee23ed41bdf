/*
 * Tracks a mouse drag rectangle: clickPoint stores where the drag starts, and each drawDragRect
 * call with the newest point draws the rectangle built from the start and that point, and keeps it
 * as the drag area. clickPoint must come first, because both rectangles drawn are built from the
 * stored click point.
 */
using oz.viewer.ui.item;
using System.Windows;

namespace oz.viewer.ui.util
{
    using OZRect = oz.@internal.OZRect;

    class OZDragRect
    {
        OZRect dragArea = new OZRect();
        OZStroke stroke;
        OZColor lineColor;
        OZColor xorColor;
        Point clickedP;
        Point currentP;
        Point xorP;
        bool draged = false;

        public OZDragRect(OZStroke stroke, OZColor lineColor, OZColor xorColor)
        {
            this.stroke = stroke;
            this.lineColor = lineColor;
            this.xorColor = xorColor;
        }

        public void clickPoint(Point p)
        {
            currentP = clickedP = p;
        }

        public void drawDragRect(OZGraphics g, Point p, bool isDraging)
        {
            g.setColor(lineColor);
            g.setStroke(stroke);

            // Moves the point from the previous call into xorP before replacing currentP; right
            // after clickPoint, both hold the click point.
            xorP = currentP;
            currentP = p;

            if (isDraging)
            {
                var rectP = OZUIConst.moveDragLabel(clickedP, currentP);
                g.drawRect(rectP.x, rectP.y, rectP.width, rectP.height);
                dragArea.left = (int)rectP.x;
                dragArea.top = (int)rectP.y;
                dragArea.right = (int)(rectP.x + rectP.width);
                dragArea.bottom = (int)(rectP.y + rectP.height);
                draged = true;
            }
            else
            {
                // A non-dragging call clears the flag but leaves dragArea holding the last
                // rectangle.
                draged = false;
            }

            if (draged)
            {
                // Also draws the rectangle from the click point to the previous point, with the
                // same color and stroke.
                var rectP = OZUIConst.moveDragLabel(clickedP, xorP);
                g.drawRect(rectP.x, rectP.y, rectP.width, rectP.height);
            }
        }

        public OZRect getDragArea()
        {
            return dragArea;
        }

        public bool isDragingEnd()
        {
            return draged;
        }
    }
}
