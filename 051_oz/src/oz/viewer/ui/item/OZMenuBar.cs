/*
 * Builds the viewer's menu bar from four menus, file, view, tool and help, added in that order,
 * with item labels taken from UI resources. Each item is registered with the controller's listener
 * through the setMenuItem overloads, so a single handler receives every menu action and must tell
 * items apart by sender. The items stay in public fields so outside code can reach them after
 * construction. The controller must be stored before any item is built, because each setMenuItem
 * call reads controller.listener.
 */
using System.Resources;
using System.Windows;
using System.Windows.Input;
using oz.viewer.ui.item;
using System.Windows.Controls;
using oz.viewer.frame;


namespace oz.viewer.ui.item
{
    /// <summary>
    /// メニューバー
    /// </summary>
    internal class OZMenuBar : zTBZ
    {
        /// <summary>
        /// serial version uid
        /// </summary>
        private const long serialVersionUID = 1147024079758487971L;

        /// <summary>
        /// Public handle to the controller passed to the constructor; its listener field supplies
        /// the action handler for every item.
        /// </summary>
        public OZCMainFrameController controller;
        // file
        public OZMenu fileMenu;
        /// <summary>
        /// File items: open, save and print also get Ctrl accelerators, while close, allClose and
        /// exit get only mnemonics.
        /// </summary>
        public OZMenuItem openItem;
        public OZMenuItem saveItem;
        public OZMenuItem printItem;
        public OZMenuItem closeItem;
        public OZMenuItem allCloseItem;
        public OZMenuItem exitItem;
        // view
        public OZMenu viewMenu;
        /// <summary>
        /// View and tool items: the checkbox type is used for the tree and thumbnail toggles and
        /// for all four tool modes, and the rest are plain items.
        /// </summary>
        public OZCheckBoxMenuItem treeItem;
        public OZCheckBoxMenuItem thumbnailItem;
        public OZMenuItem pageItem;
        public OZMenuItem realSizeItem;
        public OZMenuItem screenItem;
        public OZMenuItem widthItem;
        public OZMenuItem contentsItem;
        public OZMenuItem pirntWidthItem;
        public OZMenuItem singlePageItem;
        public OZMenuItem singlePageContinuousItem;
        public OZMenuItem continuousItem;
        public OZMenu toolMenu;
        public OZCheckBoxMenuItem handItem;
        public OZCheckBoxMenuItem editItem;
        public OZCheckBoxMenuItem textselectItem;
        public OZCheckBoxMenuItem commentItem;

        // help
        public OZMenu helpMenu;
        public OZMenuItem helpItem;
        public OZMenuItem infoItem;

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="m">Controller</param>
        public OZMenuBar(OZCMainFrameController m)
        {
            // This must come before the first setMenuItem call, which reads controller.listener;
            // moved below it, a null controller would throw NullReferenceException.
            controller = m;
            fileMenu = new OZMenu(OZUIConst.getResource("file.menu.label"));
            fileMenu.setMnemonic(Key.F);
            openItem = new OZMenuItem();
            // setMenuItem sets no accelerator, so it is set here; only open, save and print get
            // one (Ctrl+O, Ctrl+S and Ctrl+P).
            openItem.setAccelerator(Key.O, ModifierKeys.Control);
            setMenuItem(fileMenu, openItem, "open.label", Key.O);
            saveItem = new OZMenuItem();
            saveItem.setAccelerator(Key.S, ModifierKeys.Control);
            setMenuItem(fileMenu, saveItem, "save.label", Key.S);
            printItem = new OZMenuItem();
            printItem.setAccelerator(Key.P, ModifierKeys.Control);
            setMenuItem(fileMenu, printItem, "print.label", Key.P);
            // Xpucq is called between the open/save/print group and the close/allClose/exit group;
            // the view menu calls it the same way twice.
            fileMenu.Xpucq();
            closeItem = new OZMenuItem();
            setMenuItem(fileMenu, closeItem, "close.label", Key.C);
            allCloseItem = new OZMenuItem();
            setMenuItem(fileMenu, allCloseItem, "allClose.label", Key.F);
            exitItem = new OZMenuItem();
            setMenuItem(fileMenu, exitItem, "exit.label", Key.X);
            @add(fileMenu);

            // The view menu gets no setMnemonic call, unlike file, tool and help, and all its
            // items use the three-argument overloads, so none of them has a mnemonic.
            viewMenu = new OZMenu(OZUIConst.getResource("view.menu.label"));
            treeItem = new OZCheckBoxMenuItem();
            // Tree and thumbnail use the OZCheckBoxMenuItem overload, unlike the OZMenuItem items around them; neither
            // gets a mnemonic.
            setMenuItem(viewMenu, treeItem, "tree.label");
            thumbnailItem = new OZCheckBoxMenuItem();
            setMenuItem(viewMenu, thumbnailItem, "thumbnail.label");
            pageItem = new OZMenuItem();
            setMenuItem(viewMenu, pageItem, "page.label");
            viewMenu.Xpucq();
            realSizeItem = new OZMenuItem();
            setMenuItem(viewMenu, realSizeItem, "realSize.label");
            screenItem = new OZMenuItem();
            setMenuItem(viewMenu, screenItem, "screen.label");
            widthItem = new OZMenuItem();
            setMenuItem(viewMenu, widthItem, "width.label");
            contentsItem = new OZMenuItem();
            setMenuItem(viewMenu, contentsItem, "contents.label");
            pirntWidthItem = new OZMenuItem();
            setMenuItem(viewMenu, pirntWidthItem, "pirntWidth.label");
            viewMenu.Xpucq();
            singlePageItem = new OZMenuItem();
            setMenuItem(viewMenu, singlePageItem, "singlePage.label");
            singlePageContinuousItem = new OZMenuItem();
            setMenuItem(viewMenu, singlePageContinuousItem, "singlePageContinuous.label");
            continuousItem = new OZMenuItem();
            setMenuItem(viewMenu, continuousItem, "continuous.label");
            @add(viewMenu);

            // toolMenu takes its title from the edit.menu.label resource and holds four checkbox
            // mode items, none with a mnemonic.
            toolMenu = new OZMenu(OZUIConst.getResource("edit.menu.label"));
            toolMenu.setMnemonic(Key.T);
            handItem = new OZCheckBoxMenuItem();
            setMenuItem(toolMenu, handItem, "hand.mode.label");
            editItem = new OZCheckBoxMenuItem();
            setMenuItem(toolMenu, editItem, "edit.mode.label");
            textselectItem = new OZCheckBoxMenuItem();
            setMenuItem(toolMenu, textselectItem, "textselect.mode.label");
            commentItem = new OZCheckBoxMenuItem();
            setMenuItem(toolMenu, commentItem, "comment.mode.label");
            @add(toolMenu);

            helpMenu = new OZMenu(OZUIConst.getResource("help.menu.label"));
            helpMenu.setMnemonic(Key.H);
            helpItem = new OZMenuItem();
            setMenuItem(helpMenu, helpItem, "help.label");
            infoItem = new OZMenuItem();
            // infoItem is the only help item given a mnemonic.
            setMenuItem(helpMenu, infoItem, "info.label", Key.A);
            @add(helpMenu);
        }
        /// <summary>
        /// メニュー項目の設定（ニーモニック指定無し）
        /// </summary>
        /// <param name="menu">メニュー</param>
        /// <param name="item">メニュー項目</param>
        /// <param name="label">項目のラベル名</param>
        private void setMenuItem(OZMenu menu, OZCheckBoxMenuItem item, string label)
        {
            // Key.None acts as the no-mnemonic marker for the four-argument overload.
            this.setMenuItem(menu, item, label, Key.None);
        }
        /// <summary>
        /// メニュー項目の設定
        /// </summary>
        /// <param name="menu">メニュー</param>
        /// <param name="item">メニュー項目</param>
        /// <param name="label">項目のラベル名</param>
        /// <param name="memonic">メモニック値</param>
        private void setMenuItem(OZMenu menu, OZCheckBoxMenuItem item, string label, Key memonic)
        {
            // The controller's listener is added before the text is set; plain and checkbox items
            // share this same handler.
            item.addActionListener(controller.listener.actionPerformed);
            item.setText(OZUIConst.getResource(label));
            // Key.None is skipped, so items built through the three-argument overloads keep no
            // mnemonic.
            if (memonic != Key.None)
            {
                item.setMnemonic(memonic);
            }
            // Items are appended, so their order in the menu follows the order of calls in the
            // constructor.
            menu.add(item);
        }

        /// <summary>
        /// メニュー項目の設定（ニーモニック指定無し）
        /// </summary>
        /// <param name="menu">メニュー</param>
        /// <param name="item">メニュー項目</param>
        /// <param name="label">項目のラベル名</param>
        private void setMenuItem(OZMenu menu, OZMenuItem item, string label)
        {
            // Same Key.None sentinel as the OZCheckBoxMenuItem overload; the two overloads differ only in item
            // type.
            this.setMenuItem(menu, item, label, Key.None);
        }
        /// <summary>
        /// メニュー項目の設定（ニーモニック指定有り）
        /// </summary>
        /// <param name="menu">メニュー</param>
        /// <param name="item">メニュー項目</param>
        /// <param name="label">項目のラベル名</param>
        /// <param name="memonic">メモニック値</param>
        private void setMenuItem(OZMenu menu, OZMenuItem item, string label, Key memonic)
        {
            // These are the same steps as the OZCheckBoxMenuItem overload; a change to one should
            // be made to both to keep plain and checkbox items consistent.
            item.addActionListener(controller.listener.actionPerformed);
            item.setText(OZUIConst.getResource(label));
            if (memonic != Key.None)
            {
                item.setMnemonic(memonic);
            }
            menu.add(item);
        }
    }
}
