// Stand-in for the QuaneniaSoftware.Windows.Controls.ColorSelection part of the vendor's shared WPF framework
// (QuaneniaSoftware.Shared.Wpf30): a colour picker that draws a hue/brightness spectrum and picks the colour under
// the mouse.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.ColorSelection
{
    /// <summary>Picks a colour from a spectrum: hue runs left to right, brightness from white at the top to black at the bottom.</summary>
    public class SpectrumColorPicker : Control
    {
        /// <summary>Identifies the <see cref="InitialColor"/> dependency property.</summary>
        public static readonly DependencyProperty InitialColorProperty = DependencyProperty.Register("InitialColor", typeof(Color), typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(Colors.White));

        /// <summary>Identifies the <see cref="SelectedColor"/> dependency property.</summary>
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.AffectsRender));

        static SpectrumColorPicker()
        {
            FocusableProperty.OverrideMetadata(typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(false));
            MinWidthProperty.OverrideMetadata(typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(120.0));
            MinHeightProperty.OverrideMetadata(typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(80.0));
        }

        /// <summary>Gets or sets the colour the picker started with, shown for comparison.</summary>
        public Color InitialColor
        {
            get { return (Color)this.GetValue(InitialColorProperty); }
            set { this.SetValue(InitialColorProperty, value); }
        }

        /// <summary>Gets or sets the picked colour.</summary>
        public Color SelectedColor
        {
            get { return (Color)this.GetValue(SelectedColorProperty); }
            set { this.SetValue(SelectedColorProperty, value); }
        }

        /// <summary>Returns the spectrum colour at the relative position (0..1 on both axes), keeping the alpha of the selected colour.</summary>
        public Color GetColorAt(double x, double y)
        {
            x = Math.Max(0.0, Math.Min(1.0, x));
            y = Math.Max(0.0, Math.Min(1.0, y));
            double hue = x * 6.0;
            int sector = Math.Min(5, (int)Math.Floor(hue));
            double f = hue - sector;
            double r, g, b;
            switch (sector)
            {
                case 0: r = 1; g = f; b = 0; break;
                case 1: r = 1 - f; g = 1; b = 0; break;
                case 2: r = 0; g = 1; b = f; break;
                case 3: r = 0; g = 1 - f; b = 1; break;
                case 4: r = f; g = 0; b = 1; break;
                default: r = 1; g = 0; b = 1 - f; break;
            }
            if (y < 0.5)
            {
                double w = 1.0 - (y * 2.0);
                r += (1 - r) * w; g += (1 - g) * w; b += (1 - b) * w;
            }
            else
            {
                double k = 2.0 - (y * 2.0);
                r *= k; g *= k; b *= k;
            }
            return Color.FromArgb(this.SelectedColor.A, (byte)Math.Round(r * 255), (byte)Math.Round(g * 255), (byte)Math.Round(b * 255));
        }

        /// <summary>Draws the spectrum and the initial and selected colours.</summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            var area = new Rect(0, 0, this.ActualWidth, this.ActualHeight);
            if (area.IsEmpty || (area.Width <= 0) || (area.Height <= 0)) return;
            var hues = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(1, 0) };
            foreach (var stop in new[] { Colors.Red, Colors.Yellow, Colors.Lime, Colors.Cyan, Colors.Blue, Colors.Magenta, Colors.Red })
                hues.GradientStops.Add(new GradientStop(stop, hues.GradientStops.Count / 6.0));
            drawingContext.DrawRectangle(hues, null, area);
            var shade = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(0, 1) };
            shade.GradientStops.Add(new GradientStop(Colors.White, 0.0));
            shade.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5));
            shade.GradientStops.Add(new GradientStop(Color.FromArgb(0, 0, 0, 0), 0.5));
            shade.GradientStops.Add(new GradientStop(Colors.Black, 1.0));
            drawingContext.DrawRectangle(shade, null, area);
            double swatch = Math.Min(16.0, area.Height / 4.0);
            drawingContext.DrawRectangle(new SolidColorBrush(this.InitialColor), new Pen(Brushes.Black, 1), new Rect(area.Right - (2 * swatch), area.Bottom - swatch, swatch, swatch));
            drawingContext.DrawRectangle(new SolidColorBrush(this.SelectedColor), new Pen(Brushes.Black, 1), new Rect(area.Right - swatch, area.Bottom - swatch, swatch, swatch));
        }

        /// <summary>Picks the colour under the mouse and follows the mouse while the button is down.</summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.CaptureMouse();
            this.PickAt(e.GetPosition(this));
            e.Handled = true;
        }

        /// <summary>Picks the colour under the mouse while the button is down.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.IsMouseCaptured)
                this.PickAt(e.GetPosition(this));
        }

        /// <summary>Stops following the mouse.</summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (this.IsMouseCaptured)
                this.ReleaseMouseCapture();
        }

        private void PickAt(Point position)
        {
            if ((this.ActualWidth > 0) && (this.ActualHeight > 0))
                this.SelectedColor = this.GetColorAt(position.X / this.ActualWidth, position.Y / this.ActualHeight);
        }
    }
}
