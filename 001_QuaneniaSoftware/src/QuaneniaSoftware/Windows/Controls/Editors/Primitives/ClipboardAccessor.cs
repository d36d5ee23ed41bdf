using System.Security;
using System.Security.Permissions;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Provides access to clipboard handling methods.
	/// </summary>
	internal static class ClipboardAccessor
	{
		private static IDataStore fallbackDataStore = null;
		private static bool? hasAllClipboardContents = null;

		/// <summary>
		/// Returns a value indicating whether full clipboad support can be granted.
		/// </summary>
		/// <returns><b>true</b> if full clipboad support can be granted.</returns>
		internal static bool CanAccessClipboard()
		{
			// The permission check runs at most once per AppDomain; the cached result decides
			// every later call, so a change in granted rights afterwards is not picked up.
			if (hasAllClipboardContents == null)
			{
				try
				{
					// Only AllClipboard counts as full support; a grant limited to OwnClipboard
					// still fails this demand and selects the in-memory store.
					UIPermission p = new UIPermission(UIPermissionClipboard.AllClipboard);
					p.Demand();
					hasAllClipboardContents = true;
				}
				catch (SecurityException)
				{
					hasAllClipboardContents = false;
				}
			}
			return hasAllClipboardContents.Value;
		}

		/// <summary>
		/// Gets a new data store.
		/// </summary>
		/// <returns>A new data store.</returns>
		internal static IDataStore CreateDataStore()
		{
			if (CanAccessClipboard())
				return new DataObjectDataStore();
			return new SimpleDataStore();
		}

		/// <summary>
		/// Gets the current clipboard.
		/// </summary>
		/// <returns>The current clipboard.</returns>
		internal static IDataStore GetDataStore()
		{
			if (CanAccessClipboard())
				return new DataObjectDataStore(Clipboard.GetDataObject());
			// Under partial trust this returns null until SetDataStore has stored something, so
			// callers must handle a null store before pasting.
			return fallbackDataStore;
		}

		/// <summary>
		/// Sets the current clipboard.
		/// </summary>
		/// <param name="dataStore">The data store.</param>
		/// <returns><b>true</b> if the data store was actually set; otherwise, <b>false</b>.</returns>
		internal static bool SetDataStore(IDataStore dataStore)
		{
			if (dataStore == null)
				return false;
			
			if (CanAccessClipboard())
			{
				IDataObject dataObject = dataStore.GetDataObject();

				// A store that produces no data object leaves the system clipboard unchanged and
				// reports false.
				if (dataObject != null)
				{
					try
					{
						// This persists the data object
						Clipboard.SetDataObject(dataObject, true);
					}
					catch (System.Runtime.InteropServices.ExternalException)
					{
						// Clipboard is held by another process
						return false;
					}

					return true;
				}
				else
					return false;
			}
			else
			{
				// When partial trust is enabled, cannot allow the clipboard to be set by outside controls
				fallbackDataStore = dataStore;
				// The store is kept by reference, so later changes to it show up in the next
				// paste.
				return true;
			}
		}
	}
}
