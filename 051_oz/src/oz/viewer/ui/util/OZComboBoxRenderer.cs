/*
 * Abstract hook that JComboBox.addItem calls once per added item, to draw the item's text into
 * that item's own layout graphics.
 */
namespace oz.viewer.ui.util
{
	internal abstract class OZComboBoxRenderer
	{
		/// <summary>
		/// Runs before the item's element is added to the list, on a layout sized to the box width
		/// minus 20 and height minus 7.
		/// </summary>
		public abstract void update(string currentData, OZGraphics currentPanel);
	}
}
