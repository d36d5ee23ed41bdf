/*
 * Holds the settings of one embedded action tied to a report component, filled by one of two
 * constructors: one for a button, with its executor, action type, protocol and URL, and one for a
 * grouped item, with its group name, its index in that group and an ID.
 */
namespace oz.viewer.ext.item
{
	class OZEmbeddedActionInfo
	{
		public int m_embedded_Action_Type;
		public int m_embedded_Protocol;
		/// <summary>
		/// URLコードが含まれる
		/// </summary>
		public string m_url = "";
		public string m_radioGroup = "";

		/// <summary>ボタンするRadioされる順序</summary>
		public int m_radioIndex;
		//補正
		public int m_nRadioID;

		/// <summary>該当するオブジェクト</summary>
		public OZReportComponent m_pRT;
		/// <summary>オブジェクトのボタン実行体</summary>
		public OZButtonExecutor m_pBtn;
		/// <summary>
		/// OZButtonの属性情報
		/// </summary>
		public OZEmbeddedActionInfo(OZButtonExecutor pButton, OZReportComponent pRT, int type, int proto, string anUrl)
		{
			//OZButtonの属性との属性情報設定
			m_embedded_Action_Type = type;
			m_embedded_Protocol = proto;
			m_url = anUrl;
			m_pRT = pRT;
			m_pBtn = pButton;
			m_radioIndex = 0;
		}
		
		/// <summary>
		/// OZRadioButton OZCheckBoxの属性情報
		/// </summary>
		public OZEmbeddedActionInfo(OZReportComponent pRT, string group,int gindex,int nRadioID)
		{
			//属性情報初期化
			m_pRT = pRT;
			m_radioGroup = group;
			m_radioIndex = gindex;
			m_nRadioID = nRadioID;
			// This form leaves the executor null, and the action type and protocol stay 0.
			m_pBtn = null;
		}
	}
}
