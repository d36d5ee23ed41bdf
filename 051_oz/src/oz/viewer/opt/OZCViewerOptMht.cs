using System.Windows;

namespace oz.viewer.opt
{
    /// <summary>
    /// MHT出力オプション
    /// </summary>
    internal class OZCViewerOptMht : OZCViewerOptBase
    {
        /// <summary>
        /// フォント名
        /// </summary>
        private string m_strSaveFont;

        /// <summary>
        /// フォント名を埋め込むかどうか
        /// </summary>
        private bool m_bsaveFont;

        /// <summary>
        /// フォントのサイズ
        /// </summary>
        private int m_nSaveFontSize;

        /// <summary>
        /// リンクURLの指定の有無フラグ ON:指定する OFF: 指定しない
        /// </summary>
        private bool m_bSaveLinkURL;

        /// <summary>
        /// パスワード保護オプションを指定したときの、生成するファイルのパスワード
        /// </summary>
        private string m_strPassword;

        /// <summary>
        /// テンプレートのパスを指定する。
        /// </summary>
        private string m_strTemplatePath;

        /// <summary>
        /// MHT出力オプションクラスの唯一のコンストラクタ。
        /// </summary>
        /// <param name="pOptAll"> プレビューコンポーネントの全設定の参照</param>
        public OZCViewerOptMht(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
            // Every field gets its default here: link URLs on, font embedding off, size 0 and
            // strings "" rather than null, so the getters return no null until a setter is given
            // one.
            Initialization();
        }

        /// <summary>
        /// 全設定クラスの取得
        /// </summary>
        /// <returns>全設定クラスの取得 OZCViewerOptAll</returns>
        public override OZCViewerOptAll GetOptAll()
        {
            return m_pOptAll;
        }

        ////////////////////////////////
        ////      private処理       ////
        ////////////////////////////////

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialization()
        {
            m_strSaveFont = "";
            m_nSaveFontSize = 0;
            m_bsaveFont = false;
            m_bSaveLinkURL = true;
            m_strPassword = "";
            m_strTemplatePath = "";
        }

        ////////////////////////////////
        ////      public処理      ////
        ////////////////////////////////

        /// <summary>
        /// フォント埋め込み
        /// </summary>
        /// <returns>フォント埋め込みの有無</returns>
        public bool IsSaveFont()
        {
            return m_bsaveFont;
        }

        /// <summary>
        /// フォント設定
        /// </summary>
        /// <param name="str"> フォント名</param>
        /// <param name="b">フォントの埋め込みを行うかどうかの設定 true:埋め込む false:埋め込まない</param>
        public void SetSaveFont(string str, bool b)
        {
            // The font name and the embed flag are only ever set together; no setter changes just
            // one of them.
            m_strSaveFont = str;
            m_bsaveFont = b;
        }

        /// <summary>
        /// フォント取得
        /// </summary>
        /// <returns> フォント名</returns>
        public string GetSaveFont()
        {
            return m_strSaveFont;
        }

        /// <summary>
        /// フォントサイズの設定
        /// </summary>
        /// <param name="str">フォントサイズ</param>
        public void SetSaveFontSize(string str)
        {
            // Empty input stores 0 and means no size was given. Any parsed value below 1 becomes
            // 1, so 0 can only come from empty input. For example, "-3" gives 1 and "12" stays 12.
            if (zyuZ.IsEmpty(str))
            {
                m_nSaveFontSize = 0;
                return;
            }
            try
            {
                // If parsing throws, the error is reported and the assignment never happens, so
                // the previous size is kept.
                m_nSaveFontSize = util.Convertor.strToInt(str);
                if (m_nSaveFontSize < 1)
                {
                    m_nSaveFontSize = 1;
                }
            }
            catch (error.OZCException e)
            {
                zyuZ.SEND_ERROR(error.OZCMessage.GetErrorMessage(e));
            }
        }

        /// <summary>
        /// フォントサイズの取得
        /// </summary>
        /// <returns>フォントサイズ</returns>
        public int GetSaveFontSize()
        {
            return m_nSaveFontSize;
        }

        /// <summary>
        /// SaveLinkURLの設定
        /// </summary>
        /// <param name="b"> SaveLinkURL ON:指定する OFF:指定しない</param>
        public override void SetSaveLinkURL(bool b)
        {
            m_bSaveLinkURL = b;
        }

        /// <summary>
        /// SaveLinkURLの取得
        /// </summary>
        /// <returns> SaveLinkURL ON:指定する OFF:指定しない</returns>
        public override bool IsSaveLinkURL()
        {
            return m_bSaveLinkURL;
        }

        /// <summary>
        /// パスワード保護オプションを指定したときの、生成するファイルのパスワードを設定します。
        /// </summary>
        /// <param name="strPassword">パスワード</param>
        public void SetPassword(string strPassword)
        {
            m_strPassword = strPassword;
        }

        /// <summary>
        /// パスワード保護オプションを指定したときの、生成するファイルのパスワードを取得します。
        /// </summary>
        /// <returns>パスワード</returns>
        public string GetPassword()
        {
            return m_strPassword;
        }

        /// <summary>
        /// テンプレートを指定するパス情報を設定します。
        /// </summary>
        /// <param name="strTemplatePath">パス情報</param>
        public void SetTemplatePath(string strTemplatePath)
        {
            m_strTemplatePath = strTemplatePath;
        }

        /// <summary>
        /// テンプレートを指定するパス情報を取得します。
        /// </summary>
        /// <returns>パス情報</returns>
        public string GetTemplatePath()
        {
            return m_strTemplatePath;
        }

        /// <summary>
        /// プレビューコンポーネントのレポート設定を、他のオブジェクトにコピーする。
        /// </summary>
        /// <param name="cloneOpt"> コピーするオブジェクト</param>
        public override void Clone(OZCViewerOptBase cloneOpt)
        {
            base.Clone(cloneOpt);
            // cloneOpt must be an OZCViewerOptMht. Any other subtype throws InvalidCastException,
            // and by then base.Clone has already run on it.
            OZCViewerOptMht m = (OZCViewerOptMht)cloneOpt;
            m.m_strSaveFont = m_strSaveFont;
            m.m_bsaveFont = m_bsaveFont;
            m.m_nSaveFontSize = m_nSaveFontSize;
            m.m_bSaveLinkURL = m_bSaveLinkURL;
            // Strings are immutable, so sharing the reference is enough and the two copies stay
            // independent.
            m.m_strPassword = m_strPassword;
            m.m_strTemplatePath = m_strTemplatePath;
        }
    }
}
