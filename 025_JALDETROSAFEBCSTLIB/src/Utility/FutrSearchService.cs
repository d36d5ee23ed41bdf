/*
 * Looks up futures trading accounts by a branch-account code or by account name, for a code search
 * control. Both search methods fill the same reusable requestCondiVO and pass it to Search, which
 * queries the remote account service. Because the object is reused, a schObj value that a caller
 * sets stays in place between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 계좌 조회 공통 서비스
    /// </summary>
    public class FutrSearchService : ICodeSearchService
    {
        public TrsacCmmSchCondiVO requestCondiVO { get; set; }
        public IList<TrsacCmmSchResultVO> responseVoCollection { get; set; }
        
        public FutrSearchService()
        {
            requestCondiVO = new TrsacCmmSchCondiVO();            
            responseVoCollection = new BindingList<TrsacCmmSchResultVO>();
        }

        public IEnumerable SearchByCode(string code)
        {
            if (this.requestCondiVO == null)
            {
                this.requestCondiVO = new TrsacCmmSchCondiVO();
            }
            // Criterion 0 searches by number; the name is cleared below so an earlier name search
            // does not carry into this one.
            this.requestCondiVO.schStd = "0";
            
            // schObj defaults to 1 only when it is empty, so any value a caller set is kept.
            if (String.IsNullOrEmpty(this.requestCondiVO.schObj)) this.requestCondiVO.schObj = "1";

            // The code must be two numbers joined by a hyphen: "12-3456" gives branch 12 and
            // account 3456. Without a hyphen, or with a part that is not a number, the indexing or
            // Parse throws.
            string[] id = code.Split('-');
            this.requestCondiVO.futcoBrono = Int32.Parse(id[0]);
            this.requestCondiVO.futcoTrsacNo = Int64.Parse(id[1]);
            this.requestCondiVO.futcoTrsacNm = String.Empty;

            return this.Search(requestCondiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            if (this.requestCondiVO == null)
            {
                this.requestCondiVO = new TrsacCmmSchCondiVO();
            }
            // Criterion 2 searches by name; the number fields are zeroed so an earlier code search
            // does not carry into this one.
            this.requestCondiVO.schStd = "2";
            if (String.IsNullOrEmpty(this.requestCondiVO.schObj)) this.requestCondiVO.schObj = "1";
            this.requestCondiVO.futcoBrono = 0;
            this.requestCondiVO.futcoTrsacNo = 0;
            this.requestCondiVO.futcoTrsacNm = name;

            return this.Search(requestCondiVO);
        }

        private IEnumerable Search(Object vo)
        {
            using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                // A null argument, or one that is not a condition object, is replaced by an empty
                // condition object.
                TrsacCmmSchCondiVO data = vo as TrsacCmmSchCondiVO;
                if (data == null)
                {
                    data = new TrsacCmmSchCondiVO();
                }
                IEnumerable ret = proxy.retrieveFutrSubtTrsacCmm(data);
                    
                return ret;
            }
        }
    }
}
