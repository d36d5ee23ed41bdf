/*
 * Builds CommonCodeT lists used as sources for combo boxes and grid combos. Entries come either
 * from the ICommonCodeProvider resolved through the application's service locator or from fixed or
 * caller-given strings. Most builders return a new BindingList; the currency-unit builder returns
 * the provider's list after reordering it. Overloads share worker methods that put a caller-given
 * entry first when their isRet flag is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BRM.TLIB.Utility;
using Infragistics.Windows.Editors;
using Microsoft.Practices.ServiceLocation;


namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    public class BRMMakeCombo
    {
        #region 생성자
        public BRMMakeCombo() { }
        #endregion

        #region 서비스로케이터 접근
        /// <summary>
        /// Returns null when the current Application does not implement IApplication. The
        /// provider-based builders call GetInstance on it directly, so they need such an
        /// application.
        /// </summary>
        public static Microsoft.Practices.ServiceLocation.IServiceLocator ServiceLocator
        {
            get
            {
                IApplication app = Application.Current as IApplication;
                if (app == null) { return null; }
                return app.ServiceLocator;
            }
        }
        #endregion

        #region CommonCode 형식화
        /// <summary>
        /// Each list entry is built here as a new CommonCodeT. The two-argument form leaves CodeID
        /// and CodeName empty.
        /// </summary>
        public static CommonCodeT Maketype(string codeId, string codeName, string codeValue, string description)
        {
            return new CommonCodeT() { CodeID = codeId, CodeName = codeName, CodeValue = codeValue, CodeValueDescription = description };
        }
        public static CommonCodeT Maketype(string codeValue, string description)
        {
            return Maketype("", "", codeValue, description);
        }
        #endregion

        #region CommonCode 콤보박스집어 넣기
        public static void GetGridCombo(JALDETRODataGrid dataGridName, string comboBoxItemsProviderKey, string commonCodeId)
        {
            // The grid resource under comboBoxItemsProviderKey must be a ComboBoxItemsProvider;
            // otherwise the as-cast gives null and the assignments below throw.
            ICommonCodeProvider commonCodeProvider = ServiceLocator.GetInstance<ICommonCodeProvider>();
            System.Collections.Generic.IList<CommonCodeT> codeCollection = commonCodeProvider.GetCode(commonCodeId);

            // Grid Column Combobox Item 등록
            ComboBoxItemsProvider cbiProvider_type = dataGridName.TryFindResource(comboBoxItemsProviderKey) as ComboBoxItemsProvider;
            // Cells show CodeValueDescription and store CodeValue.
            cbiProvider_type.DisplayMemberPath = "CodeValueDescription";
            cbiProvider_type.ValuePath = "CodeValue";
            cbiProvider_type.ItemsSource = codeCollection;
        }
        #endregion    
        #region 콤보박스 생성(서버연결형)

        /// <summary>
        /// cmmComboId - CommonComboID
        /// arrCombo - 콤보에넣을 key값
        /// isRet - SelectItem Index 
        /// </summary>
        /// <param name="cmmComboId"></param>
        /// <param name="arrCombo"></param>
        /// <param name="codeId"></param>
        /// <param name="codeName"></param>
        /// <param name="codeValue"></param>
        /// <param name="description"></param>
        /// <param name="isRet"></param>
        /// <returns></returns>
        public static IList<CommonCodeT> CreateCombo(string cmmComboId, string[] arrCombo, string codeId, string codeName, string codeValue, string description, bool isRet)
        {
            IList<CommonCodeT> impDataSource = new BindingList<CommonCodeT>();
            ICommonCodeProvider ccProvider = ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> ccCodeCollec = ccProvider.GetCode(cmmComboId);

            // The optional caller entry comes first, and the matched codes follow it.
            if (isRet) impDataSource.Add(Maketype(codeId, codeName, codeValue, description));

            // Filters by description, not by value, and keeps the provider's order rather than the
            // order of arrCombo. A description listed twice in arrCombo is added twice. With
            // arrCombo {"B","A"} and provider order A, B, the result is A then B.
            foreach (CommonCodeT cct in ccCodeCollec)
            {
                foreach (string arr in arrCombo)
                {
                    if (cct.CodeValueDescription.Equals(arr))
                    {
                        impDataSource.Add(Maketype(cct.CodeID, cct.CodeName, cct.CodeValue, cct.CodeValueDescription));
                    }
                }
            }

            return impDataSource;
        }

        public static IList<CommonCodeT> CreateCombo(string cmmComboId, string[] arrCombo)
        {
            return CreateCombo(cmmComboId, arrCombo, "", "", "", "", false);
        }

        public static IList<CommonCodeT> CreateCombo(string cmmComboId, string[] arrCombo, string codeValue, string description)
        {
            return CreateCombo(cmmComboId, arrCombo, "", "", codeValue, description, true);
        }

        public static IList<CommonCodeT> CreateCombo(string cmmComboId, string[] arrCombo, string codeId, string codeName, string codeValue, string description)
        {
            return CreateCombo(cmmComboId, arrCombo, codeId, codeName, codeValue, description, true);
        }
        #endregion

        #region 콤보박스 생성 (비연결형)
        public static IList<CommonCodeT> GenCombo(string[] comboItems, char separator)
        {
            IList<CommonCodeT> impDataSource = new BindingList<CommonCodeT>();
            int comboListCnt = 0;
            // A null array returns an empty list.
            if (comboItems != null)
            {
                comboListCnt = comboItems.Length;
                string[] buffer = null;
                for (int i = 0; i < comboListCnt; i++)
                {
                    // Two parts fill value and description; four parts fill id, name, value and
                    // description; any other count is skipped without error. With the default ','
                    // separator, "Y,Yes" gives value "Y" and description "Yes", while "a,b,c" adds
                    // nothing.
                    buffer = comboItems[i].Split(separator);
                    switch (buffer.Length)
                    {
                        case 2:
                            impDataSource.Add(Maketype("", "", buffer[0], buffer[1]));
                            break;
                        case 4:
                            impDataSource.Add(Maketype(buffer[0], buffer[1], buffer[2], buffer[3]));
                            break;
                    }
                }
            }
            return impDataSource;
        }

        public static IList<CommonCodeT> GenCombo(string[] comboItems)
        {
            return GenCombo(comboItems, ',');
        }
        #endregion

        #region  고유한 콤보박스 생성

        /// <summary>
        /// 0은 전체, 나머지는 일반적으로 사용하는 원화/외화 생성
        /// </summary>
        /// <param name="nKind">종류</param>
        /// <returns></returns>
        public static IList<CommonCodeT> CreateComboCboKrwType(int nKind)
        {
            IList<CommonCodeT> impDataSource = new BindingList<CommonCodeT>();
            // Only nKind 0 adds the "ALL" entry first. The parameterless overload passes -1, so it
            // gets just the two entries.
            switch (nKind)
            {
                case 0:
                    impDataSource.Add(Maketype("ALL", "전체"));
                    break;
                default:
            	break;
            }


            impDataSource.Add(Maketype("Y", "원화"));
            impDataSource.Add(Maketype("N", "외화"));
        
            return impDataSource;
        }

        public static IList<CommonCodeT> CreateComboCboKrwType()
        {
            return CreateComboCboKrwType(-1);
        }


        /// <summary>
        /// 처음에 isRet 값이 true일 경우 해당 codevalue 항목을 선택하고 아닐경우 첫번쨰 항목을 선택해준다.
        /// </summary>
        /// <param name="codeId"></param>
        /// <param name="codeName"></param>
        /// <param name="codeValue"></param>
        /// <param name="description"></param>
        /// <param name="isRet"></param>
        public static IList<CommonCodeT> CreateComboCboCusBranch(string codeId, string codeName, string codeValue, string description, bool isRet)
        {
            IList<CommonCodeT> impDataSource = new BindingList<CommonCodeT>();

            // The six fixed entries always follow the optional caller entry.
            if (isRet) impDataSource.Add(Maketype(codeId, codeName, codeValue, description));

            impDataSource.Add(Maketype("", "", "151300", "서울"));
            impDataSource.Add(Maketype("", "", "310000", "부산"));
            impDataSource.Add(Maketype("", "", "310100", "전주"));
            impDataSource.Add(Maketype("", "", "310200", "대구"));
            impDataSource.Add(Maketype("", "", "310300", "대전"));
            impDataSource.Add(Maketype("", "", "310400", "광주"));

            return impDataSource;
        }

        public static IList<CommonCodeT> CreateComboCboCusBranch()
        {
            return CreateComboCboCusBranch("", "", "", "", false);
        }

        public static IList<CommonCodeT> CreateComboCboCusBranch(string codeValue, string description)
        {
            return CreateComboCboCusBranch("", "", codeValue, description, true);
        }

        public static IList<CommonCodeT> CreateComboCboCusBranch(string codeId, string codeName, string codeValue, string description)
        {
            return CreateComboCboCusBranch(codeId, codeName, codeValue, description, true);
        }

        #endregion



        /// <summary>
        /// 
        /// 통화단위 콤보 표시 CommonCode CMM_CUR_CD 값 가져오기
        /// 
        /// </summary>
        public static IList<CommonCodeT> CreateComboCurUnitList()
        {
            ICommonCodeProvider ccProvider = ServiceLocator.GetInstance<ICommonCodeProvider>();

            IList<CommonCodeT> tmpCCT = ccProvider.GetCode("CMM_CUR_CD");
            // This stays an empty placeholder if no code has value KRW. Remove then finds nothing,
            // and the blank entry is still inserted at index 0.
            CommonCodeT kRW = new CommonCodeT();
            foreach (CommonCodeT cct in tmpCCT)
            {
                // Adds the code in parentheses to each description, so description D with value V
                // becomes "D(V)". The entries returned by GetCode are changed directly.
                cct.CodeValueDescription = cct.CodeValueDescription + "(" + cct.CodeValue + ")";
                if ("KRW".Equals(cct.CodeValue))
                {
                    kRW = cct;
                }
            }
            tmpCCT.Remove(kRW);
            tmpCCT.Insert(0, kRW);
            // The "all" entry copies CodeID and CodeName from the entry now at index 0 and has a
            // null CodeValue, so selecting it gives a null SelectedValue.
            CommonCodeT tongHwaAll = new CommonCodeT();
            tongHwaAll.CodeID = tmpCCT[0].CodeID;
            tongHwaAll.CodeName = tmpCCT[0].CodeName;
            tongHwaAll.CodeValue = null;
            tongHwaAll.CodeValueDescription = "전체";
            tmpCCT.Insert(0, tongHwaAll);
            return tmpCCT;
        }

        /// <summary>
        /// 
        /// 통화단위 콤보 바인딩
        /// 
        /// </summary>
        /// <param name="cboCurUnit"></param>
        public static void BindingComboCurUnit(JALDETROComboBox cboCurUnit)
        {
            cboCurUnit.Width = 190;
            cboCurUnit.DisplayMemberPath = "CodeValueDescription";
            cboCurUnit.SelectedValuePath = "CodeValue";
            cboCurUnit.ItemsSource = CreateComboCurUnitList();
            // Index 0 is the "all" entry inserted by CreateComboCurUnitList.
            cboCurUnit.SelectedIndex = 0; ;
        }
    }
}
