/*
 * Runs a DoubleAnimation on a private dependency property of its own and passes each animated
 * value to a callback. This lets a plain setter be driven by an animation. The optional end action
 * runs when the animation completes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Cylerel.Controls.Helper
{
    public class DoubleAnimationHelper : FrameworkElement
    {
        private static readonly DependencyProperty AnimatedValueProperty =
                    DependencyProperty.Register("AnimatedValue", typeof(double), typeof(DoubleAnimationHelper), new PropertyMetadata(AnimatedValueChanged));

        private static void AnimatedValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((DoubleAnimationHelper)sender).DoAction((double)e.NewValue);
        }

        private Action<double> action;
        private DoubleAnimation animation;
        public DoubleAnimationHelper(Action<double> action, DoubleAnimation animation)
        {
            this.action = action;
            this.animation = animation;
        }


        public DoubleAnimationHelper(Action<double> action, DoubleAnimation animation, Action endAction)
        {
            this.action = action;
            this.animation = animation;
            // endAction is attached to the given animation here and runs on each completion of it.
            animation.Completed += (section, e) => endAction();
        }

        private void DoAction(double value)
        {
            action(value);
        }

        public void StartAnimation(double from, double to, Duration duration)
        {
            // Overwrites From, To and Duration on the supplied animation object, so a later
            // parameterless start replays these values.
            animation.From = from;
            animation.To = to;
            animation.Duration = duration;
            BeginAnimation(DoubleAnimationHelper.AnimatedValueProperty, animation);
        }

        public void StartAnimation()
        {
            // Replays the animation with whatever From, To and Duration it currently holds.
            BeginAnimation(DoubleAnimationHelper.AnimatedValueProperty, animation);
        }
    }
}
