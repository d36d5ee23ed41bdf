using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BSS.TLIB
{
    /// <summary>
    /// Adds or removes the "전체" entry in combo boxes whose ItemsSource is an
    /// IList&lt;CommonCodeT&gt;. Any other source type, or an empty list, is left untouched.
    /// </summary>
    public class BSSComboBoxUtil
    {
        #region 공통코드를 콤보박스에 첫번째 아이템 전체를 삭제후 바인드한다.
        /// <summary>
        /// 공통코드를 콤보박스에 첫번째 아이템 전체를 삭제후 바인드한다.
        /// </summary>
        /// <context>
        ///  1. 해당 화면에서 콤보박스를 조회한다.
        ///  2. "전체" 항목을 제외한 나머지 항목으로 다시 바인드한다.
        ///  3. 화면이 multi threading일때 UI thread가 reference하지 못하는 이유로 file error가 발생하므로
        ///     CommonCodeTCollection로 하지 않고 IList를 사용한다.
        /// </context>
        /// <param name="targetComboBox">바인드할 콤보박스</param>
        public static void DeleteFirstItemAll(JALDETROComboBox targetComboBox)
        {

            // 기존 item이 존재하는지 확인
            System.Collections.Generic.IList<CommonCodeT> targetItemList = targetComboBox.ItemsSource as System.Collections.Generic.IList<CommonCodeT>;
            System.Collections.Generic.List<CommonCodeT> new_targetItemList = new System.Collections.Generic.List<CommonCodeT>();
            CommonCodeT temp_cd = new JALDETRO.UIFramework.CommonCodeT();

            if (targetItemList != null && targetItemList.Count > 0)
            {
                //전체가 있으면 뺀다.
                foreach (CommonCodeT cd in targetItemList)
                {
                    // Matching is on the description text, so every item labelled "전체" is dropped,
                    // not just the first.
                    if (cd.CodeValueDescription != "전체")
                    {
                        new_targetItemList.Add(cd);
                    }
                }
                //재조회후 Combo item 바인딩
                targetComboBox.ItemsSource = new_targetItemList;
                
            }
        }
        #endregion

        #region 공통코드를 콤보박스에 첫번째 아이템 전체를 insert 후 바인드한다.
        /// <summary>
        /// 공통코드를 콤보박스에 첫번째 아이템 전체를 insert 후 바인드한다.
        /// </summary>
        /// <context>
        ///  1. 해당 화면에서 콤보박스를 조회한다.
        ///  2. 기존에 첫 row에 "전체"를 넣어야 할 경우
        ///  3. 중복되므로 먼저 첫 row에 "전체"를 넣기전에 첫 row 보여주기 여부 체크 후
        ///  4. "전체"가 없는 경우 첫 row에 "전체"를 insert
        ///  5. 화면이 multi threading일때 UI thread가 reference하지 못하는 이유로 file error가 발생하므로
        ///     CommonCodeTCollection로 하지 않고 IList를 사용한다.
        /// </context>
        /// <param name="targetComboBox">바인드할 콤보박스</param>
        public static void InsertFirstItemAll(JALDETROComboBox targetComboBox)
        {

            // 기존 item이 존재하는지 확인
            System.Collections.Generic.IList<CommonCodeT> targetItemList = targetComboBox.ItemsSource as System.Collections.Generic.IList<CommonCodeT>;
            System.Collections.Generic.List<CommonCodeT> new_targetItemList = new System.Collections.Generic.List<CommonCodeT>();
            CommonCodeT temp_cd = new JALDETRO.UIFramework.CommonCodeT();
            bool exists = false;

            if (targetItemList != null && targetItemList.Count > 0)
            {
                // The inserted entry copies CodeID and CodeName from the first item so it belongs
                // to the same code group.
                temp_cd.CodeID = targetItemList[0].CodeID;
                temp_cd.CodeName = targetItemList[0].CodeName;
                //전체가 없으면 Insert 해준다.
                foreach (CommonCodeT cd in targetItemList)
                {
                    new_targetItemList.Add(cd);
                    if (cd.CodeValueDescription == "전체")
                    {
                        exists = true;
                    }
                }

                // The insert happens only when no "전체" exists, so calling this twice does not add
                // duplicates.
                if (!exists)
                {
                    // A null CodeValue lets callers read a selection of "전체" as no filter.
                    temp_cd.CodeValue = null;
                    temp_cd.CodeValueDescription = "전체";
                    new_targetItemList.Insert(0, temp_cd);
                }

                //재조회후 Combo item 바인딩
                targetComboBox.ItemsSource = new_targetItemList;

            }
        }
        #endregion

    }
}
