/*
 * Shows modal message dialogs in a borderless form built from Telerik panels, with a Popup_Alert
 * user control as the body. Each static Show overload calls Init to build a fresh form kept in the
 * static _messageBox, then may apply InitMessageButton, the header text and AlertCaption, and
 * shows it modally with the given window or Shell as owner. The Confirm and Cancel handlers wired
 * in Add, and Escape in ProcessCmdKey, write the shared static Result and close the form, and Show
 * returns that Result once ShowDialog comes back. The form can be dragged by its header and, when
 * UseReSizeGrip is set, resized from its edges through WndProc hit testing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DraraLio.Controls.Properties;

namespace DraraLio.Controls
{
    /// <summary>
    /// Hosts any UserControl in a fixed frame, but the message, caption and button features work
    /// only when that control is a Popup_Alert.
    /// </summary>
    public class JaldetroMessageBox : Form
    {
        /// <summary>
        /// Passed by header_MouseDown so a press on the header acts as a press on a title bar.
        /// </summary>
        public const int
        WM_NCLBUTTONDOWN = 0xA1,
        HTCAPTION = 0x2;

        /// <summary>
        /// Off by default; only when true does WndProc answer edge hit tests so the borderless form
        /// can be resized.
        /// </summary>
        public bool UseReSizeGrip = false;

        /// <summary>
        /// Set by Add and cleared in OnClosed; the Message and AlertCaption setters and
        /// InitMessageButton act only when it is a Popup_Alert.
        /// </summary>
        public UserControl ChildControl;

        public string Message
        {
            get { return _message; }
            set
            {
                // The value is stored even with no Popup_Alert hosted, so the getter returns it;
                // the text box is only written at set time.
                _message = value;
                if(ChildControl is Popup_Alert)
                {
                    ((Popup_Alert)ChildControl).tboxMessage.Text = value;
                }
            }
        }
        private string _message;

        /// <summary>
        /// Application.OpenForms returns null when no open form has this name; the overloads
        /// without a parent pass this as owner.
        /// </summary>
        public static Form Shell
        {
            get
            {
                return Application.OpenForms["TabForm"];
            }
        }

        /// <summary>
        /// Set-only. Chooses the icon and, for some captions, Cancel visibility: Alert, Information
        /// and Complete hide Cancel, Question shows it, and Confirm, Error and None leave it as it
        /// was.
        /// </summary>
        public JaldetroMessageBoxCaption AlertCaption
        {
            set
            {
                alertCaption = value;

                if(ChildControl is Popup_Alert)
                {
                    var pnlMsg = (Popup_Alert)ChildControl;

                    switch(value)
                    {
                        case JaldetroMessageBoxCaption.Alert:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_alert;
                            pnlMsg.pnl_Cancel.Visible = false;
                            break;
                        case JaldetroMessageBoxCaption.Information:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_information;
                            pnlMsg.pnl_Cancel.Visible = false;
                            break;
                        case JaldetroMessageBoxCaption.Question:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_question;
                            pnlMsg.pnl_Cancel.Visible = true;
                            break;
                        case JaldetroMessageBoxCaption.Complete:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_complete;
                            pnlMsg.pnl_Cancel.Visible = false;
                            break;
                        // Cancel visibility is untouched, so it stays as Popup_Alert or
                        // InitMessageButton left it.
                        case JaldetroMessageBoxCaption.Confirm:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_confirm;
                            break;
                        case JaldetroMessageBoxCaption.Error:
                            pnlMsg.pBoxAlert.Image = Resources.popup_img_error;
                            break;
                        case JaldetroMessageBoxCaption.None:
                            pnlMsg.pBoxAlert.Image = null;
                            break;
                    }
                }
            }
        }
        private JaldetroMessageBoxCaption alertCaption;

        public DialogParameter Parameter { get; set; }

        /// <summary>
        /// 메시지 박스를 보여준다.
        /// </summary>
        public static DialogResult Show(string message)
        {
            // Unlike the other overloads this one shows without an owner and without a fallback,
            // and uses a fixed header text with the Alert caption.
            Init(message);
            _messageBox.pnlHeader.Text = "알림";
            _messageBox.AlertCaption = JaldetroMessageBoxCaption.Alert;
            _messageBox.ShowDialog();

            // Result is static and Init does not reset it; it holds whatever the last Confirm,
            // Cancel or Escape wrote.
            return Result;
        }
        /// <summary>
        /// 메시지 박스를 보여준다.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string message)
        {
            // Only the message is set: header text keeps its designer value and the icon and
            // Cancel panel stay as Popup_Alert creates them, since neither InitMessageButton nor
            // AlertCaption runs.
            Init(message);
            // If showing with an owner throws, the catch shows the same form again with no owner.
            try
            {
                _messageBox.ShowDialog(parent);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 메세지 발생 폼 이름을 보이고 싶으면 사용한다.
        /// </summary>
        public static DialogResult Show(string message, string headerText)
        {
            Init(message);
            _messageBox.pnlHeader.Text = headerText;
            try
            {
                // Owner is Shell, the open form looked up by name.
                _messageBox.ShowDialog(Shell);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 메세지 발생 폼 이름을 보이고 싶으면 사용한다.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string message, string headerText)
        {
            Init(message);
            _messageBox.pnlHeader.Text = headerText;
            try
            {
                _messageBox.ShowDialog(parent);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 버튼세트를 구성한다.
        /// </summary>
        public static DialogResult Show(string message, string headerText, JaldetroMessageBoxButtons buttons)
        {
            Init(message);
            // Must follow Init, which creates the Popup_Alert whose Cancel panel this may hide.
            InitMessageButton(buttons);
            _messageBox.pnlHeader.Text = headerText;
            try
            {
                _messageBox.ShowDialog(Shell);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 버튼세트를 구성한다.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string message, string headerText, JaldetroMessageBoxButtons buttons)
        {
            Init(message);
            InitMessageButton(buttons);
            _messageBox.pnlHeader.Text = headerText;
            try
            {
                _messageBox.ShowDialog(parent);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 메세지 캡션을 구성한다.
        /// </summary>
        public static DialogResult Show(string message, string headerText, JaldetroMessageBoxCaption caption)
        {
            // No button set is applied, so Cancel visibility depends only on the caption and on
            // Popup_Alert's own state.
            Init(message);
            _messageBox.pnlHeader.Text = headerText;
            _messageBox.AlertCaption = caption;
            try
            {
                _messageBox.ShowDialog(Shell);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 메세지 캡션을 구성한다.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string message, string headerText, JaldetroMessageBoxCaption caption)
        {
            Init(message);
            _messageBox.pnlHeader.Text = headerText;
            _messageBox.AlertCaption = caption;
            try
            {
                _messageBox.ShowDialog(parent);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;
        }
        /// <summary>
        /// 메세지 캡션, 버튼
        /// </summary>
        public static DialogResult Show(string message, string headerText, JaldetroMessageBoxCaption caption, JaldetroMessageBoxButtons buttons)
        {
            Init(message);
            // InitMessageButton runs before AlertCaption, so the caption can override it: OK hides
            // Cancel, then a Question caption shows it again.
            InitMessageButton(buttons);
            _messageBox.pnlHeader.Text = headerText;
            _messageBox.AlertCaption = caption;
            try
            {
                _messageBox.ShowDialog(Shell);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }

            return Result;

        }
        /// <summary>
        /// 메세지 캡션, 버튼
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string message, string headerText, JaldetroMessageBoxCaption caption, JaldetroMessageBoxButtons buttons)
        {
            Init(message);
            InitMessageButton(buttons);
            _messageBox.pnlHeader.Text = headerText;
            _messageBox.AlertCaption = caption;
            try
            {
                _messageBox.ShowDialog(parent);
            }
            catch
            {
                _messageBox.ShowDialog();//shell이 null인 경우는 parent지정에서 exception이 발생하므로 shell이 null인 경우를 예약한다.
            }
            return Result;

        }

        /// <summary>
        /// Builds a new form on every call and replaces the static _messageBox. Message is set
        /// after construction because its setter reaches the text box only once Add has hosted the
        /// Popup_Alert.
        /// </summary>
        private static void Init(string message)
        {
            _messageBox = new JaldetroMessageBox(new Popup_Alert());
            _messageBox.StartPosition = FormStartPosition.CenterParent;
            _messageBox.TopMost = true;
            _messageBox.Message = message;
        }

        /// <summary>
        /// OK hides the Cancel panel; OKCancel and any other value leave it as Popup_Alert has it.
        /// </summary>
        private static void InitMessageButton(JaldetroMessageBoxButtons buttons)
        {
            if(_messageBox.ChildControl is Popup_Alert)
            {
                Popup_Alert Temp = (Popup_Alert)_messageBox.ChildControl;
                switch(buttons)
                {
                    case JaldetroMessageBoxButtons.OK:
                        Temp.pnl_Cancel.Visible = false;
                        break;
                    case JaldetroMessageBoxButtons.OKCancel://기본 버튼
                        break;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by all dialogs: written by the button handlers and Escape, read by every Show
        /// overload after ShowDialog returns.
        /// </summary>
        private static DialogResult Result;
        /// <summary>
        /// Replaced on each Init, so it refers only to the most recently built dialog.
        /// </summary>
        private static JaldetroMessageBox _messageBox;
        private RadPanel pnl_Root;
        private RadPanel pnl_Contents;
        private RadPanel header;
        private RadPanel pnlHeader;

        /// <summary>
        /// Builds an empty frame; with no child, Add's sizing, drag, Load and button wiring never
        /// happen.
        /// </summary>
        public JaldetroMessageBox()
        {
            InitializeComponent();
        }
        public JaldetroMessageBox(UserControl control)
        {
            Initialize(control);
        }
        private void Initialize()
        {
            InitializeComponent();
        }
        private void Initialize(UserControl control)
        {
            InitializeComponent();

            Add(control);
        }
        private void Add(UserControl control)
        {
            // A null control leaves the bare frame with no drag or Load handler attached.
            if(control == null) return;

            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
            this.MinimumSize = new Size(200, 100);


            // Keeps the frame's margin around the content panel. At the designer sizes the form is
            // 380x165 and pnl_Contents 374x136, so a 300x120 child gives a 306x149 form;
            // MinimumSize, set just before, keeps it at least 200x100.
            int width = this.Size.Width - pnl_Contents.Size.Width;
            int height = this.Size.Height - pnl_Contents.Size.Height;
            ChildControl = control;
            this.Size = new Size(control.Size.Width + width, control.Size.Height + height);

            ChildControl.Name = "MyContents";
            ChildControl.Dock = DockStyle.Fill;
            pnl_Contents.Controls.Add(ChildControl);
            // Drag is wired on the inner pnlHeader, which lies over most of the header strip.
            pnlHeader.MouseDown += new MouseEventHandler(header_MouseDown);

            this.Load += new System.EventHandler(this.JaldetroMessageBox_Load);

            // Both handlers write the static Result before Close, so it is already set when
            // ShowDialog returns to Show.
            if(control is Popup_Alert)
            {
                ((Popup_Alert)control).btnConfirm.Click += delegate(object c, EventArgs e)
                {
                    Result = DialogResult.OK;
                    this.Close();
                };
                ((Popup_Alert)control).btnCancel.Click += delegate(object c, EventArgs e)
                {
                    Result = DialogResult.Cancel;
                    this.Close();
                };
            }
        }

        private void JaldetroMessageBox_Load(object sender, EventArgs e)
        {
            // Forces an immediate repaint of the child and the form as the form first loads.
            ChildControl.Update();
            this.Update();
        }

        /// <summary>
        /// Intercepts only WM_NCHITTEST (0x84), and only while UseReSizeGrip is on and the form is
        /// not maximized. The low and high words of LParam give the cursor in screen coordinates,
        /// converted to client ones; a 5-pixel band along each side answers with that side's or
        /// corner's hit-test code so Windows resizes the form. E.g. client point (2, 80) on a
        /// 380x165 form answers 10, the left side.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if(UseReSizeGrip)
            {
                if(this.WindowState != FormWindowState.Maximized)
                {
                    switch(m.Msg)
                    {
                        case 0x84:
                            Point pos = new Point(m.LParam.ToInt32() & 0xFFFF, m.LParam.ToInt32() >> 16 & 0xFFFF);
                            pos = this.PointToClient(pos);
                            if(pos.X <= 5)
                            {
                                if(pos.Y <= 5)
                                    m.Result = new IntPtr(13);
                                else if(pos.Y >= this.ClientSize.Height - 5)
                                    m.Result = new IntPtr(16);
                                else
                                    m.Result = new IntPtr(10);
                                // Returning skips base.WndProc so the chosen code is not replaced
                                // by the default answer.
                                return;
                            }
                            else if(pos.X >= this.ClientSize.Width - 5)
                            {
                                if(pos.Y <= 5)
                                    m.Result = new IntPtr(14);
                                else if(pos.Y >= this.ClientSize.Height - 5)
                                    m.Result = new IntPtr(17);
                                else
                                    m.Result = new IntPtr(11);
                                return;
                            }
                            else
                            {
                                if(pos.Y <= 5)
                                {
                                    m.Result = new IntPtr(12);
                                    return;
                                }
                                else if(pos.Y >= this.ClientSize.Height - 5)
                                {
                                    m.Result = new IntPtr(15);
                                    return;
                                }
                            }
                            // An interior point falls through to base.WndProc for the default
                            // answer.
                            break;
                    }

                    // Runs for every message while the grip is active and the form is not
                    // maximized, except the handled edge hits, which return first.
                    this.Update();
                }
            }
            base.WndProc(ref m);
        }

        private void header_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button moves the form; after capture is released, the message makes
            // Windows start a title-bar drag of the borderless window.
            if(e.Button == MouseButtons.Left)
            {
                NativeWin32.ReleaseCapture();
                NativeWin32.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is taken before any child control sees it and closes the form with a Cancel
            // Result.
            if(keyData == Keys.Escape)
            {
                Result = DialogResult.Cancel;
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Lets the child release its own resources through IBaseDispose before the reference
            // is dropped.
            IBaseDispose disposable = ChildControl as IBaseDispose;
            if(disposable != null)
                disposable.BaseDispose();
            // After this, Message and AlertCaption no longer reach the popup.
            ChildControl = null;

            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed if it was created, which InitializeComponent does not
            // do.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out pnl_Root over the 380x165 client area, holding the 24-pixel header strip with
        /// the title panel pnlHeader, and pnl_Contents below at y 26 where Add docks the child. The
        /// GetChildAt casts reach into each Telerik panel's element tree to adjust its fill and
        /// border primitives, so they depend on that tree's order of elements.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Root = new Telerik.WinControls.UI.RadPanel();
            this.header = new Telerik.WinControls.UI.RadPanel();
            this.pnlHeader = new Telerik.WinControls.UI.RadPanel();
            this.pnl_Contents = new Telerik.WinControls.UI.RadPanel();

            ((System.ComponentModel.ISupportInitialize)(this.pnl_Root)).BeginInit();
            this.pnl_Root.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.header)).BeginInit();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Contents)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Root
            // 
            this.pnl_Root.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Root.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(78)))), ((int)(((byte)(124)))));
            this.pnl_Root.Controls.Add(this.header);
            this.pnl_Root.Controls.Add(this.pnl_Contents);
            this.pnl_Root.Location = new System.Drawing.Point(0, 0);
            this.pnl_Root.Name = "pnl_Root";
            this.pnl_Root.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            ((Telerik.WinControls.RadElement)(this.pnl_Root.RootElement)).Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.pnl_Root.Size = new System.Drawing.Size(380, 165);
            this.pnl_Root.TabIndex = 6;
            // pnl_Root
            ((Telerik.WinControls.UI.RadPanelElement)(this.pnl_Root.GetChildAt(0))).Padding    = new Padding(0);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).TopColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).LeftShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).TopShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).RightShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).BottomShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Root.GetChildAt(0).GetChildAt(1))).ForeColor = Color.Empty;

            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.BackgroundImage = DraraLio.Controls.Properties.Resources.popup_header;
            this.header.BackgroundImageLayout = ImageLayout.Stretch;
            this.header.Controls.Add(this.pnlHeader);
            this.header.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.White;
            this.header.Location = new System.Drawing.Point(1, 1);
            this.header.Margin = new System.Windows.Forms.Padding(0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(378, 24);
            this.header.TabIndex = 9;
            // 
            // header
            // 
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.header.GetChildAt(0).GetChildAt(0))).BackColor2 = Color.Transparent;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.header.GetChildAt(0).GetChildAt(0))).NumberOfColors = 2;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).Width = 0f;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).BottomWidth = 0f;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).LeftShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).TopShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).RightShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).BottomShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.header.GetChildAt(0).GetChildAt(1))).ForeColor = Color.Empty;

            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(78)))), ((int)(((byte)(124)))));
            this.pnlHeader.Location = new System.Drawing.Point(5, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(373, 23);
            this.pnlHeader.TabIndex = 1;
            // pnlHeader
            ((Telerik.WinControls.RadElement)(this.pnlHeader.GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.RadElement)(this.pnlHeader.GetChildAt(0).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.pnlHeader.GetChildAt(0).GetChildAt(2))).ForeColor = Color.White;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.pnlHeader.GetChildAt(0).GetChildAt(2))).Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            // 
            // pnl_Contents
            // 
            this.pnl_Contents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Contents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.pnl_Contents.Location = new System.Drawing.Point(3, 26);
            this.pnl_Contents.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Contents.Name = "pnl_Contents";
            this.pnl_Contents.Size = new System.Drawing.Size(374, 136);
            this.pnl_Contents.TabIndex = 7;
            // pnl_Contents
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).BoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).LeftWidth = 0f;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).RightWidth = 0f;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).BottomWidth = 0f;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).TopColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(159)))), ((int)(((byte)(159)))));
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).TopShadowColor = Color.Empty;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.pnl_Contents.GetChildAt(0).GetChildAt(1))).ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));

            // 
            // JaldetroMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(78)))), ((int)(((byte)(124)))));
            this.ClientSize = new System.Drawing.Size(380, 165);
            this.Controls.Add(this.pnl_Root);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JaldetroMessageBox";
            this.Text = "JaldetroMessageBox";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Root)).EndInit();
            this.pnl_Root.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.header)).EndInit();
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Contents)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
