/*
 * Combo box subclass that adds no members to JComboBox.
 */
namespace oz.viewer.ui.util {
	using oz.util.ui;

	class OZDropWidthComboBox : JComboBox {
	}
}
