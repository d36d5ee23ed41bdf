/*
 * Parks floating elements of a canvas in numbered slots along its bottom edge. AddItem records an
 * element's position and size, takes the lowest free slot (the slot array doubles when full),
 * shrinks the element to a fixed size and places it. RemoveItem restores the recorded bounds and
 * frees the slot. The dictionary and the slot array are kept in step by these two methods, and a
 * canvas resize places every occupied slot again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// 容纳最小化控件MinimizedControlManager类
    /// </summary>
    public class MinimizedControlManager
    {
        /// <summary>
        /// The shrunk size of a minimized element; it also serves as the width and height of one
        /// slot.
        /// </summary>
        public const double minimizedWidth = 100;
        public const double minimizedHeight = 25;

        Canvas dragCanvas;
        /// <summary>
        /// Bounds held before minimizing, keyed by element; membership here is what IsMinimizedItem
        /// checks.
        /// </summary>
        Dictionary<FrameworkElement, Rect> minimizedFloatingItemDic = new Dictionary<FrameworkElement, Rect>();
        //最小化区域为底部从左侧到右侧
        FrameworkElement[] minimizedItems = new FrameworkElement[2];

        public MinimizedControlManager(Canvas canvas)
        {
            this.dragCanvas = canvas;
            this.dragCanvas.SizeChanged += new SizeChangedEventHandler(dragCanvas_SizeChanged);
        }

        void dragCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The number of slots per row depends on the canvas width, so every occupied slot is
            // placed again after a resize.
            for (int i = 0; i < minimizedItems.Length; i++)
            {
                if (minimizedItems[i] != null)
                {
                    this.MinimizeItem(minimizedItems[i], i);
                }
            }
        }

        /// <summary>
        /// 判断Item是否是最小化Item
        /// </summary>
        public bool IsMinimizedItem(FrameworkElement item)
        {
            return minimizedFloatingItemDic.Keys.Contains(item);
        }

        #region ----------
        /// <summary>
        /// 添加某个最小化item
        /// </summary>
        public void AddItem(FrameworkElement item)
        {
            // Dictionary.Add throws for an element that is already minimized, so callers check
            // IsMinimizedItem first. Canvas.GetLeft and Canvas.GetTop give NaN when unset, and
            // RemoveItem restores that NaN.
            minimizedFloatingItemDic.Add(item,
                new Rect(
                    Canvas.GetLeft(item),
                    Canvas.GetTop(item),
                    item.ActualWidth,
                    item.ActualHeight));

            var index = GetInsertIndex();
            minimizedItems[index] = item;

            item.Width = minimizedWidth;
            item.Height = minimizedHeight;

            MinimizeItem(item, index);

        }

        /// <summary>
        /// 将item定位到底部状态栏
        /// </summary>
        private void MinimizeItem(FrameworkElement item, int insertIndex)
        {
            // The number of slots per row comes from minimizedWidth (at least one), and rows stack
            // upward using minimizedHeight. Example: canvas width 350, minimizedWidth 100 gives 3 per
            // row, so slot 4 lands in row 1, column 1.
            int col = Math.Max(1, (int)(this.dragCanvas.ActualWidth / minimizedWidth));
            var minRow = insertIndex / col;
            var minCol = insertIndex % col;

            Canvas.SetLeft(item, minCol * minimizedWidth);
            // Rows stack up from the bottom edge. Example: canvas height 400, row 1 gives top 350.
            Canvas.SetTop(item, this.dragCanvas.ActualHeight - minimizedHeight * (minRow + 1));
        }

        /// <summary>
        /// 移除item
        /// </summary>
        public void RemoveItem(FrameworkElement item)
        {
            // Elements that were never minimized are left untouched.
            if (!minimizedFloatingItemDic.Keys.Contains(item))
                return;

            Rect r = minimizedFloatingItemDic[item];
            item.Width = r.Width;
            item.Height = r.Height;

            Canvas.SetLeft(item, r.Left);
            Canvas.SetTop(item, r.Top);

            minimizedFloatingItemDic.Remove(item);

            // IndexOf throws InvalidOperationException when the element holds no slot; AddItem
            // always gives a slot to each element it adds to the dictionary.
            minimizedItems[this.IndexOf(item)] = null;
        }

        /// <summary>
        /// 获取插入位置
        /// </summary>
        private int GetInsertIndex()
        {
            int i;
            // Returns the lowest empty slot, so slots freed by RemoveItem are used again first.
            for (i = 0; i < minimizedItems.Length; i++)
            {
                if (minimizedItems[i] == null)
                {
                    return i;
                }
            }

            // All slots are taken: the array doubles and the first new slot is returned. Example:
            // 2 full slots become an array of 4, and slot 2 is returned.
            i = minimizedItems.Length;
            FrameworkElement[] temp = new FrameworkElement[minimizedItems.Length * 2];
            minimizedItems.CopyTo(temp, 0);
            minimizedItems = temp;

            return i;
        }

        /// <summary>
        /// 查找item固定的位置
        /// </summary>
        private int IndexOf(FrameworkElement item)
        {
            // Matches by reference.
            for (int i = 0; i < minimizedItems.Length; i++)
            {
                if (minimizedItems[i] == item)
                {
                    return i;
                }
            }

            throw new InvalidOperationException();
        }
        #endregion
    }
}
