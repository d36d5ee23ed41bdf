using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Cylerel.Controls
{
    /// <summary>
    /// 떠 있는 창(FloatingControlItem)들을 담는 컨트롤입니다. Items lie on a Canvas where they can be
    /// moved, resized, minimized to the bottom edge and closed; the selected item is drawn on top.
    /// When its last item is closed the control leaves the panel that holds it.
    /// </summary>
    public class FloatingControl : Selector
    {
        private MinimizedControlManager minimizedControlManager;

        static FloatingControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FloatingControl), new FrameworkPropertyMetadata(typeof(FloatingControl)));
        }

        public FloatingControl()
        {
            CommandBindings.Add(new CommandBinding(FloatingControlItem.MinimizeCommand, MinimizeCommand_Executed));
            CommandBindings.Add(new CommandBinding(FloatingControlItem.CloseCommand, CloseCommand_Executed));
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is FloatingControlItem;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new FloatingControlItem();
        }

        /// <summary>
        /// A generated container shows its item as Content. Each container is placed in the middle
        /// of the control when it first loads, unless its position was set.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            FloatingControlItem container = (FloatingControlItem)element;
            if (container != item)
            {
                container.Header = null;
                container.Content = item;
            }
            container.Loaded += new RoutedEventHandler(Container_Loaded);
        }

        private void Container_Loaded(object sender, RoutedEventArgs e)
        {
            FloatingControlItem container = (FloatingControlItem)sender;
            container.Loaded -= new RoutedEventHandler(Container_Loaded);
            if (double.IsNaN(Canvas.GetLeft(container)))
            {
                Canvas.SetLeft(container, System.Math.Max(0, (ActualWidth - container.ActualWidth) / 2));
            }
            if (double.IsNaN(Canvas.GetTop(container)))
            {
                Canvas.SetTop(container, System.Math.Max(0, (ActualHeight - container.ActualHeight) / 2));
            }
            container.IsSelected = true;
        }

        /// <summary>
        /// A press anywhere on an item selects it.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            FloatingControlItem container = ContainerFromElement(e.OriginalSource as DependencyObject) as FloatingControlItem;
            if (container != null && container.CanSelectable)
            {
                container.IsSelected = true;
            }
        }

        /// <summary>
        /// Keeps the containers' IsSelected in step with SelectedItem and brings the selected one
        /// to the front.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            foreach (object item in e.RemovedItems)
            {
                FloatingControlItem container = ItemContainerGenerator.ContainerFromItem(item) as FloatingControlItem;
                if (container != null) container.IsSelected = false;
            }
            foreach (object item in e.AddedItems)
            {
                FloatingControlItem container = ItemContainerGenerator.ContainerFromItem(item) as FloatingControlItem;
                if (container == null) continue;
                container.IsSelected = true;
                Canvas canvas = VisualTreeHelper.GetParent(container) as Canvas;
                if (canvas != null) canvas.BringItToFront(container);
            }
        }

        private FloatingControlItem GetContainer(ExecutedRoutedEventArgs e)
        {
            FloatingControlItem container = e.OriginalSource as FloatingControlItem;
            if (container == null)
            {
                container = ContainerFromElement(e.OriginalSource as DependencyObject) as FloatingControlItem;
            }
            return container;
        }

        /// <summary>
        /// Minimizes the item to the bottom edge, or restores it when it is minimized, and selects
        /// the topmost other item in its place.
        /// </summary>
        private void MinimizeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FloatingControlItem container = GetContainer(e);
            if (container == null) return;
            Canvas canvas = VisualTreeHelper.GetParent(container) as Canvas;
            if (canvas == null) return;
            if (minimizedControlManager == null)
            {
                minimizedControlManager = new MinimizedControlManager(canvas);
            }
            if (container.IsMinimized)
            {
                minimizedControlManager.RemoveItem(container);
                container.IsMinimized = false;
                container.IsSelected = true;
            }
            else
            {
                container.IsSelected = false;
                container.IsMinimized = true;
                minimizedControlManager.AddItem(container);
                SelectTopmostItem(canvas, container);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Removes the item; the topmost remaining one is selected.
        /// </summary>
        private void CloseCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FloatingControlItem container = GetContainer(e);
            if (container == null) return;
            Canvas canvas = VisualTreeHelper.GetParent(container) as Canvas;
            if (minimizedControlManager != null)
            {
                minimizedControlManager.RemoveItem(container);
            }
            if (canvas != null)
            {
                SelectTopmostItem(canvas, container);
            }
            object item = ItemContainerGenerator.ItemFromContainer(container);
            Items.Remove(item == DependencyProperty.UnsetValue ? container : item);
            e.Handled = true;

            if (Items.Count == 0)
            {
                Panel panel = Parent as Panel;
                if (panel != null) panel.Children.Remove(this);
            }
        }

        private void SelectTopmostItem(Canvas canvas, UIElement exceptItem)
        {
            FloatingControlItem next = canvas.GetItemHasMaxZIndex(exceptItem) as FloatingControlItem;
            if (next != null && next.CanSelectable)
            {
                next.IsSelected = true;
            }
            else
            {
                SelectedItem = null;
            }
        }
    }
}
