/*
 * Splits a raw account string into Acopno and a four-character Acopseq, and joins the parts back
 * into one zero-padded string. The single-string constructor removes hyphens and trims before
 * splitting. The two-part constructor only trims. Both leave Acopno and Acopseq ready for
 * ToUnmaskedString and ToString10 to concatenate.
 */
using System;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
	public class BCIAccount
	{        
        public BCIAccount(string accountNo64)
        {
            if (accountNo64 != null) accountNo64 = accountNo64.Replace("-", "").Trim();
            if (string.IsNullOrEmpty(accountNo64))
            {
                this.Acopno = string.Empty;
                this.Acopseq = string.Empty;
                return;
            }


            // The last four characters become Acopseq. For "12345-6789" the cleaned "123456789"
            // has length 9, so Acopno is "12345" and Acopseq is "6789".
            int acopnoLen = accountNo64.Trim().Length - 4;

            
            if (acopnoLen >= 0)
            {
                this.Acopno = accountNo64.Trim().Substring(0, acopnoLen);
                this.Acopseq = accountNo64.Trim().Substring(acopnoLen, 4);
            }
            else
            {
                // Input shorter than four characters, such as "12", gives an empty Acopno and the
                // whole text as Acopseq.
                this.Acopno = string.Empty;
                this.Acopseq = accountNo64.Trim();
            }


        }

        public BCIAccount(string acopno, string acopseq)
        {
            // Both arguments must be non-null, since Trim is called on each.
            this.Acopno = acopno.Trim();
            this.Acopseq = acopseq.Trim();
        }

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

        public string ToUnmaskedString() {
			// PadLeft only widens and never truncates. Acopno "12345" and Acopseq "6789" give
			// "0123456789", and an Acopno longer than six characters is kept whole.
			return Acopno.PadLeft(6, '0') + Acopseq;
		}

        public string ToString10()
        {
            // Unlike ToUnmaskedString, Acopseq is also padded to four characters, so Acopno "" and
            // Acopseq "12" give "0000000012".
            return Acopno.PadLeft(6,'0') + Acopseq.PadLeft(4,'0');
        }
        public override string ToString()
        {
            return ToUnmaskedString();
        }


    }
}
