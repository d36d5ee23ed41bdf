/*
 * Shows a loading overlay window over a given element on a separate STA thread with its own
 * dispatcher loop, so the overlay keeps updating while the calling UI thread is busy. CreateAsync
 * takes the element's screen position, scales it by CommunicationData.M11/M22 and hands the bounds
 * to a nested launcher, whose CreateWindow builds, places and shows the window, then runs the
 * dispatcher until it is shut down. Progress flows through the static progress and message fields,
 * which each window's 500 ms timer copies into its controls. ShowMask records the window in
 * currentRunningMask so that CloseMask can later shut down that thread's dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;
using System.Timers;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.DataModel;
using System.Windows.Automation.Peers;
using System.Diagnostics;

namespace JALDETRO.UIFramework
{
    public partial class LoadMaskWindow : Window
    {
        #region 전역변수
        /// <summary>
        /// Fires on a thread-pool thread every 500 ms and is disposed when the window's dispatcher
        /// starts shutting down.
        /// </summary>
        private System.Timers.Timer _timer;
        private delegate void TimerEventFiredDelegate();
        private TimerEventFiredDelegate myDelegate;
        /// <summary>
        /// Static and shared by every mask: other code writes progress and message, and the running
        /// window's timer copies them into its controls. The constructor resets both, so a new mask
        /// clears values set earlier.
        /// </summary>
        public static double progress;
        public static string message;
        /// <summary>
        /// Set only by ShowMask and never cleared here, so after CloseMask it still points at the
        /// closed window.
        /// </summary>
        public static LoadMaskWindow currentRunningMask = null;

        #endregion
        
        #region 생성자
        public LoadMaskWindow(bool isTimerEnabled)
        {
            InitializeComponent();
            progressbar.Value = 0;
            progress = 0;
            message = string.Empty;
            // Resetting isEnded keeps a stop requested in an earlier mask from carrying over.
            isEnded = 0;
            if (isTimerEnabled)
            {
                myDelegate = new TimerEventFiredDelegate(Work);
                _timer = new System.Timers.Timer(500);
                _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
                _timer.Enabled = true;
                // Stops the timer so no later Elapsed call tries to Invoke onto a dispatcher that
                // is shutting down.
                this.Dispatcher.ShutdownStarted += (s, e) => _timer.Dispose();
            }
            
        }
        #endregion

        #region 메서드

        //서버연동시 proc순서에 따른 거시기
        public static LoadMaskWindow ShowMask(string msg, TaskView view) {
            Debug.WriteLine("### >>>> LoadMaskWindow.ShowMask  " + DateTime.Now.ToString());
            // CreateAsync waits until the window object exists on its own thread, so the returned
            // reference is not null.
            currentRunningMask = LoadMaskWindow.CreateAsync(view, msg);
            return currentRunningMask;
        }

        //서버연동시 proc순서에 따른 거시기
        public static void CloseMask()
        {
            if (currentRunningMask != null)
            {
                // Ends the Dispatcher.Run loop in CreateWindow so the mask thread can finish.
                // InvokeShutdown can be called from any thread.
                currentRunningMask.Dispatcher.InvokeShutdown();
            }
        }
        
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            //프로그레스바가 윈도우에 걸렸을때 오류메세지걸리는 문제
            //아래와 같이 스레드를 돌리면
            //에러현상이 완화된다.
            if (this.Dispatcher.Thread != Thread.CurrentThread)
                this.Dispatcher.Invoke(myDelegate);
            else
                Work();
        }

        private void Work()
        {
            // Skips the update when the value is unchanged. Example: progress 40 with the bar at 0
            // makes the bar visible, sets it to 40 and replaces the text with message, so a msg
            // given to ShowMask shows only until the first change.
            if (progressbar.Value.Equals(progress))
            {
            } else
            {
                // A bar collapsed by Button_Click is shown again if progress moves afterwards.
                if (progressbar.Visibility.Equals(Visibility.Collapsed))
                {
                    progressbar.Visibility = Visibility.Visible;
                }
                progressbar.Value = progress;
                text.FontSize = 12;
                text.Text = message;
            }   
        }
        public static LoadMaskWindow CreateAsync(FrameworkElement overlayedElement)
        {            
            // Top-left corner in screen coordinates. Only this position is scaled; the size uses
            // ActualWidth and ActualHeight unchanged.
            Point pt = overlayedElement.PointToScreen(new Point(0, 0));
            Point resolution = overlayedElement.PointToScreen(new Point(0, 0));

            double m11 = 1;
            double m22 = 1;

            // Both factors must be nonzero to be used; otherwise the position stays unscaled.
            // Example: a corner at (100, 50) with both factors at 1.25 puts the window at (125,
            // 62.5).
            if (CommunicationData.M11 != 0 && CommunicationData.M22 != 0)
            {
                m11 = CommunicationData.M11;
                m22 = CommunicationData.M22;
            }
            
            AsyncWindowLauncher launcher = new AsyncWindowLauncher(overlayedElement, pt.X * m11, pt.Y * m22,
                overlayedElement.ActualWidth, overlayedElement.ActualHeight);
            
            Thread backgroundUIThread = new Thread(launcher.CreateWindow);
            // A WPF window needs an STA thread, and this thread owns the mask and its dispatcher
            // for the mask's whole life.
            backgroundUIThread.SetApartmentState(ApartmentState.STA);
            backgroundUIThread.Start();
            
            // Spins until CreateWindow assigns the window field. That happens right after the
            // constructor, before the window is positioned and shown.
            while (launcher.Window == null)
            {
            }

            return launcher.Window;
        }

        /// <summary>
        /// Works the same as the overload above, but passes msg so the window shows that text and
        /// hides its button.
        /// </summary>
        public static LoadMaskWindow CreateAsync(FrameworkElement overlayedElement,string msg)
        {
            Debug.WriteLine("### >>>> LoadMaskWindow.CreateAsync  " + DateTime.Now.ToString());
            Point pt = overlayedElement.PointToScreen(new Point(0, 0));
            Point resolution = overlayedElement.PointToScreen(new Point(0, 0));

            double m11 = 1;
            double m22 = 1;

            if (CommunicationData.M11 != 0 && CommunicationData.M22 != 0)
            {
                m11 = CommunicationData.M11;
                m22 = CommunicationData.M22;
            }

            AsyncWindowLauncher launcher = new AsyncWindowLauncher(overlayedElement, pt.X * m11, pt.Y * m22,
                overlayedElement.ActualWidth, overlayedElement.ActualHeight, msg);

            Thread backgroundUIThread = new Thread(launcher.CreateWindow);
            backgroundUIThread.SetApartmentState(ApartmentState.STA);
            Debug.WriteLine("### >>>> LoadMaskWindow.CreateAsync  Call Thread  " + DateTime.Now.ToString());
            backgroundUIThread.Start();

            while (launcher.Window == null)
            {
            }

            return launcher.Window;
        }

        class AsyncWindowLauncher
        {
            private LoadMaskWindow _window;
            private FrameworkElement _overlayedElement;
            private double _x;
            private double _y;
            private double _width;
            private double _height;

            /// <summary>
            /// Marker for "no message given"; CreateWindow compares against it to decide whether to
            /// set the text and hide the button.
            /// </summary>
            private string _msg = "not inserted";

            public AsyncWindowLauncher(FrameworkElement overlayedElement, double x, double y, double width, double height)
            {
                _overlayedElement = overlayedElement;
                _x = x;
                _y = y;
                _width = width;
                _height = height;
            }

            public AsyncWindowLauncher(FrameworkElement overlayedElement, double x, double y, double width, double height, String msg)
            {
                _overlayedElement = overlayedElement;
                _x = x;
                _y = y;
                _width = width;
                _height = height;
                _msg = msg;

            }

            /// <summary>
            /// Runs on the mask thread and then blocks in Dispatcher.Run. It returns once CloseMask
            /// is called, the window is closed, or an exception goes unhandled.
            /// </summary>
            public void CreateWindow()
            {
                Debug.WriteLine("### >>>> LoadMaskWindow.CreateWindow  " + DateTime.Now.ToString());
                _window = new LoadMaskWindow(true);
                if (!_msg.Equals("not inserted"))
                {
                    _window.text.Text = _msg;
                    _window.btn.Visibility = Visibility.Collapsed;
                }

                _window.Left = _x;
                _window.Top = _y;
                _window.Width = _width;
                _window.Height = _height;

                Debug.WriteLine("### >>>> LoadMaskWindow.CreateWindow  Call Show " + DateTime.Now.ToString());
                _window.Show();

                // Closing the window shuts down its dispatcher, so the thread does not stay in
                // Dispatcher.Run with no window.
                _window.Closed += new EventHandler(_window._window_Closed);
                Dispatcher.CurrentDispatcher.UnhandledException += new DispatcherUnhandledExceptionEventHandler(CurrentDispatcher_UnhandledException);

                
                Dispatcher.Run();
                
            }

            /// <summary>
            /// An unhandled exception on the mask thread stops its dispatcher, which ends
            /// Dispatcher.Run and the thread.
            /// </summary>
            private void CurrentDispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
            {
                Dispatcher.CurrentDispatcher.InvokeShutdown();
            }



            public LoadMaskWindow Window
            {
                get 
                { 
                    return _window;  
                }
                set 
                { 
                    _window = value; 
                }
            }
        }

        #endregion
        /// <summary>
        /// Shared by all masks: Button_Click sets it to 1, and the constructor sets it back to 0.
        /// </summary>
        public static int isEnded = 0;
        #region 내부 이벤트 처리함수
        
        /// <summary>
        /// Stops the dispatcher of the thread that owns this window, ending its message loop.
        /// </summary>
        private void OnWindowClosed(object sender, EventArgs args)
        {
            this.Dispatcher.InvokeShutdown();
        }

        private void _window_Closed(object sender, EventArgs e)
        {
            this.Dispatcher.InvokeShutdown();
        }

        /// <summary>
        /// Records the request to end by setting isEnded to 1 and replaces the bar and button with
        /// a larger wait notice. The window stays open until its dispatcher is shut down.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            text.FontSize = 18;
            progressbar.Visibility = Visibility.Collapsed;
            btn.Visibility = Visibility.Collapsed;
             text.Text = "종료중입니다. 잠시만 기다려주세요..";
             isEnded = 1;
        }

        #endregion

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    
    }
    
}
