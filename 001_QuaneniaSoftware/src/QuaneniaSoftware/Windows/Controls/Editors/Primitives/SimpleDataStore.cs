/*
 * Holds data objects in an in-memory dictionary keyed by format string to serve IDataStore
 * lookups; GetData returns null for unknown formats and GetDataObject always returns null.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	internal class SimpleDataStore : IDataStore {

		
		private Dictionary<string, object> dataStore = new Dictionary<string, object>();

		public object GetData(string format) {
			object value;

			if (dataStore.TryGetValue(format, out value))
				return value;
			else
				return null;
		}

		public bool ContainsData(string format) {
			return dataStore.ContainsKey(format);
		}

		/// <summary>
		/// A null value removes the format rather than storing null, so ContainsData turns false
		/// again after clearing; non-null data overwrites any earlier entry.
		/// </summary>
		public void SetData(string format, object data, bool autoConvert) {
			// Did we get new data?
			if (data != null) {
				dataStore[format] = data;
			}

			// Did we get a null to indicate data should be cleared?
			else if (ContainsData(format)) {
				dataStore.Remove(format);
			}
		}

		public IDataObject GetDataObject() {
			return null;
		}
	}
}
