/*
 * Toolbar item wrapping one label, returned by both getters as the same JLabel instance.
 */
namespace oz.viewer.ui.item {
	using oz.viewer.view;

	class OZCToolBarStatic : OZCParamToolbarItem {
		public override JComponent getComponent() {
			return this.component;
		}

		public JLabel getLabel() {
			return this.component;
		}

		private JLabel component = new JLabel();
	}
}
