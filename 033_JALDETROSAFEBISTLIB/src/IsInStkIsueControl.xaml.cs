/*
 * Shows the descriptions of two common codes in the listType and newnListType boxes. ContextGbn
 * chooses which boxes are visible and is read only by the Loaded handler, so it must be set before
 * the view loads. That handler also blanks both boxes, so tpcd has to be called after loading for
 * its text to stay. TxtListType and TxtNewnListType are snapshots taken at load and in clear, and
 * tpcd does not update them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.ComponentModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Security;
using Infragistics.Documents.Excel;
using JALDETRO.UIFramework.Infrastructure;
using System.ServiceModel;
using System.Windows.Resources;
using Microsoft.Practices.ServiceLocation;
using System.Windows.Controls.Primitives;

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// IsInStkIsueControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class IsInStkIsueControl : TaskView
    {
        /// <summary>
        /// Display mode read on load: "1" shows both boxes, "2" only newnListType, and "3" only
        /// listType. Any other value, including the default empty string, hides both.
        /// </summary>
        private string contextGbn = "";
        /// <summary>
        /// Copies of the box texts, taken on Loaded and in clear.
        /// </summary>
        private string txtListType = "";
        private string txtNewnListType = "";

        public IsInStkIsueControl()
        {
            InitializeComponent();
            

        }

        private void TaskView_Loaded(object sender, RoutedEventArgs e)
        {            
            listType.Text = "";
            newnListType.Text = "";
                                  
            if (contextGbn == "1") //입고상품
            {
                newnListType.Visibility = Visibility.Visible;
                listType.Visibility = Visibility.Visible;
            }
            else if(contextGbn == "2") //출고대상 상품, 실물출고 상품(공유전체가용+실물보관)
            {
                newnListType.Visibility = Visibility.Visible;
                listType.Visibility = Visibility.Collapsed;
            }
            else if (contextGbn == "3")  //상장구분명이 필요할 경우
            {
                newnListType.Visibility = Visibility.Collapsed;
                listType.Visibility = Visibility.Visible;
            }
            else  //출고등록
            {
                newnListType.Visibility = Visibility.Collapsed;
                listType.Visibility = Visibility.Collapsed;
            }

            txtNewnListType = newnListType.Text;
            txtListType = listType.Text; 

            // Exposes the laid-out boxes through ListTpBox and NewnListTpBox, replacing the boxes
            // the fields were created with.
            newnListTpBox = newnListType;
            listTpBox = listType;
        }

        /// <summary>
        /// Each code is compared with CodeValue in its own group: CIRCL_TPCD for circTpcd and
        /// NEWN_LIST_TPCD for newnListTpcd. The first match's description is shown, and with no
        /// match the box keeps its current text.
        /// </summary>
        public void tpcd(string circTpcd, string newnListTpcd) 
        {
            ICommonCodeProvider codeProvider = this.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> commoncodes = new BindingList<CommonCodeT>();


            commoncodes = codeProvider.GetCode("CIRCL_TPCD");

            foreach (CommonCodeT commoncode in commoncodes)
            {
                if (commoncode.CodeValue == circTpcd)
                {

                    listType.Text = commoncode.CodeValueDescription;
                    break;
                }


            }

            commoncodes = codeProvider.GetCode("NEWN_LIST_TPCD");

            foreach (CommonCodeT commoncode in commoncodes)
            {

                if (commoncode.CodeValue == newnListTpcd)
                {
                    newnListType.Text = commoncode.CodeValueDescription;
                    break;
                }


            } 
        }

        public void clear()
        {
            newnListType.Text = "";
            listType.Text = "";
            txtNewnListType = newnListType.Text;
            txtListType = listType.Text;
        }

        public string ContextGbn
        {
            get { return this.contextGbn; }
            set { this.contextGbn = value; }
        }

        public string TxtListType
        {
            get { return this.txtListType; }
            set { this.txtListType = value; }
        }

        public string TxtNewnListType
        {
            get { return this.txtNewnListType; }
            set { this.txtNewnListType = value; }
        }


        public JALDETROTextBox ListTpBox
        {
            get { return this.listTpBox; }
            set { this.listTpBox = value; }
        }

        public JALDETROTextBox NewnListTpBox
        {
            get { return this.newnListTpBox; }
            set { this.newnListTpBox = value; }
        }
        
        
        /// <summary>
        /// Until Loaded runs, these hold new boxes created here, not listType and newnListType.
        /// </summary>
        private JALDETROTextBox listTpBox = new JALDETROTextBox();    
        private JALDETROTextBox newnListTpBox = new JALDETROTextBox();    
    }


}
