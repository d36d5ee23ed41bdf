/*
 * ComboBoxItem whose selection only proceeds when its PopupButton uses single selection;
 * SetContainer must run before any selection, and only its first non-null call takes effect.
 */
using System.Windows;
using System.Windows.Controls;
namespace Cylerel.Controls
{
    public class PopupButtonItem : ComboBoxItem
    {
        PopupButton container;

        public PopupButton Container
        {
            get { return container; }
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            if (Container.SelectionMode == System.Windows.Controls.SelectionMode.Single)
                base.OnSelected(e);
        }
        public void SetContainer(PopupButton popupButton)
        {
            if (Container == null) container = popupButton;
        }
    }
}
