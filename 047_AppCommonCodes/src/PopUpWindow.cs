using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using JALDETRO.UIFramework.Multiprocess;

namespace App.CommonCodes
{
    /// <summary>
    /// The window a view is shown in as a popup (ViewManager.ShowPopUp), made in code: a title bar
    /// of its own with the minimize, maximize and close buttons, the view, and the OK and Cancel
    /// buttons. Each button is shown or hidden through its Visibility property.
    /// </summary>
    public class PopUpWindow : Window
    {
        private readonly ContentControl content = new ContentControl();
        private readonly Button minimizeButton;
        private readonly Button maximizeButton;
        private readonly Button closeButton;
        private readonly Button okButton;
        private readonly Button cancelButton;

        /// <summary>
        /// Whether the window was shown by ShowDialog: only then OK and Cancel give it a result.
        /// </summary>
        private bool isModal;

        public PopUpWindow()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.CanResizeWithGrip;
            ShowInTaskbar = false;

            DockPanel titleBar = new DockPanel { Background = SystemColors.ActiveCaptionBrush };
            DockPanel.SetDock(titleBar, Dock.Top);
            titleBar.MouseLeftButtonDown += (s, e) => { if (e.ButtonState == MouseButtonState.Pressed) DragMove(); };
            StackPanel captionButtons = new StackPanel { Orientation = Orientation.Horizontal };
            DockPanel.SetDock(captionButtons, Dock.Right);
            titleBar.Children.Add(captionButtons);
            minimizeButton = AddButton(captionButtons, "_", 24, (s, e) => WindowState = WindowState.Minimized);
            maximizeButton = AddButton(captionButtons, "□", 24, (s, e) => WindowState = WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized);
            closeButton = AddButton(captionButtons, "X", 24, (s, e) => Close());
            TextBlock title = new TextBlock { Margin = new Thickness(8, 4, 8, 4), VerticalAlignment = VerticalAlignment.Center, Foreground = SystemColors.ActiveCaptionTextBrush };
            title.SetBinding(TextBlock.TextProperty, new Binding("Title") { Source = this });
            titleBar.Children.Add(title);

            StackPanel buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(0, 8, 0, 8) };
            DockPanel.SetDock(buttonPanel, Dock.Bottom);
            okButton = AddButton(buttonPanel, "확인", 75, (s, e) => Close(true));
            cancelButton = AddButton(buttonPanel, "취소", 75, (s, e) => Close(false));

            DockPanel root = new DockPanel();
            root.Children.Add(titleBar);
            root.Children.Add(buttonPanel);
            root.Children.Add(content);
            Content = root;
        }

        /// <summary>
        /// The view the popup shows.
        /// </summary>
        public object PopupContent
        {
            get { return content.Content; }
            set { content.Content = value; }
        }

        public Visibility CanClose
        {
            get { return closeButton.Visibility; }
            set { closeButton.Visibility = value; }
        }

        public Visibility CanMinimize
        {
            get { return minimizeButton.Visibility; }
            set { minimizeButton.Visibility = value; }
        }

        public Visibility CanMaximize
        {
            get { return maximizeButton.Visibility; }
            set { maximizeButton.Visibility = value; }
        }

        public Visibility OKButtonVisibility
        {
            get { return okButton.Visibility; }
            set { okButton.Visibility = value; }
        }

        public Visibility CancelButtonVisibility
        {
            get { return cancelButton.Visibility; }
            set { cancelButton.Visibility = value; }
        }

        public string OKButtonTitle
        {
            get { return (string)okButton.Content; }
            set { okButton.Content = value; }
        }

        public string CancelButtonTitle
        {
            get { return (string)cancelButton.Content; }
            set { cancelButton.Content = value; }
        }

        /// <summary>
        /// Shows the popup modally; it returns when the popup closes, with its dialog result.
        /// </summary>
        public new bool? ShowDialog()
        {
            isModal = true;
            return base.ShowDialog();
        }

        /// <summary>
        /// A modal popup gives the parent its tab switching back, which ViewManager.ShowPopUp held
        /// while it was shown.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (isModal)
            {
                MainProxy.Instance.CanChangeTab(true);
            }
        }

        /// <summary>
        /// OK and Cancel: a modal popup closes with the result, a modeless one just closes.
        /// </summary>
        private void Close(bool result)
        {
            if (isModal)
            {
                DialogResult = result;
            }
            else
            {
                Close();
            }
        }

        private static Button AddButton(Panel panel, string text, double minWidth, RoutedEventHandler click)
        {
            Button button = new Button { Content = text, MinWidth = minWidth, Margin = new Thickness(2, 0, 2, 0) };
            button.Click += click;
            panel.Children.Add(button);
            return button;
        }
    }
}
