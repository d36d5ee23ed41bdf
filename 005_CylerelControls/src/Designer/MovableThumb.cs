/*
 * Moves its target around the host Canvas by adding each drag step to the target's Canvas.Left and
 * Canvas.Top.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace Cylerel.Controls.Designer
{
    public class MovableThumb : DesignerElementThumb
    {
        IMovable movable;
        public MovableThumb()
        {
            DragDelta += new DragDeltaEventHandler(MovableThumb_DragDelta);
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            movable = TargetControl as IMovable;

        }

        private void MovableThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Only a target that implements IMovable can stop a move through CanMove; any other
            // target moves on every drag step.
            if (movable != null)
            {
                if (!movable.CanMove) return;
            }
            //Setting change position for targetcontrol
            #region Adjust position mechanisms
            double left = Canvas.GetLeft(TargetControl);
            // For example, Left 10 and a HorizontalChange of 5 place the target at 15.
            Canvas.SetLeft(TargetControl, (double.IsNaN(left) ? 0 : left) + e.HorizontalChange);
            // Canvas.GetTop returns NaN when Top was never set, so it is treated as 0.
            double top = Canvas.GetTop(TargetControl);
            Canvas.SetTop(TargetControl, (double.IsNaN(top) ? 0 : top) + e.VerticalChange);
            #endregion
        }
    }
}
