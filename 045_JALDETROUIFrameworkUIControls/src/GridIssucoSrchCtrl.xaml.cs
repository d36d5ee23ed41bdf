/*
 * Acts as a grid-cell search editor that binds a search control to a row's code and name fields
 * and feeds search conditions to its IssucoSearchService. The condition object lives on that
 * service, can be supplied or replaced directly, and is created on first use when missing. Fixed
 * conditions are written to it by reflection at once, while dynamic ones are stored as
 * property/field pairs and resolved from the current row each time GetValues runs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class GridIssucoSrchCtrl : GridSearchControlBase
    {
        /// <summary>
        /// Parallel lists: entry i of arrDynKey names a condition property and entry i of
        /// arrDynParam names the row field whose value fills it.
        /// </summary>
        private System.Collections.ArrayList arrDynKey = new System.Collections.ArrayList();
        private System.Collections.ArrayList arrDynParam = new System.Collections.ArrayList();
        /// <summary>
        /// Turns true on the first dynamic registration and is never reset.
        /// </summary>
        private bool isDynamic = false;

        public GridIssucoSrchCtrl()
        {
            this.InitializeComponent();
            this.Initialize(this.srchCtrl);
        }

        public GridIssucoSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField)
        {
            this.InitializeComponent();
            this.Initialize(this.srchCtrl, grid, codeField, nameField);
        }

        public GridIssucoSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, IssucoInfoSchCondiVO requestVo)
        {
            this.InitializeComponent();
            this.Initialize(this.srchCtrl, grid, codeField, nameField);
            ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO = requestVo;
        }

        public void SetSearchParam(string paramNm, object value)
        {
            if (((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO == null)
            {
                ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO();
            }

            IssucoInfoSchCondiVO v = ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO;
            // Names that match no public property are silently ignored; a value not assignable to
            // the property's type makes SetValue throw.
            PropertyInfo ppt = v.GetType().GetProperty(paramNm);
            if (ppt != null)
            {
                ppt.SetValue((object)v, value, null);
            }
        }

        public void SetDynamicSearchParam(string paramNm, string valueField)
        {
            // Duplicates are kept; because GetValues applies pairs in order, the last pair for a
            // property wins.
            arrDynKey.Add(paramNm);
            arrDynParam.Add(valueField);

            this.isDynamic = true;
        }

        public override void GetValues()
        {
            this._SearchControl.CodeValue = GetDataItem(CodeField) as String;
            this._SearchControl.NameValue = GetDataItem(NameField) as String;

            // For example, after SetDynamicSearchParam("A", "ColX"), each call copies the row's
            // ColX value into property A.
            if (this.isDynamic && this.arrDynKey.Count > 0)
            {
                if (((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO == null)
                {
                    ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO = new IssucoInfoSchCondiVO();
                }

                IssucoInfoSchCondiVO v = ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO;

                PropertyInfo ppt;
                for (int i = 0; i < this.arrDynKey.Count; i++ )
                {
                    ppt = v.GetType().GetProperty((String)arrDynKey[i]);
                    if (ppt != null)
                    {
                        ppt.SetValue((object)v, GetDataItem((String)arrDynParam[i]), null);
                    }
                }
            }

            // A focusing failure is only logged, so the values copied above still stand.
            try
            {
                FocusOnSearch();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("GetValues Exception::" + ex.ToString());
            }
        }

        /// <summary>
        /// Replaces any conditions set earlier; null is allowed and is replaced by a new object on
        /// the next parameter write.
        /// </summary>
        public void SetRequestVO(IssucoInfoSchCondiVO requestVo)
        {
            ((IssucoSearchService)srchCtrl.CodeSearchService).BISissucoInfoSchCondiVO = requestVo;
        }
    }
}
