/*
 * Carries favorite-import settings: a merge flag plus target and source MenuT values.
 */
namespace DraraLio.Data
{
	using JALDETRO.UIFramework;

	public class ImportFavorite
	{
		public bool IsMergeMode { get; set; }

		public MenuT TargetFavoriteItem { get; set; }

		public MenuT FavoritesToImport { get; set; }
	}
}
