/*
 * Splits a hyphenated or plain account string, working from the right end, into Acopno, a
 * four-character Acopseq and a two-character Accacd. Input too short to hold the last two parts
 * leaves all three parts empty. Callers therefore see either a full split or three empty strings.
 */
using System;
using System.Windows.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class BCIAccount642
    {
        private string _acopno;

        public string Acopno
        {
            get { return _acopno; }
            set { _acopno = value; }
        }

        private string _acopseq;

        public string Acopseq
        {
            get { return _acopseq; }
            set { _acopseq = value; }
        }

        private string _accacd;

        public string Accacd
        {
            get { return _accacd; }
            set { _accacd = value; }
        }

        public BCIAccount642(string accountNo642)
        {
            if (accountNo642 != null) accountNo642 = accountNo642.Replace("-", "").Trim();
            if (string.IsNullOrEmpty(accountNo642)) {
                this.Acopno = string.Empty;
                this.Acopseq = string.Empty;
                this.Accacd = string.Empty;
                return;
            }
            // For "123456-7890-12" the cleaned "123456789012" has length 12. Acopno is the first
            // six characters, Acopseq "7890" starts at index 6 and Accacd "12" starts at index 10.
            int acopnoLen = accountNo642.Trim().Length - 6;
            int accacdLen = accountNo642.Trim().Length - 2;
            if (acopnoLen >= 0)
            {
                this.Acopno = accountNo642.Trim().Substring(0, acopnoLen);
                this.Acopseq = accountNo642.Trim().Substring(acopnoLen, 4);
                this.Accacd = accountNo642.Trim().Substring(accacdLen, 2);
            }
            else
            {
                // Fewer than six characters, such as "12345", cannot fill Acopseq and Accacd, so
                // nothing is kept.
                this.Acopno = string.Empty;
                this.Acopseq = string.Empty;
                this.Accacd = string.Empty;
            }
            
        }
    }
}
