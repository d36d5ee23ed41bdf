/*
 * Container for one item in a FloatingControl. It tracks selected and minimized state, reports new
 * selections to its host, and answers the designer interfaces as "not while minimized". On Loaded
 * it finds the hosting FloatingControl among its nearby visual ancestors and stacks itself by item
 * order. Selection changes do nothing until that lookup has run.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Cylerel.Controls.Designer;

namespace Cylerel.Controls
{
    public class FloatingControlItem : HeaderedContentControl, ISelectable, IMovable, IResizable
    {
        /// <summary>
        /// Routed commands owned by this type for templates to bind; this class registers no
        /// handler for them.
        /// </summary>
        public static readonly RoutedCommand MinimizeCommand = new RoutedCommand("Minimize", typeof(FloatingControlItem));
        public static readonly RoutedCommand CloseCommand = new RoutedCommand("Close", typeof(FloatingControlItem));

        public static readonly DependencyProperty IsMinimizedProperty =
            DependencyProperty.Register("IsMinimized",
            typeof(bool),
            typeof(FloatingControlItem),
            new PropertyMetadata(false, new PropertyChangedCallback(IsMinimizedPropertyChanged)));
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected",
            typeof(bool), typeof(FloatingControlItem),
            new PropertyMetadata(false, new PropertyChangedCallback(IsSelectedPropertyChanged)));

        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }

        public bool IsMinimized
        {
            get { return (bool)this.GetValue(IsMinimizedProperty); }
            set { this.SetValue(IsMinimizedProperty, value); }
        }
        /// <summary>
        /// Hosting FloatingControl, set on Loaded; while it is null, selection changes are ignored.
        /// </summary>
        private FloatingControl floatingControl;
        private static void IsSelectedPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as FloatingControlItem).IsSelectedPropertyChanged();
        }
        private void IsSelectedPropertyChanged()
        {
            if (floatingControl == null) return;
            // A minimized item cannot stay selected. Setting false re-enters this handler once,
            // finds IsSelected already false and stops. Only a new selection is pushed to the
            // host; deselecting leaves the host's SelectedItem unchanged.
            if (IsMinimized) IsSelected = false;
            else if (IsSelected)
            {
                floatingControl.SelectedItem = floatingControl.ItemContainerGenerator.ItemFromContainer(this);
            }
        }
        private static void IsMinimizedPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as FloatingControlItem).IsMinimizedPropertyChanged();
        }
        private void IsMinimizedPropertyChanged()
        {
            // CanResize is derived from IsMinimized, so every change of it is announced here.
            if (CanResizeChanged != null)
            {
                CanResizeChanged(this, EventArgs.Empty);
            }
        }

        static FloatingControlItem()
        {
            // Makes the default theme style keyed by this type apply instead of the base control's
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FloatingControlItem), new FrameworkPropertyMetadata(typeof(FloatingControlItem)));
        }
        public FloatingControlItem()
        {
            this.Loaded += new RoutedEventHandler(FloatingControlItem_Loaded);
        }

        private void FloatingControlItem_Loaded(object sender, RoutedEventArgs e)
        {
            // Looks at no more than five visual ancestors, so the item must sit that close inside
            // a FloatingControl or Loaded throws.
            floatingControl = this.FindParentInVisualTreeNode<FloatingControl>(5);
            if (floatingControl == null)
            {
                //Control needs be host in the floating control
                throw new InvalidOperationException();
            }
            object item;
            // An element added straight to Items is its own container; otherwise this is a
            // generated container and its Content is the item. With items A, B and C, C's
            // container gets z-index 2 and draws on top. An item not found gets -1.
            if (floatingControl.Items.Contains(this))
            {
                item = this;
            }
            else
            {
                item = this.Content;
            }
            int index = floatingControl.Items.IndexOf(item);
            Panel.SetZIndex(this, index);
        }

        #region ISelectable Members

        /// <summary>
        /// Selecting, moving and resizing are all refused while minimized.
        /// </summary>
        public bool CanSelectable
        {
            get { return !IsMinimized; }
        }

        #endregion

        #region IMovable Members

        public bool CanMove
        {
            get { return !IsMinimized; }
        }

        #endregion

        #region IResizable Members

        public bool CanResize
        {
            get { return !IsMinimized; }
        }

        public event EventHandler CanResizeChanged;

        #endregion
    }
}
