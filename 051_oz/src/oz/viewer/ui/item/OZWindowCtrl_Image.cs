/*
 * Image toggle button, aliased globally as zliZ; SetImagePath sets its image and X9Bq reports its
 * selected state.
 */
global using zliZ = oz.viewer.ui.item.OZWindowCtrl_Image;

namespace oz.viewer.ui.item {
	using OZButton_Image = ImageToggleButton;

	internal class OZWindowCtrl_Image : OZButton_Image {
		public void Invalidate(bool b) {
		}
		public void SetImagePath(string str) {
			base.SetButtonImage(str);
		}
		public bool X9Bq() {
			return isSelected();
		}
		public OZWindowCtrl_Image() {
		}
	}
}
