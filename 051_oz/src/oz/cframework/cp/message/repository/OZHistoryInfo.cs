/*
 * Holds one version-history entry of a repository item, with path, version number, check-in user,
 * update time and comment, and converts it from or to a CJOZAttributeList on a stream. read and
 * write use the short keys f, v, u and d, while readEx reads a longer key set that also carries a
 * comment and passes the time through JOZUtil.ToLocalTimeFormat. No constructor sets the fields,
 * so they keep C# defaults (null strings, version 0) until set or read.
 */
using JOZUtil = zyuZ;
namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	using common.io;
	using oz.client.util;
	using System;
	internal class OZHistoryInfo {
		protected string m_strFullPath;
		protected int m_nVersion;
		protected string m_strUpdateTime;
		protected string m_strCheckInUserName;
		protected string m_strComment;

		public void setHistoryItemPath(string _strItemPath) {
			m_strFullPath = _strItemPath;
		}

		public string getHistoryItemPath() {
			return m_strFullPath;
		}

		public void setHistoryItemVersion(int _nVersion) {
			m_nVersion = _nVersion;
		}

		public int getHistoryItemVersion() {
			return m_nVersion;
		}

		public void setHistoryDate(string _strUpdateTime) {
			m_strUpdateTime = _strUpdateTime;
		}

		public string getHistoryDate() {
			return m_strUpdateTime;
		}

		public void setHChkInUser(string _strCheckInUserName) {
			m_strCheckInUserName = _strCheckInUserName;
		}

		public string getHChkInUser() {
			return m_strCheckInUserName;
		}

		/// <summary>
		/// Only readEx sets the comment; read leaves it unchanged and write does not emit it.
		/// </summary>
		public string GetComment() {
			return m_strComment;
		}

		public void read(CJDataInputStream _jdis) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			try {
				// Parse errors are rethrown as CJOZException before any field is assigned.
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
			m_strFullPath = oAttributeList.get("f");
			m_nVersion = JOZUtil._ttoi(oAttributeList.get("v"));

			m_strCheckInUserName = oAttributeList.get("u");
			m_strUpdateTime = oAttributeList.get("d");

		}

		public void readEx(CJDataInputStream _jdis) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			try {
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
			m_strFullPath = oAttributeList.get("iID");
			m_nVersion = JOZUtil._ttoi(oAttributeList.get("version"));

			m_strCheckInUserName = oAttributeList.get("checkInUser");
			m_strUpdateTime = JOZUtil.ToLocalTimeFormat(oAttributeList.get("time"));
			m_strComment = oAttributeList.get("comment");
		}

		public void write(CJDataOutputStream _jdos) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			oAttributeList.put("f", m_strFullPath);
			oAttributeList.put("v", JOZUtil.valueOf(m_nVersion));
			oAttributeList.put("u", m_strCheckInUserName);
			// Only the four short keys are written, the same ones read expects, so write and read
			// round-trip path, version, user and time.
			oAttributeList.put("d", m_strUpdateTime);
            
			try {
				oAttributeList.write((CJDataOutputStream)_jdos);

			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
		}

		/// <summary>
		/// Prints path, version and update time; check-in user and comment are not printed.
		/// </summary>
		public void _printOut() {
			JOZUtil.printf("+++++Dumping  History Infomation+++++\n");
			JOZUtil.printf("full_path ::    {0}\n", m_strFullPath);
			JOZUtil.printf("version ::    {0}\n", m_nVersion);
			JOZUtil.printf("update_time ::    {0}\n", m_strUpdateTime);

			JOZUtil.printf("\n");
		}

	}
}
