/*
 * Wraps a WPF Window holding a Canvas, giving callers dialog methods for showing, hiding, sizing
 * and positioning the window and for placing children at absolute positions. Both objects are made
 * lazily by CheckInit on the UI thread, and most setters call it first; setTopmost and
 * setDefaultCloseOperation do not, so the window must already exist before them. setVisible drives
 * the life cycle. On show it sets the owner, calls the open handler, and either blocks in
 * ShowDialog for a modal dialog or returns at once; on hide it calls the close handler and hides
 * the window. Close requests are turned into hides through the cancelClose flag, which
 * setModal(false) and setDefaultCloseOperation set.
 */
global using zNBZ = oz.viewer.ui.item.DialogWindow;
global using JDialog = oz.viewer.ui.item.DialogWindow;
global using UIDialog = oz.viewer.ui.item.DialogWindow;
global using OZCDialog = oz.viewer.ui.item.DialogWindow;

using System;
using System.Windows;
using System.Windows.Media;
using oz.viewer.ui.item;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// WPF部分功能函数间接调用
    /// </summary>

    internal class DialogWindow : UIComponent
    {
        /// <summary>
        /// Compared against the argument of setDefaultCloseOperation; it is never assigned here, so
        /// it keeps the default int value.
        /// </summary>
        public static readonly int WINDOW_CLOSE_OPERATION;

        /// <summary>The engine's name of WINDOW_CLOSE_OPERATION: closing by the user is refused.</summary>
        public static readonly int xAwdQ = WINDOW_CLOSE_OPERATION;

        public static bool sharedFlag;

        public delegate void DialogDelegate();

        /// <summary>
        /// Set by setModal and read by setVisible to choose between ShowDialog and Show.
        /// </summary>
        private bool isModal;
        private RoutedEventHandler openHandler;
        private EventHandler closeHandler;
        private System.Windows.Controls.Canvas canvas;
        private System.Windows.Window frame = null;
        /// <summary>
        /// While true, the Closing handlers cancel the close, so the window stays alive and can be
        /// shown again; HideOnClose and cancelOnClose both read and write this one field.
        /// </summary>
        public bool cancelClose;

        /// <summary>
        /// True: closing the window only hides it (a non-modal dialog shown again); cleared before
        /// the window is to close for good.
        /// </summary>
        public bool HideOnClose
        {
            get { return cancelClose; }
            set { cancelClose = value; }
        }

        public bool cancelOnClose
        {
            get { return cancelClose; }
            set { cancelClose = value; }
        }
        /// <summary>
        /// Passed by reference to UIElementUtil.convertJavaToSilverlightMargin each time the dialog
        /// is shown, so that call can keep its state across shows.
        /// </summary>
        private bool marginConverted;
        /// <summary>
        /// Tracks whether the dialog is shown. setVisible compares against it to skip repeated
        /// calls, and the window's Closed event clears it.
        /// </summary>
        private bool visible;
        /// <summary>
        /// Builds the canvas and window once on the UI thread; later calls return at once because
        /// frame is no longer null.
        /// </summary>
        void CheckInit()
        {
            if (frame == null)
            {
                ViewerContext.InvokeUI(delegate {
                    canvas = new System.Windows.Controls.Canvas();
                    canvas.Background = OZUIConst.DEFAULT_MENU_COLOR_BRUSH;
                    frame = new System.Windows.Window();
                    System.Windows.Window window = OZUIConst.getTopOwnerWindow(XDYq());
                    // When the owner window appears in the taskbar, the dialog stays out of it, so
                    // only the owner shows there.
                    if ((window != null) && window.ShowInTaskbar)
                    {
                        frame.ShowInTaskbar = false;
                    }
                    frame.WindowStyle = WindowStyle.ToolWindow;
                    frame.Background = OZUIConst.DEFAULT_MENU_COLOR_BRUSH;
                    // Clears the flag when the window really closes (not on a cancelled close), so
                    // isVisible and the next setVisible(true) see the dialog as hidden.
                    frame.Closed += delegate(object sender, EventArgs e) {
                        visible = false;
                    };
                    canvas.Visibility = Visibility.Visible;
                    canvas.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    canvas.VerticalAlignment = VerticalAlignment.Stretch;
                    frame.Content = canvas;
                    refreshLayout();
                });
            }
        }

        void refreshLayout()
        {
        }

        public DialogWindow(UIComponent parent)
        {
            setParent(parent);
        }

        /// <summary>
        /// Only false changes close behaviour: it sets cancelClose and hooks this_Closing2, so
        /// closing the window hides it instead of closing it.
        /// </summary>
        public void setModal(bool modal)
        {
            CheckInit();
            isModal = modal;
            if (!isModal)
            {
                cancelClose = true;
                frame.Closing += new System.ComponentModel.CancelEventHandler(this_Closing2);
            }
        }

        /// <summary>
        /// Cancels the close while cancelClose is true, then runs setVisible(false), which calls
        /// the close handler and hides the window. Once cancelClose has been cleared, the window
        /// closes for good after the hide.
        /// </summary>
        void this_Closing2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cancelClose;
            setVisible(false);
        }

        /// <summary>
        /// When resizing is allowed, the canvas is pinned to the top-left with no margin, and
        /// layout_SizeChanged keeps a single child sized to the window.
        /// </summary>
        public void setResizable(bool resize)
        {
            CheckInit();
            if (!resize)
            {
                frame.ResizeMode = ResizeMode.NoResize;
            }
            else
            {
                frame.ResizeMode = ResizeMode.CanResize;
                canvas.Margin = new Thickness(0, 0, 0, 0);
                canvas.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                canvas.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                frame.SizeChanged += new SizeChangedEventHandler(layout_SizeChanged);
            }
        }

        public void setLayout(object param)
        {
        }

        /// <summary>
        /// A caption that zyuZ.isEmpty reports as empty is replaced by "OZ", so the window still
        /// gets a title.
        /// </summary>
        public void setTitle(string str)
        {
            CheckInit();
            if (zyuZ.isEmpty(str))
            {
                frame.Title = "OZ";
            }
            else
            {
                frame.Title = str;
            }
        }

        /// <summary>
        /// Re-parents the child to this dialog and adds its WPF element, as getOriginal returns it,
        /// to the canvas.
        /// </summary>
        public void add(UIComponent child)
        {
            CheckInit();
            child.setParent(this);
            System.Windows.FrameworkElement original = child.getOriginal();
            canvas.Children.Add(original);
        }

        /// <summary>
        /// Takes every control off the dialog.
        /// </summary>
        public void removeAll()
        {
            CheckInit();
            ViewerContext.InvokeUI(delegate {
                canvas.Children.Clear();
            });
        }

        /// <summary>
        /// Adds a raw WPF control directly, without setting any parent.
        /// </summary>
        public void add(System.Windows.Controls.Control child)
        {
            CheckInit();
            canvas.Children.Add(child);
        }

        /// <summary>
        /// Only one open handler is kept, and a later call replaces the earlier one;
        /// setVisible(true) calls it before the window appears.
        /// </summary>
        public void addComponentListener(RoutedEventHandler oepn)
        {
            openHandler = oepn;
        }

        public void addComponentListener(RoutedEventHandler oepn, EventHandler close)
        {
            openHandler = oepn;
            closeHandler = close;
        }

        /// <summary>
        /// Replaces any earlier close handler; setVisible(false) calls it before hiding.
        /// </summary>
        public void addCloseListener(EventHandler close)
        {
            closeHandler = close;
        }

        public void setTopmost()
        {
            ViewerContext.InvokeUI(delegate {
                frame.Topmost = true;
            });
        }

        /// <summary>
        /// Only WINDOW_CLOSE_OPERATION has an effect: it makes this_Closing cancel user close
        /// requests, leaving the window open. Any other value is ignored.
        /// </summary>
        public void setDefaultCloseOperation(int type)
        {
            if (WINDOW_CLOSE_OPERATION == type)
            {
                cancelClose = true;
                frame.Closing += new System.ComponentModel.CancelEventHandler(this_Closing);
            }
        }

        /// <summary>
        /// Unlike this_Closing2, it does not hide the window, so a cancelled close leaves it on
        /// screen.
        /// </summary>
        void this_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cancelClose;
        }

        public override void setCursor(System.Windows.Input.Cursor cur)
        {
            CheckInit();
            frame.Cursor = cur;
        }

        /// <summary>
        /// Keeps the current width and height and moves only the origin.
        /// </summary>
        public void move(double x, double y)
        {
            setBounds(x, y, getWidth(), getHeight());
        }

        /// <summary>
        /// The Dock value is not used; the child is placed at the canvas origin with zero margin.
        /// </summary>
        public void add(UIComponent child, System.Windows.Controls.Dock layoutConst)
        {
            CheckInit();
            child.setParent(this);
            child.getOriginal().Margin = new Thickness(0, 0, 0, 0);
            System.Windows.Controls.Canvas.SetLeft(child.getOriginal(), 0);
            System.Windows.Controls.Canvas.SetTop(child.getOriginal(), 0);
            canvas.Children.Add(child.getOriginal());
        }

        /// <summary>
        /// Acts only when the canvas has exactly one child. The canvas and that child then follow
        /// the window size less 10 in width and 30 in height, an allowance for the frame border and
        /// title bar; a window of 400 by 300 gives 390 by 270. With no children or several, nothing
        /// is resized.
        /// </summary>
        void layout_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (canvas.Children.Count == 1)
            {
                canvas.Width = frame.Width - 10;
                canvas.Height = frame.Height - 30;
                (canvas.Children[0] as System.Windows.FrameworkElement).Width = frame.Width - 10;
                (canvas.Children[0] as System.Windows.FrameworkElement).Height = frame.Height - 30;
            }
        }

        /// <summary>
        /// Returns xywdQ when it is set; otherwise returns the window, creating it if needed.
        /// </summary>
        public override System.Windows.FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            CheckInit();
            return frame;
        }

        /// <summary>
        /// Enabling is not applied to the window, and isEnabled always reports true.
        /// </summary>
        public override void setEnabled(bool enabled)
        {
        }

        public override bool isEnabled()
        {
            return true;
        }

        /// <summary>
        /// The base records the size, and the canvas gets the same width and height.
        /// </summary>
        public override void setSize(double w, double h)
        {
            base.setSize(w, h);
            CheckInit();
            canvas.Width = w;
            canvas.Height = h;
        }

        /// <summary>
        /// Stores the location in the base and moves the window's screen position to it.
        /// </summary>
        public override void setLocation(double x, double y)
        {
            base.setLocation(x, y);
            CheckInit();
            frame.Left = x;
            frame.Top = y;
        }

        /// <summary>
        /// Reads the window's live position, so a move by the user is reflected.
        /// </summary>
        public override double getX()
        {
            CheckInit();
            return frame.Left;
        }

        public override double getY()
        {
            CheckInit();
            return frame.Top;
        }

        public override bool isVisible()
        {
            return visible;
        }

        public DialogWindow getDialog()
        {
            return this;
        }

        /// <summary>
        /// The dialog's root pane, which takes its default button: the dialog itself.
        /// </summary>
        public DialogWindow XLtcq()
        {
            return this;
        }

        /// <summary>
        /// These accessors all return the dialog itself, so callers that first reach for a root or
        /// content pane work on the dialog directly.
        /// </summary>
        public DialogWindow getRootPane()
        {
            return this;
        }

        public DialogWindow getRootPanel()
        {
            return this;
        }

        public DialogWindow getContentPane()
        {
            return this;
        }

        public void setDefaultButton(ButtonItem button)
        {
            // IsDefault makes WPF press this button when Enter is pressed in the window. A null
            // button, or one whose element is not a Button, is ignored, and other buttons are not
            // cleared.
            if ((button != null) && (button.getOriginal() is System.Windows.Controls.Button))
            {
                (button.getOriginal() as System.Windows.Controls.Button).IsDefault = true;
            }
        }

        /// <summary>
        /// Does nothing when the request matches the tracked state. To show, it converts margins,
        /// sets the owner from the top window if there is none, runs the open handler, then calls
        /// ShowDialog (which blocks until a modal dialog closes) or Show. To hide, it calls the
        /// close handler and hides the window.
        /// </summary>
        public override void setVisible(bool _visible)
        {
            CheckInit();
            if (visible != _visible)
            {
                visible = _visible;
                if (visible)
                {
                    UIElementUtil.convertJavaToSilverlightMargin(ref marginConverted, canvas);
                    ViewerContext.InvokeUI(delegate {
                        if (frame.Owner == null)
                        {
                            // An owned window stays in front of its owner and is minimized with
                            // it.
                            frame.Owner = OZUIConst.getTopWindow(XDYq());
                        }
                        if (openHandler != null)
                        {
                            openHandler(this, null);
                        }
                        if (isModal)
                        {
                            frame.Focus();
                            frame.ShowDialog();
                        }
                        else
                        {
                            refreshLayout();
                            frame.Focus();
                            frame.Show();
                        }
                        // Follows the window state once the show call returns.
                        visible = frame.IsVisible;
                    });
                }
                else
                {
                    // Passed to InvokeUI so the delegate runs on the calling thread if the UI
                    // thread does not respond in time; any exception from the delegate goes to
                    // ViewerException.printStackTrace_Debug.
                    bool invokeTargetOnCurrentThreadIfTimeout = true;
                    ViewerContext.InvokeUI(invokeTargetOnCurrentThreadIfTimeout, delegate {
                        if (closeHandler != null)
                        {
                            // A failing close handler is logged through zyuZ.println and
                            // swallowed, so the window is still hidden.
                            try
                            {
                                closeHandler(this, null);
                            }
                            catch (Exception e)
                            {
                                zyuZ.println((e.Message + " ----> ") + e.StackTrace);
                            }
                        }
                        frame.Focus();
                        frame.Hide();
                        visible = false;
                    }, e => ViewerException.printStackTrace_Debug(e));
                }
            }
        }
    }
}
