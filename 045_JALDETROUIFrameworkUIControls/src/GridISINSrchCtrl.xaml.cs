/*
 * Binds a grid cell's code and name values to an embedded ISIN search control and passes it
 * security-type and bond-type filters. The filters can be set once in the constructor or directly
 * through SetSecnType and SetBondType. After SetAdditionalFields is called, they are instead read
 * from the row's own fields each time GetValues runs. The request objects of the control's search
 * service and its detail search can also be replaced or read back.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class GridISINSrchCtrl : GridSearchControlBase
    {
        /// <summary>
        /// Stays false until SetAdditionalFields runs; only then does GetValues overwrite the type
        /// filters from row data.
        /// </summary>
        bool isDynamic = false;

        public string secnTypeField;
        public string bondTypeField;

        public GridISINSrchCtrl()
        {
            InitializeComponent();
            Initialize(isinSrchCtrl);
        }

        public GridISINSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField)
        {
            InitializeComponent();
            Initialize(isinSrchCtrl, grid, codeField, nameField);
        }

        /// <summary>
        /// A null secnType or bondType leaves the control's current value in place rather than
        /// clearing it.
        /// </summary>
        public GridISINSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, string secnType, string bondType)
        {
            InitializeComponent();
            Initialize(isinSrchCtrl, grid, codeField, nameField);
            if (secnType != null)
            {
                isinSrchCtrl.SecnType = secnType;
            }
            if (bondType != null)
            {
                isinSrchCtrl.BondType = bondType;
            }
        }

        /// <summary>
        /// secnType 과 bondType 에 원하는 dataitem 을 지정할 수 있다.
        /// </summary>
        /// <param name="secnTypeFieldNm"></param>
        /// <param name="bondTypeFieldNm"></param>
        public void SetAdditionalFields(string secnTypeFieldNm, string bondTypeFieldNm)
        {
            this.secnTypeField = secnTypeFieldNm;
            this.bondTypeField = bondTypeFieldNm;
            this.isDynamic = true;
        }

        /// <summary>
        /// Runs the type lookups after the code and name are copied. A row-driven filter therefore
        /// replaces any value given to the constructor or the setters. Non-string field values
        /// become null through the as casts.
        /// </summary>
        public override void GetValues()
        {
            this._SearchControl.CodeValue = GetDataItem(CodeField) as string;
            this._SearchControl.NameValue = GetDataItem(NameField) as string;
            if (isDynamic)
            {
                // Each additional field is checked on its own, so only one of the two can be
                // row-driven.
                if (this.secnTypeField != null)
                {
                    this.isinSrchCtrl.SecnType = GetDataItem(this.secnTypeField) as string;
                }
                if (this.bondTypeField != null)
                {
                    this.isinSrchCtrl.BondType = GetDataItem(this.bondTypeField) as string;
                }
            }

            try
            {
                FocusOnSearch();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("GetValues Exception::" + e.ToString());
            }
        }

        public void SetSecnType(string secnType)
        {
            this.isinSrchCtrl.SecnType = secnType;
        }

        public void SetBondType(string bondType)
        {
            this.isinSrchCtrl.BondType = bondType;
        }

        /// <summary>
        /// The cast is unchecked, so the control's CodeSearchService must be an ISINSearchService
        /// or this call throws InvalidCastException.
        /// </summary>
        public void SetRequestVO(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO requestVo)
        {
            ((ISINSearchService)this.isinSrchCtrl.CodeSearchService).requestCondiVO = requestVo;
        }

        public void SetDetailRequestVO(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO requestVo)
        {
            this.isinSrchCtrl.SearchConditionVO = requestVo;
        }

        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetDetailRequestVO()
        {
            return isinSrchCtrl.SearchConditionVO;
        }
    }
}
#pragma warning restore 1591
