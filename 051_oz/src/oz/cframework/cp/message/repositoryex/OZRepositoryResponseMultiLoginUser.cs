/*
 * Decodes a multi-login check response: after the base class's part an int CP type is read, and
 * only type 4 carries data, a boolean stored as the loginable flag; otherwise it stays false.
 */
namespace oz.cframework.cp.message.repositoryex {
	using common.io;
	internal class OZRepositoryResponseMultiLoginUser : OZRepositoryResponseExImpl {

		private bool m_bIsLoginable;

		public OZRepositoryResponseMultiLoginUser() {
			m_bIsLoginable = false;

			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseMultiLoginUser");
		}

		public bool isLoginable() {
			return m_bIsLoginable;
		}

		public override void read(CJDataInputStream _jdis) {
			base.read(_jdis);

			setCPType(_jdis.readInt());
			switch (getCPType()) {
				case 4:
					m_bIsLoginable = _jdis.readBoolean();
					break;
				default:
					break;
			}
		}
	}
}
