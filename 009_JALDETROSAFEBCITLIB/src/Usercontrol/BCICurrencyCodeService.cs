/*
 * Builds a two-column string table of currency codes for a selection list. It fetches the currency
 * list from REDM.CdSrchWS, then optionally puts "all" and "AFRG" rows in front of the fetched
 * currencies. The constructors fix the label style and the code used for the "all" row.
 * IsSpecialSecnTpcd decides the issue type code that is sent on each fetch.
 */
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCICurrencyCodeService
    {
        #region BCICurrencyCodeService 생성자

        /// <summary>
        /// Defaults to NameStyle.Complex labels and "ALL" as the code of the "all" row.
        /// </summary>
        public BCICurrencyCodeService()
        {
            nameStyle = NameStyle.Complex;
            allCodeValue = "ALL";
        }

        public BCICurrencyCodeService(NameStyle nameStyle)
        {
            this.nameStyle = nameStyle;
            allCodeValue = "ALL";
        }

        public BCICurrencyCodeService(NameStyle nameStyle, string allCodeValue)
        {
            this.nameStyle = nameStyle;
            this.allCodeValue = allCodeValue;
        }

        #endregion

        #region BCICurrencyCodeService 속성

        private NameStyle nameStyle;
        private string allCodeValue;

        /// <summary>
        /// This one condition object is reused by every call, and only issuSecnTpcd is ever written
        /// to it.
        /// </summary>
        private CurCdListSchCondiVO srchCondiVO = new CurCdListSchCondiVO();

        //<U> 특별증권 여부 </U>
        private bool isSpecialSecnTpcd = true;
        public bool IsSpecialSecnTpcd
        {
            get { return isSpecialSecnTpcd; }
            set { isSpecialSecnTpcd = value; }
        }

        #endregion

        #region BCICurrencyCodeService 이벤트 구현

        public string[,] GetItemSource()
        {
            return GetItemSource( false, false);
        }

        public string[,] GetItemSource(bool isAddAll)
        {
            return GetItemSource( isAddAll, false);
        }

        public string[,] GetItemSource(bool isAddAll, bool isAddAllfrg)
        {
            using (REDMCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<REDMCdSrchWSPortTypeClient>("REDM.CdSrchWS"))
            {
                // The flag is read when the call is made, so changing IsSpecialSecnTpcd affects
                // the next GetItemSource. True sends "31"; false sends an empty string.
                if (isSpecialSecnTpcd)
                {
                    srchCondiVO.issuSecnTpcd = "31";
                }
                else
                { 
                    srchCondiVO.issuSecnTpcd= "";
                }

                CurCdListSchResultVO[] vos = client.retrieveCurCdList(srchCondiVO);

                // vos.Length is read directly, so a null reply from the service throws
                // NullReferenceException.
                int resultCount = vos.Length;

                // Each flag adds one leading row. For example, 5 currencies with both flags on
                // give 7 rows: row 0 is allCodeValue, row 1 is AFRG, and rows 2 to 6 are the
                // currencies.
                if (isAddAll)
                    resultCount += 1;
                if (isAddAllfrg)
                    resultCount += 1;

                string[,] itemSource = new string[resultCount, 2];
                int index = 0;

                // With bool operands, & gives the same result as &&. This branch runs only when
                // both flags are set.
                if (isAddAll & isAddAllfrg) 
                {
                    itemSource[index, 0] = allCodeValue;
                    itemSource[index, 1] = "전체";
                    index += 1;

                    itemSource[index, 0] = "AFRG";
                    itemSource[index, 1] = "외화전체";
                    index += 1;
                }
                else if (isAddAll)
                {
                    itemSource[index, 0] = allCodeValue;
                    itemSource[index, 1] = "전체";
                    index += 1;
                }
                else if (isAddAllfrg)
                {
                    itemSource[index, 0] = "AFRG";
                    itemSource[index, 1] = "외화전체";
                    index += 1;
                }

                foreach (CurCdListSchResultVO vo in vos)
                {
                    itemSource[index, 0] = vo.curCd.ToString();

                    // Column 0 always holds curCd. Column 1 holds curCd again for NameStyle.Code,
                    // and curCdNmMerge for Name, Complex or any other style.
                    if (nameStyle == NameStyle.Code)
                        itemSource[index, 1] = vo.curCd.ToString();
                    else if (nameStyle == NameStyle.Name)
                        itemSource[index, 1] = vo.curCdNmMerge.ToString();
                    else
                        itemSource[index, 1] = vo.curCdNmMerge.ToString();

                    index += 1;
                }



                return itemSource;
            }
        }

        #endregion
    }
}
