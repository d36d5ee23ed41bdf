/*
 * Extension methods on Canvas for stacking order. BringItToFront lowers each child above the
 * target by one, which closes the gap the target leaves, then puts the target one above the
 * highest value left. GetItemHasMaxZIndex finds the topmost child while skipping one given
 * element.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// WPF控件的帮助类,提供一些方法帮助操作控件
    /// </summary>
    public static class WPFControlHelper
    {
        /// <summary>
        /// 使某个具体的控件显示在最前
        /// </summary>
        /// <param name="canvas">canvas容器</param>
        /// <param name="targetElement">需要显示在最前的控件</param>
        public static void BringItToFront(this Canvas canvas, UIElement targetElement)
        {
            if (!canvas.Children.Contains(targetElement))
                return;

            var targetElementIndex = Panel.GetZIndex(targetElement);

            // Example: Z values 0, 1 and 2 with the target at 1. The child at 2 drops to 1, the
            // maximum becomes 1, and the target is set to 2.
            foreach (UIElement ue in canvas.Children)
            {
                var indexValue = Panel.GetZIndex(ue);
                if (indexValue > targetElementIndex)
                    Panel.SetZIndex(ue, --indexValue);
            }

            var maxIndex = canvas.Children.Cast<UIElement>().Max(s => Panel.GetZIndex(s));
            Panel.SetZIndex(targetElement, maxIndex + 1);
        }


        /// <summary>
        /// 获取控件中zindex值最大的控件项
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="exceptItem">排除的控件.不需要检查的具体某个控件实例</param>
        /// <returns>zindex值最大的空间项</returns>
        public static UIElement GetItemHasMaxZIndex(this Canvas canvas, UIElement exceptItem)
        {
            UIElement tempItem = null;
            int tempValue = 0;
            foreach (UIElement ue in canvas.Children)
            {
                int indexValue = Panel.GetZIndex(ue);
                // The <= lets a later child win a tie. Since the search starts from 0, the result
                // is null when every other child has a negative Z value.
                if (tempValue <= indexValue
                    && ue != exceptItem)
                {
                    tempValue = indexValue;
                    tempItem = ue;
                }
            }

            return tempItem;
        }
    }
}
