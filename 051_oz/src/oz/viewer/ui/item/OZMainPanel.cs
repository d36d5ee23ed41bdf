/*
 * Main viewer panel that places a document container on the right of the split pane and shows or
 * hides a tree on the left. It remembers the tree's width between toggles.
 */
using System.Windows;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.main;
using oz.viewer.ui.item;

namespace oz.viewer.ui.item {
	internal class OZMainPanel : OZCustomSplitPane {
		private const long serialVersionUID = 6599582534363559135L;
		
		private const int _NULL_DIVIDER_SIZE = 0;
		
		protected int treeViewSize;
		protected OZCMainFrameController controller;
		private bool isFirstShow = false;
		private int _DEFAULT_DIVIDER_SIZE = 3;
		private int lastDividerLocation = -1;
		
		
        public OZMainPanel(OZCMainFrameController controller, IContainer container) {
			this.controller = controller;
			setBorder(BorderFactory.XJscq());
			setOrientation(0);
			setLeftComponent(null);
			setDividerSize(_NULL_DIVIDER_SIZE);
			
			setDividerLocation(-1);
			setRightComponent((OZWindow)container);
		}
		
		
		public void SetNullDeviderSize() {
			setBorderPainted(false);
		}
		
		
		public void showLeftTree(OZWindow tree) {
			// The first show takes its width from treeViewSize. Later shows reuse the width saved
			// by hideLeftTree, so the tree opens at 250 first, then at 300 if it was dragged to
			// 300 before hiding.
			if (!isFirstShow) {
				lastDividerLocation = treeViewSize;
				isFirstShow = true;
			}
			setDividerSize(_DEFAULT_DIVIDER_SIZE);
		    // Clearing first lets a different tree replace the held one, because setLeftComponent
		    // keeps an existing child.
		    setLeftComponent(null);
			setLeftComponent(tree);		
			setDividerLocation(lastDividerLocation);
		}

		public void hideLeftTree() {
			if (getLeftComponent() == null) return; 
			if (isFirstShow) {
				lastDividerLocation = getDividerLocation();
			}
			setDividerSize(_NULL_DIVIDER_SIZE);
			setLeftComponent(null);
		}
		
		public bool IsWindowVisible(){
			if (getLeftComponent() != null) {
				return true;
			}else{
				return false;
			}
		}
		
	}
}
