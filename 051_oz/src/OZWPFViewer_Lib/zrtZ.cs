/*
 * Stores document information strings (title, author, subject, keywords, creator and creation
 * date) as plain fields behind setters and getters that apply no checks. Every string field starts
 * empty rather than null, so each getter returns an empty string until its setter is called;
 * passing null to a setter stores null.
 */
namespace OZWPFViewer_Lib
{
    class zrtZ
    {
        public int xSMQ;

        private string keywords = "";
        private string title = "";
        private string creator = "";
        private string author = "";
        private string subject = "";
        private string creationDate = "";
        public string x9VcQ = "";

        /// <summary>
        /// The value is stored exactly as given; no date format is checked or applied.
        /// </summary>
        public void SetCreationDate(string p_strValue)
        {
            this.creationDate = p_strValue;
        }

        public string XHVbq()
        {
            return this.creationDate;
        }

        public void SetAuthor(string p_pValue)
        {
            this.author = p_pValue;
        }

        public string XGVbq()
        {
            return this.author;
        }

        public void SetCreator(string p_pValue)
        {
            this.creator = p_pValue;
        }

        public string XIVbq()
        {
            return this.creator;
        }

        public void SetKeywords(string p_pValue)
        {
            this.keywords = p_pValue;
        }

        public string XJVbq()
        {
            return this.keywords;
        }

        public void SetSubject(string p_pValue)
        {
            this.subject = p_pValue;
        }

        public string XKVbq()
        {
            return this.subject;
        }

        public void SetTitle(string p_pValue)
        {
            this.title = p_pValue;
        }

        public string GetTitle()
        {
            return this.title;
        }

    }
}
