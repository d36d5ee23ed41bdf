using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// 항목을 펼쳐 고르는 버튼입니다. Its items are held in PopupButtonItem containers, which pass a
    /// selection on to the ComboBox only while SelectionMode is Single.
    /// </summary>
    public class PopupButton : ComboBox
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            "SelectionMode", typeof(SelectionMode), typeof(PopupButton), new PropertyMetadata(SelectionMode.Single));

        public SelectionMode SelectionMode
        {
            get { return (SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is PopupButtonItem;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new PopupButtonItem();
        }

        /// <summary>
        /// Items added directly as PopupButtonItem get their container here as well.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((PopupButtonItem)element).SetContainer(this);
        }
    }
}
