/*
 * Shows one help owner's contact details in four text boxes. Assigning Owner copies the owner's
 * name, phone, email and department into them, and assigning null blanks all four. Owner is
 * write-only.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using JALDETRO.Document.HelpReader.Common;

namespace JALDETRO.Document.HelpReader
{
    public partial class ContactTable : UserControl
    {
        /// <summary>
        /// Keeps the last assigned owner; nothing in this class reads it back.
        /// </summary>
        HelpInfoOwner owner;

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
                    // The department name is written into txtRegiNo.
                    txtRegiNo.Text = value.deptNm;
                }
                else
                {
                    // Empty strings stop a previous owner's details from staying visible after
                    // null is assigned.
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
