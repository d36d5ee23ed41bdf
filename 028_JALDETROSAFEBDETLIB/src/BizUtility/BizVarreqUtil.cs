/*
 * Fills the processing-kind combo box of a securities in/out screen from a code group, which is
 * chosen by direction (ioType) and security type (secTpcd), and then switches that combo box on or
 * off. Both static methods follow the same path. They pick a code group name and pass it, with the
 * grid, the combo box and fixed value/label pairs, to BDEUtil.SetComboBox. They then put the combo
 * box into an enable list or a disable list, and finally hand both lists to BDEUtil.CtrsEnabled
 * and BDEUtil.CtrsDisabled. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;


namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BizVarreqUtil
    {
        //------------------------------------------------------------------------------
        /// <summary>
        /// 주식입출고 처리구분 세팅을 위한 화면별 설정 유틸
        /// </summary>
        //------------------------------------------------------------------------------
        public static void Set_IOProcRacd_ComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, string secTpcd, string ioType)
        {
            // Each call puts the combo box into at most one of these lists, and into neither when
            // ioType matches no branch. Both lists are still passed on at the end, possibly as
            // empty arrays.
            List<FrameworkElement> enabledCtrList = new List<FrameworkElement>();
            List<FrameworkElement> disabledCtrList = new List<FrameworkElement>();

            // This stays string.Empty when secTpcd matches none of the three listed codes, and is
            // then passed to SetComboBox unchanged.
            string codeNm = string.Empty;

            // ioType "1" and "2" select different code groups and different fixed extra entries.
            // For example, ioType "1" with secTpcd "23" uses "S07_IO_PROC_RACD" with the values
            // "999", "555" and "777", while ioType "2" with the same secTpcd uses
            // "S08_IO_PROC_RACD" with "999", "666" and "777".
            if ("1".Equals(ioType))
            {
                if ("21".Equals(secTpcd))
                {
                    // 거래소
                    codeNm = "S05_IO_PROC_RACD";
                }
                else if ("23".Equals(secTpcd))
                {
                    // 프리보드
                    codeNm = "S07_IO_PROC_RACD";
                }
                else if ("31".Equals(secTpcd))
                {
                    // 코넥스
                    codeNm = "S09_IO_PROC_RACD";
                }
                else
                {
                }
                BDEUtil.SetComboBox(dgMainList, comboBox, codeNm, new string[] { "999", "555", "777" }, new string[] { "전체", "예탁(전체)", "제청구(전체)" }, "999");
                enabledCtrList.Add(comboBox);
            }
            else if ("2".Equals(ioType))
            {
                if ("21".Equals(secTpcd))
                {
                    // 거래소
                    codeNm = "S34_IO_PROC_RACD";
                }
                else if ("23".Equals(secTpcd))
                {
                    // 프리보드
                    codeNm = "S08_IO_PROC_RACD";
                }
                else if ("31".Equals(secTpcd))
                {
                    // 코넥스
                    codeNm = "S10_IO_PROC_RACD";
                }
                else
                {
                }
                BDEUtil.SetComboBox(dgMainList, comboBox, codeNm, new string[] { "999", "666", "777" }, new string[] { "전체", "반환(전체)", "제청구(전체)" }, "999");
                enabledCtrList.Add(comboBox);
            }
            else if ("9".Equals(ioType))
            {
                // ioType "9" ignores secTpcd. It uses the IO_PROC_RACD group with only the "999"
                // entry and puts the combo box in the disable list.
                BDEUtil.SetComboBox(dgMainList, comboBox, "IO_PROC_RACD", new string[] { "999" }, new string[] { "전체" }, "999");
                disabledCtrList.Add(comboBox);
            }
            else
            {
            }

            // Both calls run on every path. When ioType matched no branch, each receives an empty
            // array and SetComboBox was never called.
            BDEUtil.CtrsEnabled(enabledCtrList.ToArray());
            BDEUtil.CtrsDisabled(disabledCtrList.ToArray());
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// 조건부채권입출고
        /// 조건부채권 입출고 처리구분 세팅을 위한 화면별 설정 유틸
        /// </summary>
        //------------------------------------------------------------------------------
        public static void Set_BondsIOProcRacd_ComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, string secTpcd, string ioType)
        {
            List<FrameworkElement> enabledCtrList = new List<FrameworkElement>();
            List<FrameworkElement> disabledCtrList = new List<FrameworkElement>();

            string codeNm = string.Empty;

            // This follows the same flow as Set_IOProcRacd_ComboBox, but for secTpcd "11", "12"
            // and "13". Both directions use only the "999" entry, and there is no ioType "9"
            // branch. Any ioType other than "1" or "2" therefore sends two empty arrays and never
            // calls SetComboBox. For example, ioType "2" with secTpcd "12" loads
            // "S26_IO_PROC_RACD".
            if ("1".Equals(ioType))
            {
                if ("11".Equals(secTpcd))
                {
                    codeNm = "S23_IO_PROC_RACD";
                }
                else if ("12".Equals(secTpcd))
                {
                    codeNm = "S25_IO_PROC_RACD";
                }
                else if ("13".Equals(secTpcd))
                {
                    codeNm = "S27_IO_PROC_RACD";
                }
                else
                {
                }

                BDEUtil.SetComboBox(dgMainList, comboBox, codeNm, new string[] { "999" }, new string[] { "전체" }, "999");
                enabledCtrList.Add(comboBox);

            }
            else if ("2".Equals(ioType))
            {
                if ("11".Equals(secTpcd))
                {
                    codeNm = "S24_IO_PROC_RACD";
                }
                else if ("12".Equals(secTpcd))
                {
                    codeNm = "S26_IO_PROC_RACD";
                }
                else if ("13".Equals(secTpcd))
                {
                    codeNm = "S28_IO_PROC_RACD";
                }
                else
                {
                }
                BDEUtil.SetComboBox(dgMainList, comboBox, codeNm, new string[] { "999" }, new string[] { "전체" }, "999");
                enabledCtrList.Add(comboBox);
            }
            else
            {
            }

            // The disable list is never filled in this method, so CtrsDisabled always receives an
            // empty array here.
            BDEUtil.CtrsEnabled(enabledCtrList.ToArray());
            BDEUtil.CtrsDisabled(disabledCtrList.ToArray());
        }
    }
}
