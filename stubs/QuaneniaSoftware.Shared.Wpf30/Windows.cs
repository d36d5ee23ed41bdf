// Stand-in for the QuaneniaSoftware.Windows part of the vendor's shared WPF framework (QuaneniaSoftware.Shared.Wpf30):
// the routed event arguments of property changes and the collections that the editors in 001 build their items on.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Security;
using System.Windows;

namespace QuaneniaSoftware.Windows
{
    /// <summary>Routed event data for a property that has changed.</summary>
    /// <typeparam name="T">The type of the property.</typeparam>
    public class PropertyChangedRoutedEventArgs<T> : RoutedEventArgs
    {
        /// <summary>Initializes a new instance of the <see cref="PropertyChangedRoutedEventArgs{T}"/> class.</summary>
        public PropertyChangedRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>Gets the old value of the property.</summary>
        public T OldValue { get; private set; }

        /// <summary>Gets the new value of the property.</summary>
        public T NewValue { get; private set; }
    }

    /// <summary>Routed event data for a property that is about to change; a handler may cancel or replace the new value.</summary>
    /// <typeparam name="T">The type of the property.</typeparam>
    public class PropertyChangingRoutedEventArgs<T> : RoutedEventArgs
    {
        /// <summary>Initializes a new instance of the <see cref="PropertyChangingRoutedEventArgs{T}"/> class.</summary>
        public PropertyChangingRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>Gets or sets whether the change is cancelled.</summary>
        public bool Cancel { get; set; }

        /// <summary>Gets the current value of the property.</summary>
        public T OldValue { get; private set; }

        /// <summary>Gets or sets the value the property is about to take.</summary>
        public T NewValue { get; set; }
    }

    /// <summary>Routed event data for a <see cref="bool"/> property that has changed.</summary>
    public class BooleanPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<bool>
    {
        /// <summary>Initializes a new instance of the <see cref="BooleanPropertyChangedRoutedEventArgs"/> class.</summary>
        public BooleanPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, bool oldValue, bool newValue) : base(routedEvent, oldValue, newValue) { }
    }

    /// <summary>Routed event data for a <see cref="string"/> property that has changed.</summary>
    public class StringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<string>
    {
        /// <summary>Initializes a new instance of the <see cref="StringPropertyChangedRoutedEventArgs"/> class.</summary>
        public StringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) { }
    }

    /// <summary>Routed event data for a <see cref="string"/> property that is about to change.</summary>
    public class StringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<string>
    {
        /// <summary>Initializes a new instance of the <see cref="StringPropertyChangingRoutedEventArgs"/> class.</summary>
        public StringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) { }
    }

    /// <summary>Routed event data for a <see cref="SecureString"/> property that has changed.</summary>
    public class SecureStringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<SecureString>
    {
        /// <summary>Initializes a new instance of the <see cref="SecureStringPropertyChangedRoutedEventArgs"/> class.</summary>
        public SecureStringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) { }
    }

    /// <summary>Routed event data for a <see cref="SecureString"/> property that is about to change.</summary>
    public class SecureStringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<SecureString>
    {
        /// <summary>Initializes a new instance of the <see cref="SecureStringPropertyChangingRoutedEventArgs"/> class.</summary>
        public SecureStringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) { }
    }

    /// <summary>An element that takes the items of a <see cref="LogicalChildrenCollection{T}"/> as its logical children.</summary>
    public interface ILogicalParent
    {
        /// <summary>Adds the specified object as a logical child.</summary>
        void AddLogicalChild(object child);

        /// <summary>Removes the specified object from the logical children.</summary>
        void RemoveLogicalChild(object child);
    }

    /// <summary>
    /// An observable collection whose change notifications can be deferred between <see cref="BeginUpdate"/> and
    /// <see cref="EndUpdate"/> (one reset is raised at the end), and which can keep its items sorted.
    /// </summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    public class DeferrableObservableCollection<T> : ObservableCollection<T>
    {
        private readonly IComparer<T> comparer;
        private readonly bool isSorted;
        private int updateCount;
        private bool isChangePending;

        /// <summary>Initializes a new, unsorted instance of the <see cref="DeferrableObservableCollection{T}"/> class.</summary>
        public DeferrableObservableCollection() { }

        /// <summary>Initializes a new instance of the <see cref="DeferrableObservableCollection{T}"/> class.</summary>
        /// <param name="comparer">The comparer that orders the items.</param>
        /// <param name="isSorted">Whether inserted items are placed in the order of <paramref name="comparer"/>.</param>
        public DeferrableObservableCollection(IComparer<T> comparer, bool isSorted)
        {
            this.comparer = comparer;
            this.isSorted = isSorted && (comparer != null);
        }

        /// <summary>Gets whether change notifications are deferred.</summary>
        public bool IsUpdating
        {
            get { return this.updateCount > 0; }
        }

        /// <summary>Adds the specified items.</summary>
        public void AddRange(IEnumerable<T> items)
        {
            if (items == null) return;
            this.BeginUpdate();
            try
            {
                foreach (T item in items)
                    this.Add(item);
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>Defers change notifications until the matching <see cref="EndUpdate"/>.</summary>
        public void BeginUpdate()
        {
            this.updateCount++;
        }

        /// <summary>Ends a deferral; when the last one ends after changes, a reset is raised.</summary>
        public void EndUpdate()
        {
            if (this.updateCount == 0) return;
            this.updateCount--;
            if ((this.updateCount == 0) && this.isChangePending)
            {
                this.isChangePending = false;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                base.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>Inserts an item; a sorted collection places it after the items that do not order after it.</summary>
        protected override void InsertItem(int index, T item)
        {
            if (this.isSorted)
            {
                index = this.Count;
                while ((index > 0) && (this.comparer.Compare(this[index - 1], item) > 0))
                    index--;
            }
            base.InsertItem(index, item);
        }

        /// <summary>Raises the event now, or marks it pending while updates are deferred.</summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.IsUpdating)
                this.isChangePending = true;
            else
                base.OnCollectionChanged(e);
        }

        /// <summary>Raises the event now, or drops it while updates are deferred (it is raised at the end).</summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (!this.IsUpdating)
                base.OnPropertyChanged(e);
        }
    }

    /// <summary>A collection whose items are the logical children of an <see cref="ILogicalParent"/>.</summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    public class LogicalChildrenCollection<T> : DeferrableObservableCollection<T>
    {
        private readonly ILogicalParent parent;

        /// <summary>Initializes a new instance of the <see cref="LogicalChildrenCollection{T}"/> class.</summary>
        /// <param name="parent">The logical parent of the items, or <c>null</c> for none.</param>
        public LogicalChildrenCollection(ILogicalParent parent)
        {
            this.parent = parent;
        }

        /// <summary>Removes all items and their logical parent.</summary>
        protected override void ClearItems()
        {
            if (this.parent != null)
            {
                foreach (T item in this)
                    this.parent.RemoveLogicalChild(item);
            }
            base.ClearItems();
        }

        /// <summary>Inserts an item and makes it a logical child of the parent.</summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (this.parent != null)
                this.parent.AddLogicalChild(item);
        }

        /// <summary>Removes an item and its logical parent.</summary>
        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            if (this.parent != null)
                this.parent.RemoveLogicalChild(item);
        }

        /// <summary>Replaces an item, moving the logical parent from the old item to the new one.</summary>
        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            base.SetItem(index, item);
            if (this.parent != null)
            {
                this.parent.RemoveLogicalChild(oldItem);
                this.parent.AddLogicalChild(item);
            }
        }
    }
}
