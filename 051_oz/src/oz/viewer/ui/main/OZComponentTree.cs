using System;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.ui.item;

namespace oz.viewer.ui.main
{
    /// <summary>
    /// A panel holding a tree control in a scroll pane, for a view of the main frame (controller).
    /// </summary>
    internal class OZComponentTree : UIPanel
    {
        public OZTreeCtrl componentTree;

        public ScrollPaneItem scrollPane;

        protected OZCMainFrameController controller;

        public OZComponentTree()
        {
            setLayout(new DockPanel { LastChildFill = true });
            componentTree = new OZTreeCtrl();
            ViewerContext.InvokeUI(() =>
            {
                scrollPane = new ScrollPaneItem(componentTree);
            });
            add(scrollPane);
        }

        /// <summary>
        /// Runs tree changes on the UI thread.
        /// </summary>
        protected static class ozform
        {
            public static void InvokeUI(ViewerContext.InvokeUIDelegate action)
            {
                ViewerContext.InvokeUI(action);
            }
        }
    }
}
