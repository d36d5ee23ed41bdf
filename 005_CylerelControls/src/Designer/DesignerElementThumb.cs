/*
 * Finds the control a designer thumb acts on and gives derived thumbs its flip state. When the
 * template is applied, the thumb walks up the visual tree to the element that sits directly in a
 * Canvas. It keeps that element as the target and the Canvas as the host, and gives the target a
 * scale, translate, rotate TransformGroup centred on its middle. The scale and rotate accessors
 * read that group by index, so OnApplyTemplate must run first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace Cylerel.Controls.Designer
{
    public class DesignerElementThumb : Thumb
    {
        #region Fields
        private Control targetControl;
        private Canvas hostCanvas;
        #endregion
        #region Properties
        protected ScaleTransform ScaleTransformOfTargetControl
        {
            get
            {
                // Index 0 is the ScaleTransform and index 2 the RotateTransform in the group built
                // by OnApplyTemplate.
                return (TargetControl.RenderTransform as TransformGroup).Children[0] as ScaleTransform;
            }
        }
        protected RotateTransform RotateTransformfTargetControl
        {
            get
            {
                return (TargetControl.RenderTransform as TransformGroup).Children[2] as RotateTransform;
            }
        }
        protected bool VerticalIsInversed
        {
            get
            {
                // A ScaleY of -1 means the target is mirrored top to bottom; InverseVertical
                // toggles it between 1 and -1.
                return ScaleTransformOfTargetControl.ScaleY == -1;
            }
        }
        protected bool HorizontalIsInversed
        {
            get
            {
                return ScaleTransformOfTargetControl.ScaleX == -1;
            }
        }
        protected void InverseVertical()
        {
            ScaleTransformOfTargetControl.ScaleY *= -1;
        }
        protected void InverseHorizontal()
        {
            ScaleTransformOfTargetControl.ScaleX *= -1;
        }

        public Control TargetControl
        {
            get { return targetControl; }
            private set { targetControl = value; }
        }
        internal Canvas HostCanvas
        {
            get { return hostCanvas; }
            private set { hostCanvas = value; }
        }
        #endregion

        #region Methods
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            TargetControl = GetTargetControl();
            if (!(TargetControl.RenderTransform is TransformGroup))
            {
                TransformGroup transformGroup = new TransformGroup();
                transformGroup.Children.Add(new ScaleTransform() { ScaleX = 1, ScaleY = 1 });
                transformGroup.Children.Add(new TranslateTransform() { X = 0, Y = 0 });
                transformGroup.Children.Add(new RotateTransform() { Angle = 0 });
                TargetControl.RenderTransform = transformGroup;
            }
            // Centring the origin makes flips and rotations turn about the target's middle, so a
            // flip leaves its bounds where they were.
            TargetControl.RenderTransformOrigin = new Point(0.5, 0.5);
        }
        private Control GetTargetControl()
        {
            DependencyObject obj = this;
            while (true)
            {
                // The search starts at the thumb itself and stops at the first element whose
                // parent is a Canvas, so thumb, Grid, control, Canvas yields the control.
                if (VisualTreeHelper.GetParent(obj) is Canvas)
                {
                    HostCanvas = VisualTreeHelper.GetParent(obj) as Canvas;
                    return obj as Control;
                }
                obj = VisualTreeHelper.GetParent(obj);
                // Reaching the main window without meeting a Canvas means the thumb is not hosted
                // on a canvas.
                if (obj == Application.Current.MainWindow)
                {
                    throw new System.InvalidOperationException("DesignerElement should be children of Canvas!");
                }
            }
        }
        protected bool IsElementInTargetControl(FrameworkElement originalSource)
        {
            return WpfTreeHelper.SelectObjects<FrameworkElement>(TargetControl).Contains(originalSource);
        }
        #endregion
    }
}
