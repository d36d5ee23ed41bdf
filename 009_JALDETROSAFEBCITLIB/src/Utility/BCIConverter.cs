/*
 * Declares BCIConverter, a class with only a parameterless constructor and no other members.
 */
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;

using Cylerel.Controls.Validation;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
	public class BCIConverter
	{
		public BCIConverter()
		{}
	}
}
