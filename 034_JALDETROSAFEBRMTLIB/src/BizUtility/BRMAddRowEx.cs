using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    // 2012단체년금결의없이 일괄로 그리드 tag값을 변경이 안되는 문제 해결 위함
    public class BRMAddRowEx
    {
        /// <summary>
        /// 데이터 그리드에 행을 추가하는 메서드
        /// </summary>
        /// <param name="grid">JALDETRODataGrid</param>
        /// <param name="addValue">추가될 객체</param>
        public static void AddRowEx(JALDETRODataGrid grid, object addValue)
        {
            // 데이터 그리드의 데이터 소스를 가져옴
            IList list = grid.ItemsSource as IList;

            // Only an IList source is handled; anything else adds nothing. A null addValue becomes
            // a new instance of the list's first generic argument, so the source must then be a
            // generic list whose item type has a parameterless constructor.
            if (list != null)
            {
                // 추가될 객체가 null인경우 생성
                if (addValue == null)
                    addValue = Activator.CreateInstance(list.GetType().GetGenericArguments()[0]);

                // 데이터 그리드에 활성된 로우가 있는 경우
                if (grid.ActiveRecord != null && grid.ActiveRecord.Index >= 0)
                {
                    // 추가될 객체를 활성된 행의 다음에 추가
                    int index = grid.ActiveRecord.Index;
                    // Index is read before ActiveRecord is cleared, because the insert position
                    // depends on it.
                    grid.ActiveRecord = null;

                    // Past the last row Add is used; e.g. 5 rows with index 4 active gives Add at
                    // position 5.
                    if (list.Count > index + 1)
                        list.Insert(index + 1, addValue);
                    else
                        list.Add(addValue);
                }
                else
                {
                    // 추가될 객체를 한행에 추가
                    grid.ActiveRecord = null;
                    // With no active row the new row goes to the top.
                    list.Insert(0, addValue);
                }

                // 현재 추가된 행에 빨간색 표시하고 수정상태로 활성된 행으로 함
                Record s = (from record in grid.Records where (record as DataRecord).DataItem.Equals(addValue) select record).FirstOrDefault();
                // The row is found by Equals, so the first record whose item equals addValue is
                // tagged; if none matches, nothing is tagged or activated.
                if (s != null)
                {
                    s.Tag = new JALDETRO.UIFramework.UI.Controls.AdditionalDataRecordProperties(RecordState.InsertedByUser, false);
                    grid.ActiveRecord = s;
                }
            }
        }
    }
}
