/*
 * A modal dialog that asks why a personal-information operation named by the caller is being done,
 * and accepts a reason of 14 to 100 bytes in the system default encoding. Each key release
 * measures the text again and switches the OK button and byte counter between their accepted and
 * rejected looks. Losing focus while the reason is accepted sends the trimmed text to
 * delegateReasonChanged. OK checks the trimmed text again and closes with DialogResult true,
 * Cancel and Escape close with false, and the close button closes with null.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using JALDETRO.UIFramework.UI;


namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// PrivacyAccessDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PrivacyAccessDialog : Window
    {
        /// <summary>
        /// Raised with the trimmed reason each time the text box loses focus while _CanSave is
        /// true, so it can fire several times per dialog.
        /// </summary>
        public event PrivacyAccessReasonHandler delegateReasonChanged;

        /// <summary>
        /// {0} receives the operation type, which stays empty when the parameterless constructor is
        /// used.
        /// </summary>
        string strPrivacy = "※ 개인정보 {0} 사유를 입력해주세요.";
        string _operationType = string.Empty;

        /// <summary>
        /// Set only by CheckTextLength and false until the first key release, so losing focus
        /// before any typing sends nothing.
        /// </summary>
        bool _CanSave = false;
        public PrivacyAccessDialog(string OperationType)
        {
            // Must be assigned before Init, which formats the prompt with it.
            _operationType = OperationType;
            Init();
        }
        public PrivacyAccessDialog()
        {
            Init();
        }

        /// <summary>
        /// 이벤트 핸들러 정의
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;

            tbPrivacy.Text = string.Format(strPrivacy, _operationType);

            tbReason.LostFocus += TbReason_LostFocus;
            tbReason.KeyUp += TbReason_KeyUp;

            btnCloseWindow.Click += BtnCloseWindow_Click;
            this.Loaded += PrivacyAccessDialog_Loaded;
        }

        #region Events

        /// <summary>
        /// 초기화 완료 후 텍스트 입력창으로 포커스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrivacyAccessDialog_Loaded(object sender, RoutedEventArgs e)
        {
            tbReason.Focus();
        }

        /// <summary>
        /// 텍스트 키업
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbReason_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Counts bytes, not characters, in the default code page, so a character can count
                // as more than one byte toward the limit.
                int byteCnt = System.Text.Encoding.Default.GetByteCount(tbReason.Text);
                CheckTextLength(byteCnt);
            }
            catch { }
        }

        private void TbReason_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if(_CanSave)
                {
                    if (delegateReasonChanged != null) delegateReasonChanged(tbReason.Text.Trim());
                }
            }
            catch { }
        }

        /// <summary>
        /// 텍스트 최대치 확인
        /// </summary>
        /// <param name="cnt"></param>
        private void CheckTextLength(int cnt)
        {
            // The accepted range is 14 to 100 bytes inclusive: 13 bytes greys the button and turns
            // the counter red, and 14 restores both.
            if (cnt < 14 || cnt > 100)
            {
                _CanSave = false;
                btnOK.Content = "저장불가";
                btnOK.Opacity = 0.5;
                tbPrivacyGuide.Foreground = Brushes.Red;
            }
            else
            {
                _CanSave = true;
                btnOK.Content = "확인";
                btnOK.Opacity = 1;
                tbPrivacyGuide.Foreground = Brushes.Black;
            }
            tbPrivacyGuide.Text = string.Format("({0} byte)", cnt);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Measures the trimmed text, unlike KeyUp, so leading or trailing spaces cannot lift a
            // short reason into range.
            int byteCnt = System.Text.Encoding.Default.GetByteCount(tbReason.Text.Trim());
            CheckTextLength(byteCnt);
            if (!_CanSave)
            {
                // On rejection the box is trimmed so the text shown matches the text that was
                // measured.
                tbReason.Text = tbReason.Text.Trim();
                tbReason.Focus();
                return;
            }

            this.DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        private void BtnCloseWindow_Click(object sender, RoutedEventArgs e)
        {
            // A null result lets callers tell the close button apart from Cancel.
            this.DialogResult = null;
            Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Visibility == Visibility.Visible)
            {
                if (e.Key.Equals(Key.Escape))
                {
                    // Escape gives false only while Cancel is visible, and otherwise closes with
                    // the current DialogResult. Setting DialogResult throws when the window was
                    // not opened with ShowDialog, and the empty catch absorbs that.
                    try
                    {
                        if (this.btnCancel.Visibility == Visibility.Visible && e.Key.Equals(Key.Escape))
                        {
                            this.DialogResult = false;
                        }
                        this.Close();
                    }
                    catch { }
                }
            }
        }
        #endregion
    }
}
