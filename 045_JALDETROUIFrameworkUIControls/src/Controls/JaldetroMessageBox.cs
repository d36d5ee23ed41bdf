/*
 * Shows a modal message box that is built in code and returns which button the user pressed. Every
 * public Show overload funnels into ShowCore. Options is turned into a button set by ButtonsOf
 * and, unless a type is passed, into a MessageBoxType by TypeOf. The type then picks the caption
 * and the text colour. ShowCore moves onto the application's dispatcher when needed, finds an
 * owner window, optionally arms a self-closing timer, and blocks in ShowDialog. It then returns
 * the Answer that a button's Click handler left on the inner window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 메시지 박스의 버튼/표시 방식. The callers name the same button set in several ways: every
    /// value but YesNo and OKCancel shows one OK button.
    /// </summary>
    public enum Options
    {
        None,
        OK,
        Ok,
        OkOnly,
        MB_OK,
        Default,
        Alert,
        FadeIn,
        InformationMessage,
        ErrorMessage,
        OnlyMessageBox,
        O,
        /// <summary>
        /// ButtonsOf and TypeOf give only YesNo and OKCancel two buttons and the Question type.
        /// </summary>
        YesNo,
        OKCancel
    }

    /// <summary>
    /// 메시지 종류: the caption and the colour of the box.
    /// </summary>
    public enum MessageBoxType
    {
        /// <summary>
        /// CaptionOf gives Normal, DefaultMessage and OK the same default caption; ForegroundOf
        /// gives them the system text colour.
        /// </summary>
        Normal,
        DefaultMessage,
        OK,
        Information,
        Notice,
        Question,
        Warning,
        Attension,
        Error,
        Forbid
    }

    /// <summary>
    /// 버튼 구성 (the overload that names the buttons apart from the options).
    /// </summary>
    public enum JaldetroMessageBoxButton
    {
        OK,
        OKCancel,
        YesNo
    }

    /// <summary>
    /// The framework's message box: a modal window over the window that holds the given element
    /// (or the application's main window). Show returns true for OK/Yes, false for Cancel/No and
    /// null when the box was closed otherwise.
    /// </summary>
    public static class JaldetroMessageBox
    {
        /// <summary>
        /// Stands for "no particular owner": the box then centres on the main window.
        /// </summary>
        public static readonly DependencyObject DependencyDummy = new DependencyObject();

        public static bool? Show(DependencyObject owner, string message)
        {
            // A single OK button with the Normal type.
            return Show(owner, Options.OK, message, MessageBoxType.Normal);
        }

        public static bool? Show(Options options, string message)
        {
            // The type follows the options. For example, Options.Alert gives a Warning caption
            // with dark orange text. A null owner leads OwnerWindow to the active window or the
            // main window.
            return Show(null, options, message, TypeOf(options));
        }

        public static bool? Show(Options options, string message, MessageBoxType type)
        {
            // An explicit type overrides TypeOf. For example, Options.ErrorMessage with
            // MessageBoxType.Normal shows the plain caption and colour.
            return Show(null, options, message, type);
        }

        public static bool? Show(DependencyObject owner, Options options, string message)
        {
            return Show(owner, options, message, TypeOf(options));
        }

        public static bool? Show(DependencyObject owner, Options options, string message, MessageBoxType type)
        {
            return Show(owner, options, message, type, null, null);
        }

        /// <summary>
        /// okText/cancelText replace the captions of the two buttons (Yes/No or OK/Cancel).
        /// </summary>
        public static bool? Show(DependencyObject owner, Options options, string message, MessageBoxType type, string okText, string cancelText)
        {
            // A seconds value of 0 keeps ShowCore from creating a timer.
            return ShowCore(owner, ButtonsOf(options), message, type, 0, okText, cancelText);
        }

        /// <summary>
        /// The box closes by itself after <paramref name="seconds"/> seconds (0: it stays).
        /// </summary>
        public static bool? Show(DependencyObject owner, int seconds, Options options, string message)
        {
            return Show(owner, seconds, options, message, TypeOf(options));
        }

        public static bool? Show(DependencyObject owner, int seconds, Options options, string message, MessageBoxType type)
        {
            // When the timer closes the box, no button was clicked, so the result is null.
            return ShowCore(owner, ButtonsOf(options), message, type, seconds, null, null);
        }

        public static bool? Show(DependencyObject owner, JaldetroMessageBoxButton button, Options options, string message, MessageBoxType type)
        {
            // The options argument is not used here; the buttons come only from button.
            return ShowCore(owner, button, message, type, 0, null, null);
        }

        /// <summary>
        /// The box shown for an exception nothing else caught: the message and its detail.
        /// </summary>
        public static bool? ShowGlobalExceptionMessage(DependencyObject owner, string message, string detail)
        {
            // A non-empty detail is placed after one blank line below the message.
            string text = string.IsNullOrEmpty(detail) ? message : message + Environment.NewLine + Environment.NewLine + detail;
            return ShowCore(owner, JaldetroMessageBoxButton.OK, text, MessageBoxType.Error, 0, null, null);
        }

        /// <summary>
        /// For example, Options.Alert or Options.MB_OK falls to the default and gets one OK button.
        /// </summary>
        internal static JaldetroMessageBoxButton ButtonsOf(Options options)
        {
            switch (options)
            {
                case Options.YesNo: return JaldetroMessageBoxButton.YesNo;
                case Options.OKCancel: return JaldetroMessageBoxButton.OKCancel;
                default: return JaldetroMessageBoxButton.OK;
            }
        }

        internal static MessageBoxType TypeOf(Options options)
        {
            switch (options)
            {
                case Options.ErrorMessage: return MessageBoxType.Error;
                case Options.InformationMessage: return MessageBoxType.Information;
                case Options.Alert: return MessageBoxType.Warning;
                case Options.YesNo:
                case Options.OKCancel: return MessageBoxType.Question;
                default: return MessageBoxType.Normal;
            }
        }

        /// <summary>
        /// Information/Notice share one caption, and so do Warning/Attension. Every other type gets
        /// the default caption.
        /// </summary>
        internal static string CaptionOf(MessageBoxType type)
        {
            switch (type)
            {
                case MessageBoxType.Information:
                case MessageBoxType.Notice: return "알림";
                case MessageBoxType.Question: return "확인";
                case MessageBoxType.Warning:
                case MessageBoxType.Attension: return "경고";
                case MessageBoxType.Error: return "오류";
                case MessageBoxType.Forbid: return "금지";
                default: return "메시지";
            }
        }

        private static bool? ShowCore(DependencyObject owner, JaldetroMessageBoxButton buttons, string message, MessageBoxType type,
            int seconds, string okText, string cancelText)
        {
            // Without a WPF Application object, the dispatcher of the calling thread is used
            // instead.
            Dispatcher dispatcher = Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher;
            if (!dispatcher.CheckAccess())
            {
                // Invoke blocks the calling thread until the box closes on the dispatcher's
                // thread, so the caller still gets the answer synchronously.
                return dispatcher.Invoke(new Func<bool?>(() => ShowCore(owner, buttons, message, type, seconds, okText, cancelText)));
            }

            // A null message becomes empty so the TextBlock always gets a string.
            MessageBoxWindow box = new MessageBoxWindow(buttons, message ?? string.Empty, type, okText, cancelText);
            Window ownerWindow = OwnerWindow(owner);
            // WPF refuses, as Owner, a window that has not been shown. A hidden or missing owner
            // therefore leaves the box unowned and centred on the screen.
            if (ownerWindow != null && ownerWindow.IsVisible)
            {
                box.Owner = ownerWindow;
                box.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                box.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            if (seconds > 0)
            {
                // The timer belongs to this box only and is created only for a positive count.
                DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
                // The timer stops on its first tick, so it fires once. The visibility check skips
                // a box that has already closed.
                timer.Tick += (s, e) => { timer.Stop(); if (box.IsVisible) box.Close(); };
                // Starting on Loaded makes the countdown begin when the box appears, not while it
                // is being built.
                box.Loaded += (s, e) => timer.Start();
                // If a button closes the box first, the timer is stopped so it does not fire
                // later.
                box.Closed += (s, e) => timer.Stop();
            }

            // ShowDialog returns when the box closes. Answer stays null if no button set it, as
            // with the title-bar close or the timer.
            box.ShowDialog();
            return box.Answer;
        }

        private static Window OwnerWindow(DependencyObject owner)
        {
            Window window = null;
            // Both null and DependencyDummy skip the element lookup and go straight to the
            // application's windows.
            if (owner != null && owner != DependencyDummy)
            {
                // GetWindow returns null for an element that sits in no window, which falls
                // through to the search below.
                window = owner as Window ?? Window.GetWindow(owner);
            }
            if (window == null && Application.Current != null)
            {
                // The active window is preferred, so the box opens over a focused popup rather
                // than behind it on the main window.
                foreach (Window w in Application.Current.Windows)
                {
                    if (w.IsActive) { window = w; break; }
                }
                if (window == null) window = Application.Current.MainWindow;
            }
            return window;
        }

        /// <summary>
        /// The window of the box, made in code: caption, message and the buttons.
        /// </summary>
        private sealed class MessageBoxWindow : Window
        {
            /// <summary>
            /// Only the Click handler added in AddButton sets this.
            /// </summary>
            internal bool? Answer { get; private set; }

            internal MessageBoxWindow(JaldetroMessageBoxButton buttons, string message, MessageBoxType type, string okText, string cancelText)
            {
                Title = CaptionOf(type);
                // Together with MinWidth and MaxWidth, the box is between 300 and 600 wide; longer
                // text wraps.
                SizeToContent = SizeToContent.WidthAndHeight;
                ResizeMode = ResizeMode.NoResize;
                ShowInTaskbar = false;
                MinWidth = 300;
                MaxWidth = 600;

                DockPanel root = new DockPanel { Margin = new Thickness(16) };
                // The button panel is added first and docked at the bottom. This lets the
                // TextBlock, as the last child of the DockPanel, fill the remaining space.
                StackPanel buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(0, 14, 0, 0) };
                DockPanel.SetDock(buttonPanel, Dock.Bottom);
                root.Children.Add(buttonPanel);
                root.Children.Add(new TextBlock
                {
                    Text = message,
                    TextWrapping = TextWrapping.Wrap,
                    Foreground = ForegroundOf(type),
                    VerticalAlignment = VerticalAlignment.Center
                });

                // A null okText or cancelText falls back to the fixed captions of that button set.
                switch (buttons)
                {
                    case JaldetroMessageBoxButton.YesNo:
                        AddButton(buttonPanel, okText ?? "예", true, true, false);
                        AddButton(buttonPanel, cancelText ?? "아니오", false, false, true);
                        break;
                    case JaldetroMessageBoxButton.OKCancel:
                        AddButton(buttonPanel, okText ?? "확인", true, true, false);
                        AddButton(buttonPanel, cancelText ?? "취소", false, false, true);
                        break;
                    default:
                        // The single button is both default and cancel, so Enter and Escape both
                        // press it; its answer is true.
                        AddButton(buttonPanel, okText ?? "확인", true, true, true);
                        break;
                }
                Content = root;
            }

            private void AddButton(Panel panel, string text, bool answer, bool isDefault, bool isCancel)
            {
                // IsDefault binds the button to Enter and IsCancel binds it to Escape.
                Button button = new Button { Content = text, MinWidth = 75, Margin = new Thickness(4, 0, 4, 0), IsDefault = isDefault, IsCancel = isCancel };
                // Answer is set before Close, so ShowCore reads it right after ShowDialog returns.
                button.Click += (s, e) => { Answer = answer; Close(); };
                panel.Children.Add(button);
            }

            private static Brush ForegroundOf(MessageBoxType type)
            {
                switch (type)
                {
                    case MessageBoxType.Error:
                    case MessageBoxType.Forbid: return Brushes.DarkRed;
                    case MessageBoxType.Warning:
                    case MessageBoxType.Attension: return Brushes.DarkOrange;
                    // Any type other than the error and warning families uses the system control
                    // text colour.
                    default: return SystemColors.ControlTextBrush;
                }
            }
        }
    }
}
