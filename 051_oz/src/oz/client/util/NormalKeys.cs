/*
 * Holds a list of OZCDataKey entries in keyArray and answers lookups against it. getDataKeys
 * narrows that list position by position against a search key, then optionally against a set of
 * accepted strings at one index. getkeys takes the narrowed list, or the whole keyArray when there
 * is no search, and returns the distinct values found at key index e.
 */
namespace oz.client.util {
	internal class NormalKeys {
		public OZList<string> getkeys(int e, OZCSearchKey search, OZList<string> subSearch, int pos) {
			OZList<string> result;
			// With no search, the distinct values are taken from the whole keyArray.
			if (null == search) {
				result = this.getkeys_(e, this.keyArray);
			}
			else {
				OZList<OZCDataKey> vector;
				if (null != subSearch) {
					vector = this.getDataKeys(search, subSearch, pos);
				}
				else {
					vector = this.getDataKeys(search);
				}
				OZList<string> result2 = this.getkeys_(e, vector);
				if (vector != this.keyArray) {
					vector = null;
				}
				result = result2;
			}
			return result;
		}

		public OZList<OZCDataKey> getDataKeys(OZCSearchKey search) {
			return this.getDataKeys(search, null, 0);
		}

		public OZList<OZCDataKey> getDataKeys(OZCSearchKey search, OZList<string> subSearch, int pos) {
			// Each non-marker position i narrows the candidates to entries whose key at index i
			// equals search key i. Positions holding "^%OZ_VIRTUAL_NULL$#" are skipped. A search
			// made only of that marker, with no subSearch, therefore returns keyArray itself
			// rather than a new list.
			OZList<OZCDataKey> keys = this.keyArray;
			for (int i = 0; i < search.getSize(); i = i + 1) {
				string key = search.getKey(i);
				if (!JavaStringMethods.equals(key, "^%OZ_VIRTUAL_NULL$#")) {
					OZList<OZCDataKey> found = new OZList<OZCDataKey>();
					this.findKeys_String(key, i, keys, found);
					if (keys != this.keyArray) {
						keys = null;
					}
					keys = found;
				}
			}
			// subSearch then keeps the entries whose key at pos matches any of its strings.
			if (null != subSearch) {
				OZList<OZCDataKey> subFound = new OZList<OZCDataKey>();
				this.findKeys(subSearch, pos, keys, subFound);
				if (keys != this.keyArray) {
					keys = null;
				}
				keys = subFound;
			}
			return keys;
		}

		/// <summary>
		/// Collects the distinct values of key index e in first-seen order. Each new value is
		/// checked against every collected one, so the cost grows with the square of the count.
		/// </summary>
		private OZList<string> getkeys_(int e, OZList<OZCDataKey> vector) {
			OZList<string> keys = new OZList<string>();
			for (int i = 0; i < vector.size(); i = i + 1) {
				OZCDataKey oZCDataKey = vector.get(i);
				string key = oZCDataKey.getKey(e);
				bool flag = false;
				for (int j = 0; j < keys.size(); j = j + 1) {
					string text = keys.get(j);
					if (text != null) {
						if (JavaStringMethods.equals(text, key)) {
							flag = true;
							break;
						}
					}
				}
				if (!flag) {
					keys.push(oZCDataKey.getKey(e));
				}
			}
			return keys;
		}

		private void findKeys_String(string key, int e, OZList<OZCDataKey> v, OZList<OZCDataKey> rtV) {
			for (int i = 0; i < v.size(); i = i + 1) {
				OZCDataKey oZCDataKey = v.get(i);
				if (JavaStringMethods.equals(oZCDataKey.getKey(e), key)) {
					rtV.push(oZCDataKey);
				}
			}
		}

		private void findKeys(OZList<string> key, int e, OZList<OZCDataKey> v, OZList<OZCDataKey> rtV) {
			for (int i = 0; i < v.size(); i = i + 1) {
				OZCDataKey oZCDataKey = v.get(i);
				string key2 = oZCDataKey.getKey(e);
				for (int j = 0; j < key.size(); j = j + 1) {
					if (JavaStringMethods.equals(key2, key.get(j))) {
						rtV.push(oZCDataKey);
						break;
					}
				}
			}
		}

		public override string ToString() {
			return JavaStringMethods.toString(this.keyArray);
		}

		public OZList<OZCDataKey> keyArray = new OZList<OZCDataKey>();
	}
}
