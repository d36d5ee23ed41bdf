/*
 * Holds one condition setting: a type, a condition text, two double factors, a colour and three
 * float factors. The default constructor fills preset values and the copy constructor duplicates
 * every field.
 */
using System;
using System.Windows.Controls;
using common.io;
using System.Windows;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using System.Drawing.Printing;
using System.Printing.Interop;
using System.Windows.Threading;

namespace common {
    class ConditionItem {
        public int nType;
        public string szCondition;         
        public Int32 nForeColor;
        public double dFactor1,dFactor2;
        public float fFactor1, fFactor2, fFactor3;

        /// <summary>
        /// nType 1 selects the seven-field text form in ConditionList.toCPPSetting, and both
        /// dFactor defaults equal the value setList assigns for the word MIN.
        /// </summary>
        public ConditionItem() {
            nType = 1;
            szCondition = "Y1";
            dFactor1 = 3.65441351e+08;
            dFactor2 = 3.65441351e+08;
            nForeColor = zyuZ.RGB(0, 0, 0);
            fFactor1 = 1f;
            fFactor2 = 0f;
            fFactor3 = 0f;
        }
        public ConditionItem(ConditionItem cp) {
            nType = cp.nType;
            szCondition = cp.szCondition;
            dFactor1 = cp.dFactor1;
            dFactor2 = cp.dFactor2;
            nForeColor = cp.nForeColor;
            fFactor1 = cp.fFactor1;
            fFactor2 = cp.fFactor2;
            fFactor3 = cp.fFactor3;
        }
    }
}
