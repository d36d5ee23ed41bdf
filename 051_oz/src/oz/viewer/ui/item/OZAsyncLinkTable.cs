/*
 * Keeps a list of OZAsyncLinkOption entries and looks up their XVnbq ids. A lookup matches either
 * another option's id or, ignoring case, its _int_link_request. Each lookup returns the first hit,
 * or -1 when nothing matches.
 */
namespace oz.viewer.ui.item {
	internal class OZAsyncLinkTable {
		private OZDataVector<OZAsyncLinkOption> _vector;
		public OZAsyncLinkTable() {
			this._vector = new OZDataVector<OZAsyncLinkOption>();
		}
		public void AddLink(OZAsyncLinkOption linkOpt) {
			this._vector.add(linkOpt);
		}
		public int GetID(OZAsyncLinkOption linkOpt) {
			for (int i = 0; i < this._vector.length(); i++) {
				OZAsyncLinkOption oZAsyncLinkOption = this._vector.get(i);
				if (oZAsyncLinkOption.XVnbq() == linkOpt.XVnbq()) {
					return oZAsyncLinkOption.XVnbq();
				}
			}
			return -1;
		}
		public int GetID(string strParam) {
			for (int i = 0; i < this._vector.length(); i++) {
				OZAsyncLinkOption oZAsyncLinkOption = this._vector.get(i);
				if (OZTools.CompareNoCase(strParam, oZAsyncLinkOption._int_link_request) == 0) {
					return oZAsyncLinkOption.XVnbq();
				}
			}
			return -1;
		}
		/// <summary>
		/// Removes entries whose XVnbq equals the given value; the value is not a list position.
		/// </summary>
		public void RemoveLink(int index) {
			for (int i = 0; i < this._vector.length(); i++) {
				OZAsyncLinkOption oZAsyncLinkOption = this._vector.get(i);
				if (oZAsyncLinkOption.XVnbq() == index) {
					this._vector.removeAt(i);
				}
			}
		}
	}
}
