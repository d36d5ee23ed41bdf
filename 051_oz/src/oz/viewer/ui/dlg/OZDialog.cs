/*
 * Defines a dialog window whose parameterless constructor gives the base DialogWindow a null
 * parent, while the other constructor passes its given parent through.
 */
namespace oz.viewer.ui.dlg {
	internal class OZDialog : oz.viewer.ui.item.DialogWindow
	{

			public OZDialog() : base(null)
			{
			}
			public OZDialog(UIComponent parent) : base(parent)
			{
			}
			public void PostMessage(int msg, object lparam, object wparam)
			{
			}
			public void SendNotifyMessage(int umInfoMessage, int i, int j)
			{
			}
	}

}
