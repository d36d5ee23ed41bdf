// Stand-in for the QuaneniaSoftware.Windows.Media.Animation part of the vendor's shared WPF framework
// (QuaneniaSoftware.Shared.Wpf30): a content presenter that plays a transition when its content changes.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Media.Animation
{
    /// <summary>An animated change between two contents of a <see cref="TransitionPresenter"/>; the new content fades in.</summary>
    public class Transition : DependencyObject
    {
        /// <summary>Identifies the <see cref="Duration"/> dependency property.</summary>
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(Duration), typeof(Transition), new FrameworkPropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));

        /// <summary>Gets or sets how long the transition runs.</summary>
        public Duration Duration
        {
            get { return (Duration)this.GetValue(DurationProperty); }
            set { this.SetValue(DurationProperty, value); }
        }

        /// <summary>Starts the transition on the presenter, which already shows the new content.</summary>
        /// <param name="presenter">The presenter whose content changed.</param>
        public virtual void Begin(TransitionPresenter presenter)
        {
            if (presenter == null) throw new ArgumentNullException("presenter");
            presenter.BeginAnimation(UIElement.OpacityProperty, new DoubleAnimation(0.0, 1.0, this.Duration), HandoffBehavior.SnapshotAndReplace);
        }
    }

    /// <summary>Chooses the <see cref="Transition"/> for a change of content.</summary>
    public abstract class TransitionSelector
    {
        /// <summary>Returns the transition for the change, or <c>null</c> for none.</summary>
        public abstract Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent);
    }

    /// <summary>A <see cref="TransitionSelector"/> that asks a callback.</summary>
    public class DelegateTransitionSelector : TransitionSelector
    {
        /// <summary>Gets or sets the callback that chooses the transition.</summary>
        public Func<TransitionPresenter, object, object, Transition> Callback { get; set; }

        /// <summary>Returns the transition the callback chooses, or <c>null</c> without a callback.</summary>
        public override Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent)
        {
            Func<TransitionPresenter, object, object, Transition> callback = this.Callback;
            return (callback != null) ? callback(presenter, oldContent, newContent) : null;
        }
    }

    /// <summary>A content control that plays the transition its selector chooses when the content changes.</summary>
    public class TransitionPresenter : ContentControl
    {
        /// <summary>Identifies the inherited IsTransitioningSuspended attached property; while it is set, content changes play no transition.</summary>
        public static readonly DependencyProperty IsTransitioningSuspendedProperty = DependencyProperty.RegisterAttached("IsTransitioningSuspended", typeof(bool), typeof(TransitionPresenter), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>Identifies the <see cref="TransitionSelector"/> dependency property.</summary>
        public static readonly DependencyProperty TransitionSelectorProperty = DependencyProperty.Register("TransitionSelector", typeof(TransitionSelector), typeof(TransitionPresenter), new FrameworkPropertyMetadata(null));

        /// <summary>Gets or sets the selector that chooses the transition.</summary>
        public TransitionSelector TransitionSelector
        {
            get { return (TransitionSelector)this.GetValue(TransitionSelectorProperty); }
            set { this.SetValue(TransitionSelectorProperty, value); }
        }

        /// <summary>Gets whether transitions are suspended for the element.</summary>
        public static bool GetIsTransitioningSuspended(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException("element");
            return (bool)element.GetValue(IsTransitioningSuspendedProperty);
        }

        /// <summary>Sets whether transitions are suspended for the element.</summary>
        public static void SetIsTransitioningSuspended(DependencyObject element, bool value)
        {
            if (element == null) throw new ArgumentNullException("element");
            element.SetValue(IsTransitioningSuspendedProperty, value);
        }

        /// <summary>Plays the chosen transition unless transitions are suspended.</summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (GetIsTransitioningSuspended(this) || (oldContent == null)) return;
            TransitionSelector selector = this.TransitionSelector;
            Transition transition = (selector != null) ? selector.SelectTransition(this, oldContent, newContent) : null;
            if (transition != null)
                transition.Begin(this);
        }
    }
}
