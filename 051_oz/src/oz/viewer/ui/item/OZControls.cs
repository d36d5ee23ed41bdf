/*
 * Wraps WPF menu controls behind the OZComponent base so viewer code can build context menus.
 * OZPopupMenu holds one ContextMenu and collects the native controls that each item's
 * getOriginal() returns. It attaches itself to a target element when shown and detaches from it in
 * dispose. OZMenuItem and its checkable subclass each wrap a single MenuItem and set its text,
 * shortcut label, icon, check state and click handlers. Handlers given to
 * OZPopupMenu.addActionListener reach only the menu items already added, so items must be added
 * first.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.cframework.cp.io;
using System.Windows.Controls.Primitives;
namespace oz.viewer.ui.item
{
    using OZComponent = UIComponent;
    using Debug = zyuZ;

    internal class OZPopupMenu : OZComponent
    {
        private System.Windows.FrameworkElement component;
        /// <summary>
        /// Created once per instance and reused across show calls; add, remove and the listener
        /// loop all work on its Items collection.
        /// </summary>
        private ContextMenu popupMenu = new ContextMenu();

        public OZPopupMenu()
        {
        }
        internal int getComponentCount()
        {
            return popupMenu.Items.Count;
        }
        internal void add(OZComponent item)
        {
            // Stores the wrapped native control, not the wrapper, so code that identifies a
            // clicked entry must compare against getOriginal().
            popupMenu.Items.Add(item.getOriginal());
        }
        internal void remove(int index)
        {
            popupMenu.Items.RemoveAt(index);
        }
        internal void show(OZComponent userControl, double x, double y)
        {
            // The element keeps this menu as its ContextMenu until dispose clears it;
            // PlacementTarget places the menu relative to that element before IsOpen opens it.
            this.component = userControl.getOriginal();
            this.component.ContextMenu = this.popupMenu;
            this.popupMenu.PlacementTarget = this.component;
            this.popupMenu.IsOpen = true;
        }
        /**
		 * ポップアップメニューにセパレータを追加します。
		 */
        public void addSeparator()
        {
            popupMenu.Items.Add(new System.Windows.Controls.Separator());
        }
        /**
		 * オリジナルのコンポーネントを返却します。
		 */
        public override System.Windows.FrameworkElement getOriginal()
        {
            // Returns xywdQ whenever it is set, otherwise the ContextMenu itself.
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return this.popupMenu;
        }
        public void dispose()
        {
            // Removes every item and detaches the menu from the element last passed to show, so
            // that element no longer opens this menu itself.
            popupMenu.Items.Clear();
            if (component != null)
            {
                component.ContextMenu = null;
                component = null;
            }
        }
        /**
		 * {@inheritDoc}
		 */
        public override void setEnabled(bool enabled)
        {
        }

        /**
		 * コンポーネントの有効状態を返却する
		 * @return コンポーネントの有効状態
		 */
        public override bool isEnabled()
        {
            // Fixed at true; setEnabled above does not change it.
            return true;
        }
        internal void addActionListener(RoutedEventHandler al)
        {
            // Walks only the items present at call time, so entries added afterwards get no
            // handler; separators fail the type test and are skipped.
            int size = popupMenu.Items.Count;
            for (int k = 0; k < size; k++)
            {
                // Unsubscribing before subscribing keeps one subscription per item, so calling
                // this twice does not make a click run the handler twice.
                if (popupMenu.Items[k] is System.Windows.Controls.MenuItem)
                {
                    (popupMenu.Items[k] as System.Windows.Controls.MenuItem).Click -= al;
                    (popupMenu.Items[k] as System.Windows.Controls.MenuItem).Click += al;
                }
            }
        }
        /**
		 * popup menu を隠す．
		 */
        internal void hide()
        {
            this.popupMenu.IsOpen = false;
        }
    }

    internal class OZMenuItem : OZComponent
    {
        private System.Windows.Controls.MenuItem mi;
        private List<RoutedEventHandler> listeners = new List<RoutedEventHandler>();

        public OZMenuItem()
        {
            mi = new System.Windows.Controls.MenuItem();
        }

        internal void setAccelerator(Key key, ModifierKeys modifier)
        {
            // Builds only the shortcut text shown beside the label, not a key binding. The
            // arithmetic relies on WPF numbering Key.A as 44 with the letters consecutive, so a
            // letter key maps to its capital: Key.O is 58, and 58 - 44 + 65 = 79, which is 'O'.
            // Each prefix is prepended in turn, so Control plus Shift with O yields
            // "Ctrl+Shift+O".
            string astr = ((char)((int)key - 44 + 65)).ToString();
            if ((modifier & ModifierKeys.Alt) != 0)
            {
                astr = "Alt+" + astr;
            }
            if ((modifier & ModifierKeys.Shift) != 0)
            {
                astr = "Shift+" + astr;
            }
            if ((modifier & ModifierKeys.Control) != 0)
            {
                astr = "Ctrl+" + astr;
            }
            this.mi.InputGestureText = astr;
        }

        /**
		 * オリジナルのコンポーネントを返却します。
		 */
        public override System.Windows.FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return this.xywdQ;
            }
            return mi;
        }

        /**
		 * 表示テキストを設定します。
		 * @param p 表示テキスト
		 */
        internal void setText(string p)
        {
            mi.Header = p;
        }

        /**
		 * ニーモニックを設定します。
		 * @param memonic ニーモニックキー
		 */
        internal void setMnemonic(Key memonic)
        {
            Debug.NOT_YET(this);
        }

        public void setFocusPainted(bool p)
        {
        }

        public void setIcon(OZCIcon icon)
        {
            this.mi.Icon = icon.getIcon();
        }

        public void setBorderPainted(bool p)
        {
        }

        public void registerKeyboardAction(EventHandler handler, Key key)
        {
        }
        /**
		 * {@inheritDoc}
		 */
        public override void setEnabled(bool enabled)
        {
            // Acts on getOriginal(), which is xywdQ when that is set; setSelected below always
            // targets the wrapped MenuItem.
            this.getOriginal().IsEnabled = enabled;
        }

        /**
		 * コンポーネントの有効状態を返却する
		 * @return コンポーネントの有効状態
		 */
        public override bool isEnabled()
        {
            return this.getOriginal().IsEnabled;
        }

        internal void setSelected(bool selectType)
        {
            // Sets the check state directly; a click toggles it by itself only when IsCheckable is
            // true.
            mi.IsChecked = selectType;
        }

        /**
		 * イベントリスナを追加します。
		 * @param handler イベントリスナ
		 */
        public void addActionListener(RoutedEventHandler handler)
        {
            ((System.Windows.Controls.MenuItem)this.getOriginal()).Click += handler;
            listeners.Add(handler);
        }
    }

    internal class OZCheckBoxMenuItem : OZMenuItem
    {
        /// <summary>
        /// Makes a click toggle the check mark by itself, so the state changes without any call to
        /// setSelected.
        /// </summary>
        public OZCheckBoxMenuItem()
        {
            (this.getOriginal() as System.Windows.Controls.MenuItem).IsCheckable = true;
        }
    }

}
