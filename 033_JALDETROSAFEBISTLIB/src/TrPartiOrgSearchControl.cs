#region NameSpace
using System;
using System.Windows;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS;

#endregion

namespace JALDETRO.SAFE.BIS.TLIB
{
    #region TrPartiOrgSearchControl
    /// <summary>
    /// 국제증권정보포탈 Modeless Window에서 거래참가기관 LOV 검색창 UI Control Class
    /// </summary>
    public class TrPartiOrgSearchControl : CommonSearchControl
    {
        /// <summary>
        /// This one condition object is shared with the search service, so filters set on it apply
        /// to every code or name lookup from this box.
        /// </summary>
        private TrPartiOrgSchCondiVO requestVo = new TrPartiOrgSchCondiVO();

        #region SearchConditionVO

        public TrPartiOrgSchCondiVO SearchConditionVO
        {
            get { return (TrPartiOrgSchCondiVO)this.GetValue(SearchConditionVOProperty); }
            set { this.SetValue(SearchConditionVOProperty, value); }
        }

        public static readonly DependencyProperty SearchConditionVOProperty =
            DependencyProperty.Register("SearchConditionVO", typeof(TrPartiOrgSchCondiVO), typeof(TrPartiOrgSearchControl),
                new PropertyMetadata(new TrPartiOrgSchCondiVO()));

        #endregion

        #region 생성자 정의

        public TrPartiOrgSearchControl()
        {
            // CodePath and NamePath must match the property names on the rows the service returns,
            // or the grid shows empty code and name columns.
            this.CodeTitle = "거래참가기관번호";
            this.NameTitle = "거래참가기관명";

            this.CodePath = "trPartiOrgNo";
            this.NamePath = "trPartiOrgNm";

            this.NeedAdditionalData = true;
            // The popup search code starts with "%", which the search box can use as a wildcard
            // prefix.
            this.PopupCodePrefix = "%";

            this.AllowFilterSearch = true;

            this.SearchConditionVO = new TrPartiOrgSchCondiVO();


            //JALDETROSearch 컨트롤을 사용하려면 ICodeSearchService interface를 구현한 Service class의 instance를 생성해서
            //아래와 같이 설정해 줘야 한다  
            this.CodeSearchService = new TrPartiOrgSearchService();
            ((TrPartiOrgSearchService)this.CodeSearchService).requestCondiVO = requestVo;

            //CodeSearchControl 내에 검색버튼을 누를 경우 처리할 이벤트를 아래와 같이 등록해준다
            this.OnDetailSearch += new EventHandler<DetailSearchInputParameter>(TrPartiOrgSearchControl_OnDetailSearch);
        }

        #endregion

        #region 사용자 정의 이벤트 처리
        /// <summary>
        /// 상세검색 버튼을 눌려졌을 때 동작되는 Event Handler
        ///
        /// 개발자 정의에 따라서 원하는 상세검색 화면이 되도록 구현한다.
        /// </summary>
        /// <param name="sender">JALDETROSearchTable 자신의 Instance</param>
        /// <param name="e"></param>
        private void TrPartiOrgSearchControl_OnDetailSearch(object sender, DetailSearchInputParameter e)
        {
            DialogParameter parameter = new DialogParameter();
            parameter.Width = 840;
            parameter.Height = 680;
            parameter.HideOKButton = true;
            parameter.HideCancelButton = true;


            if (e.KeywordType == SearchKeywordType.Code)
            {
                SearchConditionVO.trPartiOrgNo = e.Keyword;
            }
            else
            {
                SearchConditionVO.trPartiOrgNm = e.Keyword;
            }

            // The popup gets the bound SearchConditionVO, not requestVo, so conditions set through
            // the dependency property reach only the detail search.
            parameter.Input = SearchConditionVO;
            parameter.Standardization = "Standard";

            IPopupHost popupHost = this.GetPopupHost();

            if (popupHost != null)
            {
                // ShowDialog blocks until the popup closes, so parameter.Output is read only after
                // the user has finished.
                popupHost.ShowDialog(DetailSearchViewKey, parameter);
            }
            else
            {
                MessageBox.Show("MainWindow가 없습니다.\n기술팀에 문의바랍니다.");
                return;
            }

            object result = parameter.Output;
                 

            // If the output is not a TrPartiOrgSchCondiVO, returnedVO is null and the next line
            // throws.
            if (result != null)
            {
                TrPartiOrgSchCondiVO returnedVO = result as TrPartiOrgSchCondiVO;

                this.CodeValue = returnedVO.trPartiOrgNo;
                this.NameValue = returnedVO.trPartiOrgNm;

                // The code and name are set before the event is raised, so handlers see the new
                // values.
                this.RaiseCodeSelected(result);
            }

        }
        #endregion

        /// <summary>
        /// 이 lov 컨트롤을 화면에 배치후 반드시 이 메소드를 호출해야 Enter Key 처리가 정상 작동된다.
        /// </summary>        
        public void InitializeControl()
        {
            // The base method is called directly here, which hides rather than overrides it.
            base.InitializeControl();
        }
    }
    #endregion
}
