/*
 * Registers each editor theme dictionary type with ThemeManager under its theme name and the
 * "Editors" group, so each theme name is paired with the dictionary type whose Theme property
 * returns that name. A static flag makes the whole registration run once per process, however many
 * registrars call Register.
 */
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes {
	/// <summary>
	/// Allows a collection of <see cref="ThemedResourceDictionary"/> instances to be registered.
	/// </summary>
	public class EditorsAssemblyThemedResourceDictionaryRegistrar : AssemblyThemedResourceDictionaryRegistrar {
		
		// FIELDS
		private static bool _isRegistered;
		
		/// <summary>
		/// Performs registration.
		/// </summary>
		public override void Register() {
			// The flag is static, so a later call on any instance returns here without registering
			// again.
			if (_isRegistered) return;
			_isRegistered = true;

			// The "Editors" literal matches EditorsBaseDictionary.GroupName and the Group each
			// dictionary reports.
			ThemeManager.Register(CommonThemeName.AeroNormalColor.ToString(), "Editors", typeof(EditorsAeroNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Classic.ToString(), "Editors", typeof(EditorsClassicDictionary));
			// Default has no dictionary of its own and is served by the Classic type.
			ThemeManager.Register(CommonThemeName.Default.ToString(), "Editors", typeof(EditorsClassicDictionary));
			ThemeManager.Register(CommonThemeName.LunaHomestead.ToString(), "Editors", typeof(EditorsLunaHomesteadDictionary));
			ThemeManager.Register(CommonThemeName.LunaMetallic.ToString(), "Editors", typeof(EditorsLunaMetallicDictionary));
			ThemeManager.Register(CommonThemeName.LunaNormalColor.ToString(), "Editors", typeof(EditorsLunaNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Black.ToString(), "Editors", typeof(EditorsOffice2007BlackDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Blue.ToString(), "Editors", typeof(EditorsOffice2007BlueDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Silver.ToString(), "Editors", typeof(EditorsOffice2007SilverDictionary));
			ThemeManager.Register(CommonThemeName.RoyaleNormalColor.ToString(), "Editors", typeof(EditorsRoyaleNormalColorDictionary));
		}

	}
}
