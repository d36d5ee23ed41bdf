/*
 * Shows one HelpInfoOwner's contact details in four text boxes; assigning Owner stores it and
 * copies chargrIndiCustNm, chargrTelno, emailaddr and deptNm into txtOwner, txtPhone, txtMail and
 * txtRegiNo.
 */
using System.Windows;
using System.Windows.Controls;
using JALDETRO.Document.Helper.HelpReader.Common;
using HelpInfoOwner = JALDETRO.Document.HelpReader.Common.HelpInfoOwner;

namespace JALDETRO.Document.Helper.HelpReader
{
    /// <summary>
    /// ContactTable.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ContactTable : UserControl
    {
        HelpInfoOwner owner;        
        /// <summary>
        /// Write-only, and values are copied once per assignment, so later edits to the same owner
        /// object appear only after Owner is set again.
        /// </summary>
        public HelpInfoOwner Owner
        {
            set
            {
                owner = value;

                if (value != null)
                {
                    txtOwner.Text = value.chargrIndiCustNm;
                    txtPhone.Text = value.chargrTelno;
                    txtMail.Text = value.emailaddr;
                    txtRegiNo.Text = value.deptNm;
                }
                else
                {
                    // Null blanks every box so a previous owner's details do not linger.
                    txtOwner.Text = "";
                    txtPhone.Text = "";
                    txtMail.Text = "";
                    txtRegiNo.Text = "";
                }
            }
        }

        public ContactTable()
        {
            InitializeComponent();
        }
    }
}
