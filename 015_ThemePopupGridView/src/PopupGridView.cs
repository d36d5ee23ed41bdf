using System.ComponentModel;
using System.Reflection;
using Telerik.WinControls;
using Telerik.WinControls.Design;
using Telerik.WinControls.UI;

namespace Theme.PopupGridView
{
    /// <summary>
    /// Enables Desert theme for the controls in your application.
    /// </summary>
    [ToolboxItemFilter("System.Windows.Forms")]
    [ToolboxItem(true)]
    [TelerikToolboxCategory("RadControls - Themes")]
    [Description("Enables Desert theme for the controls in your application")]
    public class PopupGridView : RadThemeComponentBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PopupGridView"/> class.
        /// </summary>
        public PopupGridView()
        {
            // Taken from this type rather than the caller, so the package is always read from this
            // component's own resources.
            Assembly assembly = typeof(PopupGridView).Assembly;
            new TabIEShape();
            // The name must match the embedded resource's manifest name exactly, including
            // namespace and file name, or the package is not found in this assembly.
            ThemeResolutionService.LoadPackageResource(assembly, "Theme.PopupGridView.PopupGridView.tssp");
        }

        /// <summary>
        /// Controls select the loaded theme by this name.
        /// </summary>
        public override string ThemeName
        {
            get
            {
                return "PopupGridView";
            }
        }
    }
}
