/*
 * Hosts an embedded report viewer in a WPF window and forwards show, print and export requests to
 * it. Every request method except PreLoad first calls initWindow, which hooks the viewer's
 * completion events, stores the mode flag, and fits the window to the screen. The request is then
 * passed to the viewer. Only the Show-style methods set the owner window and display this window;
 * print and export calls leave it hidden. The viewer's export and print completion events are
 * raised again with this window as sender. Closing the window disposes the viewer.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.DataModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace OzReporter
{
    /// <summary>
    /// JALDETROEvneRix.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class JALDETROEvneRix : Window
    {
        #region fields
        /// <summary>
        /// Raised from embeddedOzViewer_ExportCompleted with this window as sender and the viewer's
        /// event args passed through unchanged.
        /// </summary>
        public event EventHandler<OzExportEventArgs> ExportCompleted;
        public event EventHandler<OzPrintEventArgs> PrintCompleted;
        /// <summary>
        /// Set to true by the constructor; initWindow subscribes to the viewer's events only while
        /// it is true.
        /// </summary>
        private bool isBasicFirst;
        #endregion

        #region properties
        public bool FullScreen { get; set; }
        /// <summary>
        /// Size set here before a Show call is later clamped to the work area by initWindow.
        /// </summary>
        public void SetViewerSize(int height, int width)
        {
            this.Height = height;
            this.Width = width;
        }
        /// <summary>
        /// Only A4_Horizontal is handled: it sets height 915 and width 1165. Any other value leaves
        /// the size as it is.
        /// </summary>
        public void SetViewerSize(EvneRixType type)
        {
            if(type == EvneRixType.A4_Horizontal)
                SetViewerSize(915, 1165);
        }

        /// <summary>
        /// When set, Show-style methods find the window that contains this object and make it this
        /// window's Owner.
        /// </summary>
        public DependencyObject OzReportOwner { get; set; }
        #endregion


        private bool isBcqre = false;

        public JALDETROEvneRix()
        {
            InitializeComponent();
            this.isBasicFirst = true;
            this.FullScreen = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        /// <summary>
        /// Subscribes the event handlers, stores the mode flag, maximizes the window when
        /// FullScreen is set, then shrinks each dimension that exceeds the work area. For example,
        /// a Width of 1600 on a work area 1280 wide becomes 1280.
        /// </summary>
        private void initWindow(bool isBcqre)
        {
            if (isBasicFirst)
            {
                embeddedOzViewer.ExportCompleted += new EventHandler<OzExportEventArgs>(embeddedOzViewer_ExportCompleted);
                embeddedOzViewer.PrintCompleted += new EventHandler<OzPrintEventArgs>(embeddedOzViewer_PrintCompleted);
            }

            this.isBcqre = isBcqre;

            if (this.FullScreen)
            {
                WindowState = WindowState.Maximized;
            }
            if (SystemParameters.WorkArea.Width < this.Width)
            {
                this.Width = SystemParameters.WorkArea.Width;
            }
            if (SystemParameters.WorkArea.Height < this.Height)
            {
                this.Height = SystemParameters.WorkArea.Height;
            }
        }

        public void Show(OzReportParam ozParam) 
        {
            initWindow(false);

            embeddedOzViewer.Show(ozParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        /// <summary>
        /// The size is applied after initWindow, so unlike a size set through SetViewerSize it is
        /// not clamped to the work area.
        /// </summary>
        public void Show(OzReportParam ozParam, Size size)
        {
            initWindow(false);

            this.Height = size.Height;
            this.Width = size.Width;

            embeddedOzViewer.Show(ozParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        /// <summary>
        /// The window is never shown, but completion events still reach PrintCompleted subscribers
        /// through the hooked viewer event.
        /// </summary>
        public void DirectPrint(OzReportParam ozParam)
        {
            initWindow(false);

            embeddedOzViewer.DirectPrint(ozParam);
        }

        public void Show(OzReportParam[] multiOzParam)
        {
            initWindow(false);
            embeddedOzViewer.Show(multiOzParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        public void OzShowForNet(OzReportParam[] multiOzParam, Size size)
        {
            initWindow(false);

            this.Height = size.Height;
            this.Width = size.Width;

            embeddedOzViewer.OzShowForNet(multiOzParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        public void DirectPrint(OzReportParam[] multiOzParam)
        {
            initWindow(false);
            embeddedOzViewer.DirectPrint(multiOzParam);
        }

        public void Export(OzReportParam ozParam)
        {
            initWindow(false);
            embeddedOzViewer.Export(ozParam);
        }

        public void ExportWithBcqre(OzReportParam ozParam)
        {
            initWindow(false);
            embeddedOzViewer.ExportWithBcqre(ozParam);
        }

        public void Export(OzReportParam[] multiOzParam)
        {
            initWindow(false);
            embeddedOzViewer.Export(multiOzParam);
        }

        /// <summary>
        /// Passes true to initWindow, which stores it in isBcqre; the non-Bcqre entry points pass
        /// false.
        /// </summary>
        public void ShowWithBcqre(OzReportParam ozParam)
        {
            Debug.WriteLine("### ShowWithBcqre Start");
            initWindow(true);
            embeddedOzViewer.ShowWithBcqre(ozParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        public void ShowWithBcqre(OzReportParam[] multiOzParam)
        {
            initWindow(true);
            embeddedOzViewer.ShowWithBcqre(multiOzParam);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        public void DirectPrintWithBcqre(OzReportParam ozParam)
        {
            initWindow(true);
            embeddedOzViewer.DirectPrintWithBcqre(ozParam);
        }

        public void DirectPrintWithBcqre(OzReportParam[] multiOzParam)
        {
            initWindow(true);
            embeddedOzViewer.DirectPrintWithBcqre(multiOzParam);
        }

        private void embeddedOzViewer_ExportCompleted(object sender, OzExportEventArgs e)
        {
            if (ExportCompleted != null)
            {
                ExportCompleted(this, e);
            }
        }

        private void embeddedOzViewer_PrintCompleted(object sender, OzPrintEventArgs e)
        {
            if (PrintCompleted != null)
            {
                PrintCompleted(this, e);
            }
        }

        /// <summary>
        /// Disposes only the viewer; the window itself stays open.
        /// </summary>
        public void Dispose()
        {
            embeddedOzViewer.Dispose();
        }

        /// <summary>
        /// The viewer is disposed before the base class raises Closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            embeddedOzViewer.Dispose();
            base.OnClosed(e);
        }

        /// <summary>
        /// Hands the raw name/value dictionary straight to the viewer instead of an OzReportParam.
        /// </summary>
        public void Test(IDictionary<string, string> parameters)
        {
            initWindow(false);

            embeddedOzViewer.Test(parameters);
            if (OzReportOwner != null) this.Owner = Window.GetWindow(OzReportOwner);
            this.Show();
        }

        /// <summary>
        /// Skips initWindow, so no handlers are hooked and the window is neither sized nor shown.
        /// </summary>
        public void PreLoad()
        {
            embeddedOzViewer.PreLoad();
        }
    }
}
