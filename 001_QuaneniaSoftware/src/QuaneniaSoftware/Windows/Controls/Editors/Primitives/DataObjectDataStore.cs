/*
 * Adapts a WPF IDataObject to IDataStore by forwarding each lookup, presence check and store,
 * keyed by format name, to one wrapped object, either a new empty DataObject or one the caller
 * supplies.
 */
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents an IDataStore that uses an IDataObject for the native transfer medium.
	/// </summary>
	internal class DataObjectDataStore : IDataStore {

		private IDataObject _dataObject;
		internal DataObjectDataStore() {
			this._dataObject = new DataObject();
		}
		internal DataObjectDataStore(IDataObject dataObject) {
			// Rejecting null here means the forwarding methods never need their own null checks.
			if(dataObject == null) throw new ArgumentNullException("dataObject");
			this._dataObject = dataObject;
		}
		public object GetData(string name) {
			return this._dataObject.GetData(name);
		}
		public bool ContainsData(string name) {
			return this._dataObject.GetDataPresent(name);
		}
		public void SetData(string name, object data, bool autoConvert) {
			this._dataObject.SetData(name, data, autoConvert);
		}
		/// <summary>
		/// Returns the wrapped instance itself, so data stored through SetData is present on it.
		/// </summary>
		public IDataObject GetDataObject() {
			return this._dataObject;
		}
	}
}
