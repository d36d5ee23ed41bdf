namespace oz.viewer.ui.item {
	/// <summary>
	/// Image control that sets its image through the button image of its base.
	/// </summary>
	internal class OZWindowCtrl_Image : OZButton_Image {
		public void Invalidate(bool b) {
		}
		public void SetImagePath(string str) {
			base.SetButtonImage(str);
		}
		public OZWindowCtrl_Image() {
		}
	}
}
