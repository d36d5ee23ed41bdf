/*
 * Wraps a WPF PasswordBox as a UIComponent so callers can read and set the masked text, the mask
 * character, the length limit, colours, alignment and enabled state. Each call forwards to the
 * single box created in the constructor, and the event methods attach the caller's handlers
 * straight to its events. Editability is the box's IsEnabled flag, read and written through
 * ViewerContext.InvokeUI.
 */
global using zYBZ = OZ.WPF.PasswordFieldComponent;
global using JPasswordField = OZ.WPF.PasswordFieldComponent;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
namespace OZ.WPF
{
    class PasswordFieldComponent : UIComponent
    {
        public PasswordBox passwordBox;
        public PasswordFieldComponent()
        {
            passwordBox = new PasswordBox();
            // Replaces the PasswordBox's own default mask with '*'; setPasswordChar can change it
            // later.
            this.passwordBox.PasswordChar = '*';
        }

        public String getText()
        {
            return this.passwordBox.Password;
        }
        public String XFLbq()
        {
            return getText();
        }

        public void setText(String str)
        {
            this.passwordBox.Password = str;
        }

        public override FrameworkElement getOriginal()
        {
            // When xywdQ is set, it is returned in place of the password box.
            if (xywdQ != null) {
                  return xywdQ;
            }
            return passwordBox;
        }
        public override void setEnabled(Boolean enabled)
        {
            this.passwordBox.IsEnabled = enabled;
        }
        public override bool isEnabled()
        {
            return this.passwordBox.IsEnabled;
        }

        public void addKeyListener(KeyEventHandler handler)
        {
            // Each call adds one more handler, so calling it twice makes the handler run twice per
            // key press.
            this.passwordBox.KeyDown +=handler;
        }

        public void addTextChangListener(RoutedEventHandler handler)
        {
            this.passwordBox.PasswordChanged += handler;
        }
        
        internal void addFocusListener(RoutedEventHandler gain , RoutedEventHandler  lost)
        {
            // Either handler may be null, so a caller can subscribe to only gain or only loss of
            // focus.
            if (gain != null)
            {
                this.passwordBox.GotFocus += (RoutedEventHandler)gain;
            }
            if (lost != null)
            {
                this.passwordBox.LostFocus += (RoutedEventHandler)lost;
            }
        }
        internal void setForeground(OZColor c)
        {
            this.passwordBox.Foreground=c.XBtcq();
        }

        internal void setBackground(OZColor c)
        {
            this.passwordBox.Background = c.XBtcq();
        }
        public void setAlignStyle(HorizontalAlignment styleType)
        {
            passwordBox.HorizontalContentAlignment = (HorizontalAlignment)styleType;
        }

        /// <summary> 
        /// Password 텍스트 박스의 수정 가능 여부를 UI 스레드에서 설정한다.
        /// </summary>
        /// <param name="edit">수정 가능 여부</param>
        public void setEditable(bool edit)
        {
            // Editable and enabled are the same flag here, so setEditable(false) has the same
            // effect as setEnabled(false).
            ViewerContext.InvokeUI(() =>
                {
                    this.passwordBox.IsEnabled = edit;
                });
        }

        /// <summary>
        /// 해당 Password 텍스트박스가 편집가능한지 체크
        /// </summary>
        /// <returns>편집 가능 여부</returns>
        internal bool isEditable()
        {
            bool bEditable = false;
            // The result is the flag only if the delegate has run before InvokeUI returns; if it
            // has not, false is returned.
            ViewerContext.InvokeUI(() =>
            {
                bEditable = passwordBox.IsEnabled;
            });
            return bEditable;
        }
        public String XJucq()
        {
            return getPassword();
        }

        public String getPassword()
        {
            return this.passwordBox.Password;
        }
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        internal void setMaxCharacter(int p)
        {
            // In WPF a MaxLength of 0 means there is no length limit.
            passwordBox.MaxLength = p;
        }
        public void setPasswordChar(char ch)
        {
            this.passwordBox.PasswordChar = ch;
        }

        public char getPasswordChar() {
            return this.passwordBox.PasswordChar;
        }
    }
}
