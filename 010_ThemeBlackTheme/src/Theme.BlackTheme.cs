/*
 * Registers a Telerik WinForms theme component that loads two theme packages embedded in its own
 * assembly when it is constructed.
 */
using System.Reflection;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Telerik.WinControls.Design;

namespace Theme.BlackTheme
{
	[ToolboxItem(true)]
	[ToolboxItemFilter("System.Windows.Forms")]
	[TelerikToolboxCategory("RadControls - Themes")]
	[Description("Enables Black theme for the controls in your application")]
	public class Black : RadThemeComponentBase
	{
		public Black()
			:base()
		{
			// Packages are read from this class's own assembly, so the resource names below must
			// match resources embedded in it.
			Assembly assembly = typeof(Black).Assembly;

			TabIEShape shape = new TabIEShape();
			ThemeResolutionService.LoadPackageResource(assembly, "Theme.BlackTheme.Black.tssp");
			ThemeResolutionService.LoadPackageResource(assembly, "Theme.BlackTheme.Black_TreeView.tssp");
		}

		public override string ThemeName
		{
			get
			{
				// Reports the theme's name as Black.
				return "Black";
			}
		}
	}
}
