/*
 * Holds the viewer's ODI options: a list of ODI names parsed from a comma-separated string, and a
 * table of parameter objects keyed by each object's own ODI name. AddODIParam registers entries,
 * and GetODIParamByKey looks them up. Whether a failed lookup is reported depends on whether names
 * were set. Clone copies both parts into another instance, and RemoveODIParameter empties both.
 */
using System;
using oz.viewer.error;
using oz.viewer.odi;
using OZ_ODIParams = oz.viewer.odi.CODIParams;
using OZStringUtil = zyuZ;
using OZStringSplitter = StringUtil;

namespace oz.viewer.opt
{
	//
	//　ODIのオプション情報
	//

	class CODIOpt
	{

		private OZCViewerOptAll m_pOptAll;
        private OZVector<string> m_str_odinames = new OZVector<string>();
		private OZHashtable<string, OZ_ODIParams> m_pODIParams = new OZHashtable<string, OZ_ODIParams>();


        public CODIOpt(OZCViewerOptAll pOptAll)
		{
			// 基本情報格納場所
			m_pOptAll = pOptAll;
		}

		// 基本情報の取得
		public OZCViewerOptAll GetOptAll()
		{
			return m_pOptAll;
		}



		
		public void SetODINames(String str_odinames)
		{
            // Replaces the whole list, splitting on commas, so "a,b" gives two names. A non-empty
            // list is what makes GetODIParamByKey report a missing key.
            m_str_odinames = new OZVector<string>(OZStringSplitter.split(",", str_odinames));
		}
        public OZVector<string> GetODINames()
		{
			return m_str_odinames;
		}

		//　ODIパラメータ情報の登録
		public void AddODIParam(OZ_ODIParams pODIParam)
		{
            String str_odi_name = pODIParam.GetODIName();
			// Registering a second object with the same ODI name replaces the first one, so the
			// table never holds a duplicate.
			if(m_pODIParams.containsKey(str_odi_name))
			{
				m_pODIParams.remove(str_odi_name);
			}
			m_pODIParams.put(str_odi_name, pODIParam);
		}

		//　ODIパラメータ情報の取得
		public OZHashtable<string, OZ_ODIParams> GetODIParams()
		{
			return m_pODIParams;
		}

		//　指定ODI名のODIパラメータ情報の取得
		// odiのパラメータ情報を取得する際にキー文字列を大小変換可能にした
		public OZ_ODIParams GetODIParamByKey(String str_odi_key)
		{
            // The lowered key is compared with each stored key through OZStringUtil.CompareNoCase.
            // The first match with a non-null value and a non-empty key is returned.
            str_odi_key = str_odi_key.ToLower();
            System.Collections.IEnumerator odikey = m_pODIParams.Keys.GetEnumerator();
			String key_str = "";
			while (odikey.MoveNext())
			{
				key_str = (String)odikey.Current;
				OZ_ODIParams pParams = (OZ_ODIParams)m_pODIParams.get(key_str);
                if (pParams != null && key_str.Length > 0 && OZStringUtil.CompareNoCase(str_odi_key, key_str) == 0)
				{
					return pParams;
				}
			}
			// This is reached only when nothing matched. The error is sent only if ODI names were
			// set. Either way the caller gets null, and the message ends with the lowered key.
			if (m_str_odinames.length() != 0) {
				String error_msg = "";
				if (OZCMessage.getFrame() != null) {
                    error_msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030011);
				}
				else {
					error_msg = "ODI Key existing form cannot find in parameter.";
				}
				error_msg += ": ";
				error_msg += str_odi_key;
                OZStringUtil.SEND_ERROR(error_msg);
			}
			return null;
		}




		/*-----------------------------------------------------------
						　　ODI情報クローン
		-----------------------------------------------------------*/
		// パラメータ情報をコピー
		public void Clone(CODIOpt pOptODIClone)
		{
			int i;
			//　ODI名
			for(i=0; i < m_str_odinames.length(); i++)
			{
                // Names are appended, so any names already in the target stay in front of the
                // copied ones.
                pOptODIClone.m_str_odinames.push(m_str_odinames.get(i));
			}

			//　ハッシュテーブル
            System.Collections.IEnumerator odikey = m_pODIParams.Keys.GetEnumerator();
			String key_str = "";
			while (odikey.MoveNext())
			{
				key_str = (String)odikey.Current;
				OZ_ODIParams pParams = (OZ_ODIParams)m_pODIParams.get(key_str);
				if (pParams != null)
				{
                    // Each parameter object is copied into a new instance rather than shared. It
                    // goes through AddODIParam, so a same-named entry in the target is replaced.
                    OZ_ODIParams pClone = new OZ_ODIParams();
                    pParams.Clone(pClone);
                    pOptODIClone.AddODIParam(pClone);
				}
			}
			return;
		}





		/*-----------------------------------------------------------
						　　ODIパラメータの削除
		-----------------------------------------------------------*/
		public void RemoveODIParameter()
		{
			//　ODI名
            m_str_odinames.setLength(0);

			//　ハッシュテーブル
			if(m_pODIParams != null){
                // Every table key is collected first and removed once the enumeration is done.
                OZVector<string> keys_to_remove = new OZVector<string>();
                System.Collections.IEnumerator odikey = m_pODIParams.Keys.GetEnumerator();
				String key_str = "";
				while (odikey.MoveNext())
				{
					key_str = (String)odikey.Current;
					OZ_ODIParams pParams = (OZ_ODIParams)m_pODIParams.get(key_str);
					if (pParams != null)
					{
						pParams = null;
					}
					keys_to_remove.push(key_str);
				}
				for (int i = 0; i < keys_to_remove.length(); i++)
				{
					m_pODIParams.remove(keys_to_remove.get(i));
				}
			}
			return;
		}
	}
}
