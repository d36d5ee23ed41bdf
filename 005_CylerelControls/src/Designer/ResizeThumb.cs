/*
 * Resizes its target by dragging one edge, chosen by the thumb's own VerticalAlignment and
 * HorizontalAlignment. Each drag step sets Height and Width from the current ActualHeight and
 * ActualWidth and, for a top or left edge, shifts Canvas.Top or Canvas.Left so the opposite edge
 * stays put. Dragging an edge past the opposite one flips the target through the base class's
 * scale transform, and the flip then swaps which edge the thumb moves. A target that implements
 * IResizable can switch resizing off, which also swaps the cursor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;


namespace Cylerel.Controls.Designer
{
    public class ResizeThumb : DesignerElementThumb
    {
        private IResizable resizable;
        /// <summary>
        /// Cursor shown before resizing was switched off, put back when it is switched on again.
        /// </summary>
        Cursor tempCursor;

        public ResizeThumb()
        {
            DragDelta += new DragDeltaEventHandler(ResizeThumb_DragDelta);
        }

        private static double CanvasTopOrZero(UIElement element)
        {
            double top = Canvas.GetTop(element);
            return double.IsNaN(top) ? 0 : top;
        }

        private static double CanvasLeftOrZero(UIElement element)
        {
            double left = Canvas.GetLeft(element);
            return double.IsNaN(left) ? 0 : left;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            resizable = TargetControl as IResizable;

            if (resizable != null)
            {
                resizable.CanResizeChanged += new EventHandler(Resizable_CanResizeChanged);
            }
        }

        private void Resizable_CanResizeChanged(object sender, EventArgs e)
        {
            if (!resizable.CanResize)
            {
                tempCursor = this.Cursor;
                this.Cursor = Cursors.Arrow;

            }
            else
            {
                this.Cursor = tempCursor;
            }
        }

        private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (resizable != null)
            {
                if (!resizable.CanResize)
                    return;
            }

            if (TargetControl != null)
            {

                double changeWidth = 0;
                double changeHeight = 0;

                double newHeight = 0;
                double newWidth = 0;
                //Setting change size/position for targetcontrol
                #region Adjust size and position mechanisms
                switch (VerticalAlignment)
                {
                    case VerticalAlignment.Top:
                        changeHeight = e.VerticalChange;
                        if (!VerticalIsInversed)
                        {
                            // Dragging the top edge down by 10 moves Top from 100 to 110, and
                            // below Height shrinks from 50 to 40.
                            Canvas.SetTop(TargetControl, CanvasTopOrZero(TargetControl) + changeHeight);
                        }
                        break;
                    case VerticalAlignment.Bottom:
                        // For the bottom edge a drag down of 10 gives -10 here, so Height grows
                        // from 50 to 60 and Top stays.
                        changeHeight = e.VerticalChange * -1;
                        if (VerticalIsInversed)
                        {
                            Canvas.SetTop(TargetControl, CanvasTopOrZero(TargetControl) - changeHeight);
                        }
                        break;
                }
                // Once flipped, the thumb aligned Top acts as a bottom edge and the one aligned
                // Bottom as a top edge, so the sign turns here to match the Top shift done above.
                if (VerticalIsInversed)
                {
                    changeHeight *= -1;
                }
                newHeight = TargetControl.ActualHeight - changeHeight;
                if (newHeight >= 0)
                {
                    TargetControl.Height = newHeight;
                }
                else
                {
                    // A negative size means the edge crossed the opposite one; Top 100, Height 40
                    // and a drag down of 50 give Top 150 and newHeight -10, so Top becomes 140,
                    // Height 10 and the target flips.
                    Canvas.SetTop(TargetControl, CanvasTopOrZero(TargetControl) + newHeight);
                    TargetControl.Height = newHeight * -1;
                    InverseVertical();
                }
                switch (HorizontalAlignment)
                {
                    case HorizontalAlignment.Left:
                        changeWidth = e.HorizontalChange;
                        if (!HorizontalIsInversed)
                        {
                            Canvas.SetLeft(TargetControl, CanvasLeftOrZero(TargetControl) + changeWidth);
                        }
                        break;
                    case HorizontalAlignment.Right:
                        changeWidth = e.HorizontalChange * -1;
                        if (HorizontalIsInversed)
                        {
                            Canvas.SetLeft(TargetControl, CanvasLeftOrZero(TargetControl) - changeWidth);
                        }
                        break;
                }
                if (HorizontalIsInversed)
                {
                    changeWidth *= -1;
                }
                // The thumb sits inside the target, so the drag change comes in the target's own
                // rotated axes and already runs along its width, as the height change does.
                newWidth = TargetControl.ActualWidth - changeWidth;
                if (newWidth >= 0)
                {
                    TargetControl.Width = newWidth;
                }
                else
                {
                    // Same crossing rule as for the height: Left moves back by the overshoot
                    // before the width is made positive and the target flips.
                    Canvas.SetLeft(TargetControl, CanvasLeftOrZero(TargetControl) + newWidth);
                    TargetControl.Width = newWidth * -1;
                    InverseHorizontal();
                }
                #endregion
            }
        }
    }


}
