/*
 * Draws a red bar two units high just below the adorned element's rendered area, across its full
 * width; a 100 by 20 element gets a bar at (0, 20) sized 100 by 2.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 장식된 요소의 아래쪽에 빨간 선을 그리는 Adorner 클래스입니다.
    /// </summary>
    public sealed class TemplatedForceAdorner : Adorner
    {

        protected override void OnRender(DrawingContext drawingContext)
        {
            Rect adornerRect = new Rect(AdornedElement.RenderSize);
            adornerRect.Location = new Point(adornerRect.X, adornerRect.Y + adornerRect.Height);
            adornerRect.Height = 2;
            drawingContext.DrawRectangle(Brushes.Red, null, adornerRect);
        }

        public TemplatedForceAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
        }
    }
}
