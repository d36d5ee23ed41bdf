/*
 * Holds constants shared across the viewer: unit factors, border factories, default colours and
 * brushes, icons, strokes, cursors and spinner limits. It also holds static helpers that find a
 * control's window or the root owner window through the logical tree, and that place dialogs
 * centered on the screen, on a parent or at an offset. Further helpers search and select combo box
 * items by text, turn two drag points into a rectangle, attach key handlers and wrap WPF controls.
 * Custom cursors are loaded from resources on first request and cached in private static fields.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace oz.viewer.ui.item
{
    internal class OZUIConst
    {
        /// <summary>
        /// With CentiPerInch this converts centimetres to dots: 1 cm is 72 / 2.54, about 28.35
        /// dots.
        /// </summary>
        public const double DotPerInch = 72d;
        public const double CentiPerInch = 2.54;
        public const int SEP_WIDTH = 8;
        public const int TOOLBAR_OTHER_HEIGHT = 22;
        public static readonly string TITLEBORDERNAME = "OZ_TITLEBORDER_OZ_";
        /// <summary>
        /// Returns null when the component or its getOriginal() is null. Otherwise it walks logical
        /// parents until it reaches a Window, and returns null if the chain ends first. The cast
        /// throws if getOriginal() is not a DependencyObject.
        /// </summary>
        public static System.Windows.Window getTopWindow(UIComponent current) {
            if (current == null || current.getOriginal() == null) {
                return null;
            }
            System.Windows.DependencyObject parent = (System.Windows.DependencyObject)current.getOriginal();
            if (parent is System.Windows.Window) {
                return parent as System.Windows.Window;
            }
            while (!(parent is System.Windows.Window) && (parent != null)) {
                parent = System.Windows.LogicalTreeHelper.GetParent(parent);
            }
            return parent as System.Windows.Window;
        }
        /// <summary>
        /// Finds the window hosting the component, then follows Owner links up to a window that has
        /// no owner. For an element in dialog A, where A is owned by B and B by main window M, the
        /// result is M. It returns null if the element is in no window.
        /// </summary>
        public static System.Windows.Window getTopOwnerWindow(UIComponent current) {
            if (current == null || current.getOriginal() == null) {
                return null;
            }
            System.Windows.DependencyObject parent = (System.Windows.DependencyObject)current.getOriginal();
            System.Windows.Window rvalue = null;
            while (parent != null) {
                if (parent is System.Windows.Window) {
                    rvalue = parent as System.Windows.Window;
                }
                else {
                    // This walk only matters on the first pass; after that, parent is always an
                    // Owner, which is already a Window.
                    while (!(parent is System.Windows.Window) && (parent != null)) {
                        parent = System.Windows.LogicalTreeHelper.GetParent(parent);
                    }
                    rvalue = parent as System.Windows.Window;
                }
                if (rvalue == null) {
                    return null;
                }
                if (rvalue.Owner == null) {
                    return rvalue;
                }
                parent = rvalue.Owner;
            }
            return null;
        }
        /// <summary>
        /// The etched-border helpers differ only in the argument passed to createEtchedBorder; the
        /// line-border helpers below differ only in colour, all with width 1.
        /// </summary>
        public static System.Windows.Controls.Border edgeBorder() {
            return BorderFactory.createEtchedBorder(1);
        }
        public static System.Windows.Controls.Border noEdgeBorder() {
            return BorderFactory.createEtchedBorder(0);
        }
        public static System.Windows.Controls.Border blackBorder() {
            return BorderFactory.createLineBorder(new OZColor(0, 0, 0), 1);
        }
        public static System.Windows.Controls.Border blueBorder() {
            return BorderFactory.createLineBorder(new OZColor(0, 0, 255), 1);
        }
        public static System.Windows.Controls.Border yellowBorder() {
            return BorderFactory.createLineBorder(new OZColor(255, 255, 0), 1);
        }
        /// <summary>
        /// Looks the key up in the shared CResourceLoader bundle.
        /// </summary>
        public static string getResource(string key) {
            return oz.viewer.res.CResourceLoader.bundle.getString(key);
        }
        /// <summary>
        /// All of these defaults use the same opaque RGB value 212, 208, 200: once as an int from
        /// zyuZ.RGB, then as a Color and as brushes. Only DEFAULT_BORDER_BRUSH uses the system
        /// ControlDarkColor instead.
        /// </summary>
        public static readonly int DEFAULT_OZ_BACKGROUND = zyuZ.RGB(212, 208, 200);
        public static readonly System.Windows.Media.Color DEFAULT_MENU_COLOR = System.Windows.Media.Color.FromArgb(255, 212, 208, 200);
        public static readonly System.Windows.Media.SolidColorBrush DEFAULT_MENU_COLOR_BRUSH = new System.Windows.Media.SolidColorBrush(DEFAULT_MENU_COLOR);
        public static readonly System.Windows.Media.SolidColorBrush DEFAULT_BORDER_BRUSH = new System.Windows.Media.SolidColorBrush(System.Windows.SystemColors.ControlDarkColor);
        public static readonly System.Windows.Media.SolidColorBrush DEFAULT_TOOLBAR_BACK = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 212, 208, 200));
        public static readonly System.Windows.Media.SolidColorBrush DEFAULT_STATUS_BAR_COLOR_BRUSH = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 212, 208, 200));

        /// <summary>
        /// Selects the match found by FindString. It returns that index, or -1 and leaves the
        /// current selection unchanged.
        /// </summary>
        public static int SelectStringNotExact(oz.util.ui.JComboBox box, int sIndex, string str) {
            int ret = FindString(box, sIndex, str);
            if (ret != -1) {
                box.setSelectedIndex(ret);
            }
            return ret;
        }
        /// <summary>
        /// Same as SelectStringNotExact, but only an exact, case-sensitive match from
        /// FindStringExact is selected.
        /// </summary>
        public static int SelectString(oz.util.ui.JComboBox box, int sIndex, string str) {
            int ret = FindStringExact(box, sIndex, str);
            if (ret != -1) {
                box.setSelectedIndex(ret);
            }
            return ret;
        }
        /// <summary>
        /// A start index of -1 means search from item 0. Each item is turned into a string with
        /// zyuZ.valueOf and compared with JavaStringMethods.equals, and the first index that
        /// matches is returned.
        /// </summary>
        public static int FindStringExact(oz.util.ui.JComboBox box, int sIndex, string str) {
            if (sIndex == -1) {
                sIndex = 0;
            }
            int count = box.getItemCount();
            for (var i = sIndex; i < count; i++) {
                if (JavaStringMethods.equals(str, zyuZ.valueOf(box.getItemAt(i)))) {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Matching ignores case. An item equal to str returns at once. Otherwise the item where
        /// str appears earliest wins, and on a tie the first such item wins because of the strict
        /// comparison. For items "xab" and "yyab" with search "ab", the positions are 1 and 2, so
        /// index 0 is returned. For "abc", "xab", "ab", item 2 is an exact match and is returned.
        /// An empty str is found at position 0, so the first searched item is returned. A null str
        /// throws at ToLower.
        /// </summary>
        public static int FindString(oz.util.ui.JComboBox box, int sIndex, string str) {
            if (sIndex == -1) {
                sIndex = 0;
            }
            int count = box.getItemCount();
            int foundMatch = int.MaxValue;
            int foundMatchPos = int.MaxValue;
            for (var i = sIndex; i < count; i++) {
                var cmpstr = JavaStringMethods.toString(box.getItemAt(i)).ToLower();
                var findstr = str.ToLower();
                var pos = cmpstr.IndexOf(findstr);
                if (JavaStringMethods.equals(cmpstr, findstr)) {
                    return i;
                }
                if (pos > -1 && foundMatchPos > pos) {
                    foundMatch = i;
                    foundMatchPos = pos;
                }
            }
            if (foundMatchPos != int.MaxValue && foundMatch >= 0) {
                return foundMatch;
            }
            return -1;
        }
        /// <summary>
        /// The three message helpers use the same string resource as the dialog title and differ
        /// only in the message type.
        /// </summary>
        public static void sendErrorMessage(UIComponent frame, string msg) {
            MessageDialog.showMessageDialog(frame, msg, oz.viewer.res.CStringResource.GetStringResource("128"), MessageDialog.ERROR_MESSAGE);
        }
        public static void sendInfoMessage(UIComponent frame, string msg) {
            MessageDialog.showMessageDialog(frame, msg, oz.viewer.res.CStringResource.GetStringResource("128"), MessageDialog.INFORMATION_MESSAGE);
        }
        public static void sendWarningMessage(UIComponent frame, string msg) {
            MessageDialog.showMessageDialog(frame, msg, oz.viewer.res.CStringResource.GetStringResource("128"), MessageDialog.WARNING_MESSAGE);
        }
        /// <summary>
        /// Centers on the primary screen. For a 1920x1080 screen and a 400x300 dialog, the location
        /// is (760, 390). A dialog larger than the screen gets negative coordinates.
        /// </summary>
        public static void CenterWindow(zNBZ dlg) {
            Dimension scrnSize;
            Dimension dlgSize;
            Point2D midPoint;
            // Get Screen Size
            scrnSize = getScreenSize();
            // Get Window Size
            dlgSize = dlg.getSize();
            // Calculate the coordinates
            midPoint = new Point2D();
            midPoint.x = (scrnSize.width / 2) - (dlgSize.width / 2);
            midPoint.y = (scrnSize.height / 2) - (dlgSize.height / 2);
            // Placing the window to center of screen
            dlg.setLocation(midPoint.x, midPoint.y);
        }
        /// <summary>
        /// Reads the window's Width and Height properties, so for a window whose Width is NaN,
        /// because it sizes to its content, the computed Left and Top are NaN too.
        /// </summary>
        public static void CenterWindow(System.Windows.Window dlg) {
            Dimension scrnSize;
            double width, height;
            Point2D midPoint;
            // Get Screen Size
            scrnSize = getScreenSize();
            // Get Window Size
            width = dlg.Width;
            height = dlg.Height;
            // Calculate the coordinates
            midPoint = new Point2D();
            midPoint.x = (scrnSize.width / 2) - (width / 2);
            midPoint.y = (scrnSize.height / 2) - (height / 2);
            // Placing the window to center of screen
            dlg.Left = midPoint.x;
            dlg.Top = midPoint.y;
        }
        /// <summary>
        /// Centers the child on the parent's position. For a parent at (100, 50) that is 800x600
        /// and a child that is 200x100, the child goes to (100 + 300, 50 + 250) = (400, 300).
        /// </summary>
        public static void CenterWindow(zNBZ parent, zNBZ child) {
            Dimension parentSize;
            Dimension childSize;
            Point2D midPoint;
            // Get Parent Size
            parentSize = parent.getSize();
            // Get Window Size
            childSize = child.getSize();
            // Calculate the coordinates
            midPoint = new Point2D();
            midPoint.x = (parentSize.width / 2) - (childSize.width / 2);
            midPoint.y = (parentSize.height / 2) - (childSize.height / 2);
            double paX = parent.getX();
            double paY = parent.getY();
            // Placing the window to center of parent frame
            child.setLocation((double)paX + midPoint.x, (double)paY + midPoint.y);
        }
        /// <summary>
        /// Centers on m_pApp when it is set, and on m_pOleControl otherwise. If that component is
        /// missing, has zero width or height, or its XGtcq() throws or returns null, the dialog is
        /// centered on the screen instead.
        /// </summary>
        internal static void CenterWindow(oz.viewer.frame.OZCMainFrame frame, zNBZ self) {
            UIComponent boundComponent = null;
            if (frame.m_pApp != null) {
                boundComponent = frame.m_pApp;
            }
            else {
                boundComponent = frame.m_pOleControl;
            }
            if (boundComponent == null || boundComponent.getWidth() == 0 || boundComponent.getHeight() == 0) {
                CenterWindow(self);
                return;
            }
            Dimension parentSize;
            Dimension childSize;
            Point2D parentLocation = null;
            Point2D midPoint;
            // Get Parent Size
            parentSize = boundComponent.getSize();
            // Get Window Size
            childSize = self.getSize();
            try {
                parentLocation = boundComponent.XGtcq();
                if (parentLocation == null) {
                    // Throwing here sends a null location into the same catch path that handles a
                    // failing XGtcq(), so both cases fall back to screen centering.
                    throw new Exception("");
                }
            }
            catch (Exception) {
                CenterWindow(self);
                return;
            }
            // Calculate the coordinates
            midPoint = new Point2D();
            midPoint.x = (parentSize.width / 2) - (childSize.width / 2) + parentLocation.x;
            midPoint.y = (parentSize.height / 2) - (childSize.height / 2) + parentLocation.y;
            // Placing the window to center of parent frame
            self.setLocation(midPoint.x, midPoint.y);
        }
        /// <summary>
        /// Places self at offset (cx, cy) from the point that thisPanel.XGtcq() returns. If that
        /// throws, it uses m_pOleControl or else m_pApp. Exceptions from these fallback calls are
        /// not caught.
        /// </summary>
        internal static void moveWindow(oz.viewer.frame.OZCMainFrame mf, zNBZ self, int cx, int cy) {
            try {
                self.setLocation(mf.thisPanel.XGtcq().x + cx, mf.thisPanel.XGtcq().y + cy);
            }
            catch (Exception) {
                if (mf.m_pOleControl != null) {
                    self.setLocation(mf.m_pOleControl.XGtcq().x + cx, mf.m_pOleControl.XGtcq().y + cy);
                }
                else {
                    self.setLocation(mf.m_pApp.XGtcq().x + cx, mf.m_pApp.XGtcq().y + cy);
                }
            }
        }
        /// <summary>
        /// Builds the rectangle spanned by anchor c and current point p, with its corner at the
        /// smaller coordinates. For c = (10, 10) and p = (4, 30), the second branch gives x 4, y
        /// 10, width 6, height 20. The final branch handles p above and left of c, and also any
        /// case where a coordinate of p equals that of c.
        /// </summary>
        public static Rectangle2D moveDragLabel(System.Windows.Point c, System.Windows.Point p) {
            Rectangle2D r = new Rectangle2D();
            if (p.X > c.X && p.Y > c.Y) {
                r.x = c.X;
                r.y = c.Y;
                r.width = p.X - c.X;
                r.height = p.Y - c.Y;
            }
            else if (p.X < c.X && p.Y > c.Y) {
                r.x = p.X;
                r.y = c.Y;
                r.width = c.X - p.X;
                r.height = p.Y - c.Y;
            }
            else if (p.X > c.X && p.Y < c.Y) {
                r.x = c.X;
                r.y = p.Y;
                r.width = p.X - c.X;
                r.height = c.Y - p.Y;
            }
            else {
                r.x = p.X;
                r.y = p.Y;
                r.width = c.X - p.X;
                r.height = c.Y - p.Y;
            }
            return r;
        }
        /// <summary>
        /// The handler is added with handledEventsToo set to true, so Escape still hides the dialog
        /// after a child control has marked KeyDown as handled. It hides the dialog through
        /// setVisible(false) and does not close it.
        /// </summary>
        public static void addESCKeyAction(zNBZ dialog) {
            ((System.Windows.UIElement)dialog.getOriginal()).AddHandler(System.Windows.UIElement.KeyDownEvent, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e) {
                if (e.Key == System.Windows.Input.Key.Escape) {
                    dialog.setVisible(false);
                }
                return;
            }), true);
            return;
        }
        internal static void initScrollBarView(z6BZ scroll, oz.viewer.frame.OZCMainFrameController controller) {
            scroll.setHorizontalScrollBarPolicy(System.Windows.Controls.ScrollBarVisibility.Auto);
            scroll.setVerticalScrollBarPolicy(System.Windows.Controls.ScrollBarVisibility.Auto);
            // OZKeyAction gets the keys on the tunnelling PreviewKeyDown event, before the scroll
            // viewer's content sees them, and also when they are already marked handled.
            oz.viewer.frame.OZKeyAction act = new oz.viewer.frame.OZKeyAction(controller);
            ((System.Windows.UIElement)scroll.getOriginal()).AddHandler(UIElement.PreviewKeyDownEvent, new KeyEventHandler(act.actionPerformed), true);
        }
        /// <summary>
        /// The Canvas Left and Top values only affect placement when wnd sits in a Canvas; the int
        /// arguments are widened to double.
        /// </summary>
        internal static void setBounds(System.Windows.Controls.Control wnd, int left, int top, int width, int height) {
            wnd.SetValue(Canvas.LeftProperty, (double)left);
            wnd.SetValue(Canvas.TopProperty, (double)top);
            wnd.Width = width;
            wnd.Height = height;
        }
        /// <summary>
        /// UpdateLayout runs a layout pass synchronously.
        /// </summary>
        internal static void repaint(System.Windows.Controls.Control wnd) {
            ((System.Windows.UIElement)wnd).UpdateLayout();
        }
        /// <summary>
        /// The order of the checks decides the wrapper: CheckBox and RadioButton derive from
        /// ToggleButton, so they get ToggleButtonWrapper and never reach their own checks.
        /// </summary>
        internal static UIComponent getWrapperJComponent(Object o) {
            // A null argument passes the cast, fails every type check and returns null; an object
            // that is not a UIElement throws InvalidCastException.
            var uiel = (System.Windows.UIElement)o;
            if (uiel is Button) {
                return new zFBZ(uiel);
            }
            if (uiel is System.Windows.Controls.Primitives.ToggleButton) {
                return new ToggleButtonWrapper(uiel);
            }
            if (uiel is System.Windows.Controls.CheckBox) {
                return new OZCheckBox(uiel);
            }
            if (uiel is System.Windows.Controls.RadioButton) {
                return new UIRadioButton(uiel);
            }
            if (uiel is System.Windows.Controls.TextBox) {
                return new zcCZ(uiel);
            }
            if (uiel is System.Windows.Controls.ComboBox) {
                return new oz.util.ui.JComboBox(uiel);
            }
            if (uiel is System.Windows.Controls.ScrollViewer) {
                return new z6BZ(uiel);
            }
            // Control types not listed above get no wrapper.
            return null;
        }


        /// <summary>
        /// Uses only the primary screen, in device-independent units cut down to an int, so every
        /// screen-centering helper centers on that screen.
        /// </summary>
        internal static int getScreenWidthSize() {
            return (int)System.Windows.SystemParameters.PrimaryScreenWidth;
        }
        internal static int getScreenHeightSize() {
            return (int)System.Windows.SystemParameters.PrimaryScreenHeight;
        }
        internal static Dimension getScreenSize() {
            var width = getScreenWidthSize();
            var height = getScreenHeightSize();
            var size = new Dimension(width, height);
            return size;
        }

        /// <summary>
        /// Each icon is loaded by file name through zyuZ.getImage when the class's static fields
        /// are initialized.
        /// </summary>
        public static readonly ImageIcon SEP_ICON = new ImageIcon((zyuZ.getImage("seperator.png")));
        public static readonly ImageIcon VIEWER_ICON = new ImageIcon(zyuZ.getImage("viewer.png"));
        public static readonly ImageIcon ROOT_NODE_ICON = new ImageIcon(zyuZ.getImage("rootNode.png"));
        public static readonly ImageIcon REPORT_NODE_ICON = new ImageIcon(zyuZ.getImage("reportNode.png"));
        public static readonly ImageIcon CONTENT_NODE_ICON = new ImageIcon(zyuZ.getImage("contentsNode.png"));
        public static readonly ImageIcon SELLECT_CONTENT_NODE_ICON = new ImageIcon(zyuZ.getImage("selectContentsNode.png"));

        public static readonly OZStroke dash_line = new OZStroke(1, System.Windows.Media.PenLineCap.Flat, System.Windows.Media.PenLineJoin.Miter, 0, new double[] { 2 }, 0);
        public static readonly OZStroke basic_line = new OZStroke(1);
        public static readonly OZStroke thick_line = new OZStroke(2);
        public static readonly OZColor blue_blur = new OZColor(0, 0, 255, 100);
        public static readonly System.Windows.Input.Cursor moveCursor = System.Windows.Input.Cursors.SizeAll;
        public static readonly System.Windows.Input.Cursor linkCursor = System.Windows.Input.Cursors.Hand;
        public static readonly System.Windows.Input.Cursor crossCurosr = System.Windows.Input.Cursors.Cross;
        public static readonly System.Windows.Input.Cursor defaultCursor = System.Windows.Input.Cursors.Arrow;
        /// <summary>
        /// Opposite corners and sides share a cursor: nw and se both use SizeNWSE, ne and sw use
        /// SizeNESW, n and s use SizeNS, w and e use SizeWE.
        /// </summary>
        public static readonly System.Windows.Input.Cursor nw_Cursor = System.Windows.Input.Cursors.SizeNWSE;
        public static readonly System.Windows.Input.Cursor n_Cursor = System.Windows.Input.Cursors.SizeNS;
        public static readonly System.Windows.Input.Cursor ne_Cursor = System.Windows.Input.Cursors.SizeNESW;
        public static readonly System.Windows.Input.Cursor w_Cursor = System.Windows.Input.Cursors.SizeWE;
        public static readonly System.Windows.Input.Cursor e_Cursor = System.Windows.Input.Cursors.SizeWE;
        public static readonly System.Windows.Input.Cursor sw_Cursor = System.Windows.Input.Cursors.SizeNESW;
        public static readonly System.Windows.Input.Cursor s_Cursor = System.Windows.Input.Cursors.SizeNS;
        public static readonly System.Windows.Input.Cursor se_Cursor = System.Windows.Input.Cursors.SizeNWSE;
        public static readonly System.Windows.Input.Cursor textCursor = System.Windows.Input.Cursors.IBeam;
        /// <summary>
        /// The spinner limits are symmetric around zero, at plus and minus 32767.
        /// </summary>
        public const int UD_MAXVAL = 32767;
        public const int UD_MINVAL = -32767;
        /// <summary>
        /// Both branches read XYscq().XFLbq(); the first goes through the OZSpinnerEditor type, so
        /// the calls bind to that type's members when the editor is one.
        /// </summary>
        public static string getCurrentSpinnerText(UISpinner spinner) {
            if (spinner.XABq() is oz.viewer.ui.util.OZSpinnerEditor) {
                return ((oz.viewer.ui.util.OZSpinnerEditor)spinner.XABq()).XYscq().XFLbq();
            }
            else {
                return spinner.XABq().XYscq().XFLbq();
            }
        }
        /// <summary>
        /// The new text is set between the calls to XFobq and XEobq, which bracket the change; the
        /// order matters.
        /// </summary>
        public static void setCurrentSpinnerText(UISpinner spinner, string value) {
            spinner.XFobq();
            if (spinner.XABq() is oz.viewer.ui.util.OZSpinnerEditor) {
                ((oz.viewer.ui.util.OZSpinnerEditor)spinner.XABq()).XYscq().setText(value);
            }
            else {
                spinner.XABq().XYscq().setText(value);
            }
            spinner.XEobq();
        }

        /// <summary>
        /// Builds the cursor from a stream read from the "/resource/image/" folder under the given
        /// file name.
        /// </summary>
        private static Cursor createCursor_internal(string cursorName) {
            var img = zyuZ.getUserResourceStream("/resource/image/" + cursorName);
            return new Cursor(img);
        }
        /// <summary>
        /// Each cache field stays null until createCursor first asks for its file.
        /// </summary>
        private static Cursor hand_Cursor = null;
        private static Cursor grab_Cursor = null;
        public const string handCursor = "handcurs.cur";
        public const string grabCursor = "handgrab.cur";
        private static Cursor pen_Cursor = null;
        public const string penCursor = "Pen.cur";
        private static Cursor hpen_Cursor = null;
        public const string hpenCursor = "Highlightpen.cur";
        private static Cursor eraser_Cursor = null;
        public const string eraserCursor = "Eraser.cur";
        private static Cursor signpen_Cursor = null;
        public const string signPenCursor = "signpen.cur";
        /// <summary>
        /// Only the six file names declared above are recognized, each compared exactly with
        /// JavaStringMethods.equals. Each is loaded on its first request and the cached instance is
        /// returned afterwards, so two calls with "Pen.cur" return the same Cursor. Any other name
        /// returns null.
        /// </summary>
        public static Cursor createCursor(string cursorName) {
            if (JavaStringMethods.equals(handCursor, cursorName)) {
                if (hand_Cursor == null) {
                    hand_Cursor = createCursor_internal(cursorName);
                }
                return hand_Cursor;
            }
            else if (JavaStringMethods.equals(grabCursor, cursorName)) {
                if (grab_Cursor == null) {
                    grab_Cursor = createCursor_internal(cursorName);
                }
                return grab_Cursor;
            }
            else if (JavaStringMethods.equals(penCursor, cursorName)) {
                if (pen_Cursor == null) {
                    pen_Cursor = createCursor_internal(cursorName);
                }
                return pen_Cursor;
            }
            else if (JavaStringMethods.equals(hpenCursor, cursorName)) {
                if (hpen_Cursor == null) {
                    hpen_Cursor = createCursor_internal(cursorName);
                }
                return hpen_Cursor;
            }
            else if (JavaStringMethods.equals(eraserCursor, cursorName)) {
                if (eraser_Cursor == null) {
                    eraser_Cursor = createCursor_internal(cursorName);
                }
                return eraser_Cursor;
            }
            else if (JavaStringMethods.equals(signPenCursor, cursorName)) {
                if (signpen_Cursor == null) {
                    signpen_Cursor = createCursor_internal(cursorName);
                }
                return signpen_Cursor;
            }
            return null;
        }
    }
}
