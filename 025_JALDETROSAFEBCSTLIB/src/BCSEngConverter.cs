/*
 * Looks up the Korean and English names of a trading account through the COMN.BcsEngConverterWS
 * service and wraps them in a ConvAccountInfo. Both AccountToEng overloads send a single request
 * row of type "ACCOUNT_ENG_NAME" carrying the account number through ConvertToEng. They then read
 * the "ACCOUNT_NAME" and "ACCACD_NAME" rows from the reply. ConvertToEng opens a proxy for each
 * call and disposes it after that one request.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class BCSEngConverter
    {
        public static ConvAccountInfo AccountToEng(JALDETRO.UIFramework.AccountT currentAccount)
        {
            // Only one row is sent, but the lookups below read rows of two other convType values
            // back from the reply.
            JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO[] inData3 = new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>()
            {
                new JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO(){
                    korStr          = currentAccount.AccountNo ,                    
                    convType        = "ACCOUNT_ENG_NAME" }
            }.ToArray();

            List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO> outData3 = new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>();

            outData3 = BCS.TLIB.BCSEngConverter.ConvertToEng(new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>(inData3));

            // If the reply lacks either row, Find returns null and reading korStr or engStr throws
            // NullReferenceException. This includes the single "ERROR" row that ConvertToEng
            // returns on a null reply.
            ConvAccountInfo retAccount = new ConvAccountInfo(currentAccount.AccountNo,
                    outData3.Find(t => "ACCOUNT_NAME".Equals(t.convType)).korStr,
                    outData3.Find(t => "ACCACD_NAME".Equals(t.convType)).korStr,
                    outData3.Find(t => "ACCOUNT_NAME".Equals(t.convType)).engStr,
                    outData3.Find(t => "ACCACD_NAME".Equals(t.convType)).engStr);
            return retAccount;

        }


        /// <summary>
        /// Dashes are optional in the input. After they are removed, the last 6 digits split into a
        /// 4-digit acccd and a 2-digit butok, and the rest is the account number. For example,
        /// "12345678-0001-01" gives "12345678", "0001" and "01". Fewer than 6 digits makes
        /// Substring throw ArgumentOutOfRangeException, and exactly 6 gives an empty accNo.
        /// </summary>
        public static ConvAccountInfo AccountToEng(String account642)
        {
            String digits = account642.Replace("-", "");
            String accNo = digits.Substring(0, digits.Length - 6);
            String acccd = digits.Substring(digits.Length - 6, 4);
            String butok = digits.Substring(digits.Length - 2);

            JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO[] inData3 = new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>()
            {
                new JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO(){
                    // Inputs with or without dashes are sent in the same accNo-acccd-butok form.
                    korStr          = accNo+"-"+acccd+"-"+butok ,                    
                    convType        = "ACCOUNT_ENG_NAME" }
            }.ToArray();

            List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO> outData3 = new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>();

            outData3 = BCS.TLIB.BCSEngConverter.ConvertToEng(new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>(inData3));

            // AccountNo holds the rebuilt dashed form, not the caller's string.
            ConvAccountInfo retAccount = new ConvAccountInfo(accNo + "-" + acccd + "-" + butok,
                    outData3.Find(t => "ACCOUNT_NAME".Equals(t.convType)).korStr,
                    outData3.Find(t => "ACCACD_NAME".Equals(t.convType)).korStr,
                    outData3.Find(t => "ACCOUNT_NAME".Equals(t.convType)).engStr,
                    outData3.Find(t => "ACCACD_NAME".Equals(t.convType)).engStr);
            return retAccount;

        }






        /// <summary>
        /// Sends every row in one service call and returns the reply as a new list. A null reply
        /// becomes a single row whose convType is "ERROR" and whose other fields keep their
        /// defaults.
        /// </summary>
        public static List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO> ConvertToEng(List < JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO > schCondi)
        {


            JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO[] result;
            // The using block disposes the proxy even when retrieveBcsEngConverter throws, and the
            // exception then reaches the caller.
            using (var wsc = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.COMNBcsEngConverterWSPortTypeClient>("COMN.BcsEngConverterWS", default(int?), new JALDETRO.UIFramework.Communication.BehaviorParameterT())) {
                result = wsc.retrieveBcsEngConverter(schCondi.ToArray());
            }

            if (result == null)
            {
                return new List<JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO>()
                {
                    new JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS.BcsEngConverterVO(){ convType = "ERROR"}
                };
            }
            return result.ToList();

        }

        

        /// <summary>
        /// Read-only after construction: the properties only expose fields set by the constructor.
        /// </summary>
        public class ConvAccountInfo
        {
            public string AccountNo { get { return accountNo; } }
            public string AccountName { get { return accountName; } }
            public string AccacdName { get { return accacdName; } }
            public string AccountFullName { get { return accountFullName; } }
            public string AccountEngName { get { return accountEngName; } }
            public string AccacdEngName { get { return accacdEngName; } }
            public string AccountFullEngName { get { return accountFullEngName; } }

            private string accountNo        = "";
            private string accountName      = "";
            private string accacdName       = "";
            private string accountFullName  = "";
            private string accountEngName   = "";
            private string accacdEngName    = "";
            private string accountFullEngName= "";

            public ConvAccountInfo(string _AccountNo      , string _AccountName  
                                  ,string _AccacdName     , string _AccountEngName
                                  ,string  _AccacdEngName)
            {
                accountNo       = _AccountNo;
                accountName     = _AccountName;
                accacdName      = _AccacdName;
                // Combined form is name plus bracketed subject name, so "A" and "B" give "A[B]". A
                // null part concatenates as empty, so a null name with "B" gives "[B]".
                accountFullName = _AccountName + "[" + _AccacdName + "]";
                accountEngName  = _AccountEngName;
                accacdEngName   = _AccacdEngName;
                accountFullEngName = _AccountEngName + "[" + _AccacdEngName + "]";
            }
        }

	}
}
