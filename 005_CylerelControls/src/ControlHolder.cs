/*
 * A content host that builds its displayed content from a type. Assigning ControlType creates an
 * instance of that type with its parameterless constructor and makes the instance the Content.
 * Content is redeclared as private, so code that holds a ControlHolder reference changes the
 * content only through ControlType.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// 壳，用以存放各种控件
    /// </summary>
    public class ControlHolder : ContentControl
    {

        public static DependencyProperty ControlTypeProperty = DependencyProperty.Register(
            "ControlType", typeof(Type), typeof(ControlHolder), new PropertyMetadata(ControlTypeChanged));

        /// <summary>
        /// Runs on each change of ControlType and replaces the content with a fresh instance of the
        /// new type.
        /// </summary>
        private static void ControlTypeChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((ControlHolder)sender).Content = Activator.CreateInstance(e.NewValue as Type);
        }

        public Type ControlType
        {
            get { return (Type)GetValue(ControlTypeProperty); }
            set { SetValue(ControlTypeProperty, value); }
        }

        private new object Content
        {
            get
            {
                return base.Content;
            }
            set
            {
                base.Content = value;
            }
        }
    }
}
