/*
 * Base parameter reader: its get, getString, getPrintString, SetChild and GetMode are empty
 * defaults for subclasses to override. It also holds shared state, the accumulated parameter text,
 * a child prefix and an encryption mode, plus helpers that detect and strip the viewer encryption
 * prefix.
 */
using K = JavaStringMethods;
namespace oz.viewer.param.reader {
    using global::System.Text;
	using global::common.io;


    internal class CIReader {
		private const  string ENCRYPT4VIEWER = "[encryptedforviewer].";

		protected int m_nEncrypt;

		protected StringBuilder m_strparam = new StringBuilder();

		protected string m_strchild = "";

		public CIReader() {
			this.m_nEncrypt = 0;
			this.m_strchild = "";
		}

		public virtual string get(string okey, string nkey, string vKey, ref int result) {
			return "";
		}

		public virtual string getString() {
			return "";
		}

		public virtual void SetChild(string strchild) {
		}

		public virtual int GetMode() {
			return 0;
		}

		public virtual string getPrintString() {
			return "";
		}

		/// <summary>
		/// Only a value that starts with the prefix is decrypted, after the prefix is cut off. Any
		/// other value is returned unchanged.
		/// </summary>
		protected string Decrypt(string str_encrypted_value) {
			string str = "";
			int idx = str_encrypted_value.IndexOf(ENCRYPT4VIEWER, 0);
			if (idx == 0) {
				str = K.substring(str_encrypted_value, K.length(ENCRYPT4VIEWER), K.length(str_encrypted_value));

				str = CPC1Decode128InputStream.Decrypt("PARAMKEY", str);

				return str;
			}
			return str_encrypted_value;
		}

		/// <summary>
		/// Matches the prefix anywhere in the string. The result is 2 if "[utf-8]." also appears, 1
		/// for the prefix alone, and 0 otherwise; it is kept in m_nEncrypt for GetEncrypted.
		/// </summary>
		protected int GetEncrypted_String(string str_value) {
			if (str_value.IndexOf(ENCRYPT4VIEWER, 0) != -1) {
				if (str_value.IndexOf("[utf-8].") != -1) {
					m_nEncrypt = 2;
				} else {
					m_nEncrypt = 1;
				}
			} else {
				m_nEncrypt = 0;
			}
			return m_nEncrypt;
		}

		public int GetEncrypted() {
			return this.m_nEncrypt;
		}
	}
}
