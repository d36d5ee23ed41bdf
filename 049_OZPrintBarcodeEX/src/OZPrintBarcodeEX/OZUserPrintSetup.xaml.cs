/*
 * Shows a modal printer picker that lists the local print queues, labels each one supported or not
 * through the native prnIsSupportPrinter check, and can let the user enter a copy count. A caller
 * constructs it with a starting copy count, may call SetOption, and then calls DoModal. DoModal
 * fills the list in OnInitDialog before showing the window and returns 0 for OK or 1 otherwise.
 * GetPrinterName and GetCopies read the result afterwards. SetupPrinters fills four parallel lists
 * that OnInitDialog turns into PrinterData rows, and the copy box is kept in range by the
 * text-input filter, the text-changed handler and the arrow buttons.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Printing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace OZPrintBarcodeEX
{
    /// <summary>
    /// One row of the printer list; all three values are display strings copied from the parallel
    /// lists filled by SetupPrinters.
    /// </summary>
    public class PrinterData
    {
        public string PrinterName { get; set; }
        public string PrinterStatus { get; set; }
        public string PrinterSupport { get; set; }
    }
    public partial class OZUserPrintSetup : Window
    {           
        /// <summary>
        /// Rows in display order, added only in OnInitDialog; on OK, the PrinterName of the
        /// selected row becomes the result.
        /// </summary>
        ObservableCollection<PrinterData> _PrinterCollection = new ObservableCollection<PrinterData>();
        public ObservableCollection<PrinterData> PrinterCollection
        {
            get { return _PrinterCollection; }
        }
        /// <summary>
        /// Native check from CPGen.dll. SetupPrinters passes 1 as the last argument, treats a
        /// return of 0 as supported and treats any other value as unsupported.
        /// </summary>
        [DllImport("CPGen.dll")]
        public static extern int prnIsSupportPrinter(string strPrinterName, string strDriverName, int g_SharedPrinter);

        private string m_strPrinterName = "";
        /// <summary>
        /// Parallel lists in which index i of each list describes the same print queue, which is
        /// why SetupPrinters pads the shorter lists whenever a queue fails part-way.
        /// </summary>
        private List<string> m_strPrinterNames = new List<string>();
        private List<string> m_strPrinterDrivers = new List<string>();
        private List<string> m_strPrinterStatus = new List<string>();
        private List<string> m_strPrinterSupported = new List<string>();
        private bool m_bShowCopies;
        private int m_nMaxCopies;

        /// <summary>
        /// The value DoModal returns: it starts at 1 and only OnOK sets it to 0, so closing the
        /// window any other way reports cancel.
        /// </summary>
        private int doModal = 1;

        /// <summary>
        /// Bounds and current count used by the arrow buttons and the typing filter; OnInitDialog
        /// narrows them to 1..m_nMaxCopies when copies are shown.
        /// </summary>
        private int Maximum = Int32.MaxValue;
        private int m_nCopies;
        private int Minimum = 0;
        private int Value = 0;
        /// <summary>
        /// m_nMaxCopies starts at Int32.MaxValue, so unless SetOption lowers it only the int range
        /// limits the count; the count reaches the edit box only in OnInitDialog.
        /// </summary>
        public OZUserPrintSetup(int copies)
        {
            InitializeComponent();
            m_nCopies = copies;
            m_nMaxCopies = Int32.MaxValue;
        }
        /// <summary>
        /// Moves the copy count between the edit box and m_nCopies. With true it reads the text,
        /// and anything that isn't an int becomes 0. With false it writes m_nCopies back as text,
        /// which raises TextChanged.
        /// </summary>
        private void UpdateData(bool compToVar)
        {
            if (compToVar)
            {
                int nCopies;
                m_nCopies = int.TryParse(m_editCopies.Text, out nCopies) ? nCopies : 0;
            }
            else m_editCopies.Text = Convert.ToString(m_nCopies);
        }
        private Boolean OnInitDialog()
        {
            // Writing the initial count raises TextChanged, so OnEnChangeEditCopies already checks
            // it against the maximum given to SetOption.
            UpdateData(false);
            SetupPrinters();
            int count = m_strPrinterNames.Count;
            // Rows are added in three passes over the parallel lists: the default printer first if
            // it is supported, then the other supported printers, then the unsupported ones. For
            // example, [A unsupported, B supported and default, C supported] gives B, C, A. A
            // default that is unsupported keeps default_pos at -1 and lands in the third pass.
            int default_pos = -1;
            string defName = GetDefaultPrinterName();
            for (int i = 0; i < count; i++)
            {
                string name = m_strPrinterNames[i];
                if (Util.CompareNoCase(name, defName) == 0)
                {
                    if (m_strPrinterSupported[i].Equals("발급가능"))
                    {
                        PrinterCollection.Add(new PrinterData() { PrinterName = name, PrinterStatus = m_strPrinterStatus[i], PrinterSupport = m_strPrinterSupported[i] });
                        default_pos = i;
                        // Stopping at the first name match places at most one row ahead of the
                        // others.
                        break;
                    }
                }
            }
            for (int i = 0; i < count; i++)
            {
                if (default_pos != i)
                {
                    if (m_strPrinterSupported[i].Equals("발급가능"))
                    {
                        PrinterCollection.Add(new PrinterData() { PrinterName = m_strPrinterNames[i], PrinterStatus = m_strPrinterStatus[i], PrinterSupport = m_strPrinterSupported[i] });
                    }
                }
            }
            
            for (int i = 0; i < count; i++)
            {
                if (default_pos != i)
                {
                    if (m_strPrinterSupported[i].Equals("발급불가"))
                    {
                        PrinterCollection.Add(new PrinterData() { PrinterName = m_strPrinterNames[i], PrinterStatus = m_strPrinterStatus[i], PrinterSupport = m_strPrinterSupported[i] });
                    }
                }
            }
            m_listCtrl.Items.Refresh();
            // Selecting row 0 raises SelectionChanged, which enables or disables OK from that
            // row's support label.
            m_listCtrl.SelectedIndex = 0;
            if (m_bShowCopies)
            {
                // A non-positive maximum leaves no valid count, so the edit box and OK are
                // disabled instead.
                if (m_nMaxCopies > 0)
                {
                    Maximum = m_nMaxCopies;
                    Minimum= 1;
                    Value = 1;
                }
                else
                {
                    m_editCopies.IsEnabled = false;
                    IDOK.IsEnabled = false;
                }
            }
            else
            {
                // Without copies, the copy label and border are hidden and the window shrinks by
                // their combined height. Both buttons move up by the same amount so they keep
                // their place near the bottom edge.
                copyLabel.Visibility = Visibility.Hidden;
                copyBorder.Visibility = Visibility.Hidden;
                double copyDiff = copyLabel.Height + copyBorder.Height;

                this.Height -= copyDiff;
                Canvas.SetTop(IDOK, Canvas.GetTop(IDOK) - copyDiff);
                Canvas.SetTop(IDCANCEL, Canvas.GetTop(IDCANCEL) - copyDiff);
            }
            return true;
        }
        /// <summary>
        /// Takes effect only if called before DoModal, because OnInitDialog reads these values.
        /// strPrinterName is what GetPrinterName returns unless OK is pressed with exactly one row
        /// selected.
        /// </summary>
        public void SetOption(bool bShowCopies, int nMaxCopies, string strPrinterName)
        {
            m_bShowCopies = bShowCopies;
            m_nMaxCopies = nMaxCopies;
            m_strPrinterName = strPrinterName;
        }
        private void SetupPrinters()
        {
            try
            {
                // Clearing first keeps a repeated call from leaving stale entries behind.
                m_strPrinterNames.Clear();
                m_strPrinterDrivers.Clear();
                m_strPrinterStatus.Clear();
                m_strPrinterSupported.Clear();
                LocalPrintServer pPS = new LocalPrintServer();
                PrintQueueCollection queues = pPS.GetPrintQueues();
                foreach (PrintQueue tmpQueue in queues)
                {
                    try
                    {
                        int isSupport;
                        // The name is added first. If a later step throws, the catch pads the
                        // other lists up to the name count with an empty driver, not ready and the
                        // unsupported label.
                        m_strPrinterNames.Add(tmpQueue.FullName);
                        m_strPrinterDrivers.Add(tmpQueue.QueueDriver.Name);
                        if (!tmpQueue.IsInError) m_strPrinterStatus.Add("ready");
                        else m_strPrinterStatus.Add("not ready");
                        isSupport = prnIsSupportPrinter(tmpQueue.FullName, tmpQueue.QueueDriver.Name, 1);
                        if (isSupport == 0)
                            m_strPrinterSupported.Add("발급가능");
                        else
                            m_strPrinterSupported.Add("발급불가");
                    }
                    catch (Exception)
                    {
                        int n = m_strPrinterNames.Count;
                        if (m_strPrinterDrivers.Count < n) m_strPrinterDrivers.Add("");
                        if (m_strPrinterStatus.Count < n) m_strPrinterStatus.Add("not ready");
                        if (m_strPrinterSupported.Count < n) m_strPrinterSupported.Add("발급불가");
                    }
                }
                
            }
            catch (Exception)
            {
            }

            // Second alignment pass. If any list is still shorter than the name list, indexing
            // each position throws at the first missing index, and the catch inserts not ready and
            // the unsupported label there. The self-assignments change no value; they only reach
            // each index.
            int nLast = m_strPrinterNames.Count;

            int min = (new int[] { m_strPrinterNames.Count, m_strPrinterDrivers.Count, m_strPrinterStatus.Count, m_strPrinterSupported.Count }).Min();
            int lastIndex = -1;
            try
            {
                if (min < nLast)
                    for (int i = 0; i < nLast; i++)
                    {
                        lastIndex = i;
                        m_strPrinterStatus[i] = m_strPrinterStatus[i];
                        m_strPrinterSupported[i] = m_strPrinterSupported[i];
                    }
            }
            catch(Exception)
            {
                m_strPrinterStatus.Insert(lastIndex, "not ready");
                m_strPrinterSupported.Insert(lastIndex, "발급불가");
            }
        }

        private string GetDefaultPrinterName()
        {
            return GetDefaultPrinterForNT();
        }
        /// <summary>
        /// Returns an empty name when no default printer is set.
        /// </summary>
        private string GetDefaultPrinterForNT()
        {
            LocalPrintServer pPS = new LocalPrintServer();
            PrintQueue defQueue = pPS.DefaultPrintQueue;
            return defQueue == null ? "" : defQueue.FullName;
        }

       
        public string GetPrinterName()
        {
            return m_strPrinterName;
        }
        public int GetCopies()
        {
            return m_nCopies;
        }

        private void OnBnClickedOk()
        {
            // The name is taken only when exactly one row is selected; otherwise the name from
            // SetOption, or the empty default, stays in place.
            int cnt = m_listCtrl.SelectedItems.Count;
            if (cnt == 1)
            {
                m_strPrinterName = ((PrinterData)m_listCtrl.SelectedItem).PrinterName;
            }
            OnOK();
        }

        private void OnOK()
        {
            doModal = 0;
            Hide();
        }

        private void OnCancel()
        {
            doModal = 1;
            Hide();
        }

        private void OnNMItemChangedList()
        {
            int nItems = m_listCtrl.Items.Count;
            int sel = -1;
            sel = m_listCtrl.SelectedIndex;
            // -1 means nothing is selected, which leaves the OK button as it was.
            if (sel == -1) return;
            string is_ready = ((PrinterData)m_listCtrl.Items[sel]).PrinterSupport;
            // OK is enabled only for rows that SetupPrinters labelled supported.
            if (is_ready.Equals("발급가능"))
                IDOK.IsEnabled = true;
            else IDOK.IsEnabled = false;
        }

        private void OnEnChangeEditCopies()
        {
            // Keeps the previous count so that an entry above m_nMaxCopies can be rolled back:
            // with a maximum of 5 and a count of 3, the text 7 is replaced by 3 again. Empty or
            // non-numeric text reads as 0 and becomes 1. Each UpdateData(false) writes the text
            // and so raises TextChanged again, which reads the corrected value back.
            int nCopies = m_nCopies;
            UpdateData(true);
            if (m_nCopies > m_nMaxCopies)
            {
                m_nCopies = nCopies;
                UpdateData(false);
            }
            if (m_nCopies <= 0)
            {
                m_nCopies = 1;
                UpdateData(false);
            }
        }

        internal int DoModal()
        {
            // OnInitDialog must fill the list and set up the copy controls before ShowDialog
            // blocks; doModal is read once ShowDialog returns.
            OnInitDialog();
            ShowDialog();
            return this.doModal;
        }

        private void IDOK_Click(object sender, RoutedEventArgs e)
        {
            OnBnClickedOk();
        }

        private void m_listCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnNMItemChangedList(); 
        }

        private void IDCANCEL_Click(object sender, RoutedEventArgs e)
        {
            OnCancel();
        }

        /// <summary>
        /// The text that would result from each input chunk is checked as a number against the
        /// bounds; non-digits fail the conversion and are blocked.
        /// </summary>
        private void m_editCopies_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Example: text 12 with the caret at the end and input 3 gives 123, which is
                // blocked when Maximum is 99. With Minimum 1, typing 0 into an empty box is
                // blocked as well, and a value past the int range fails the conversion.
                string newText = m_editCopies.Text.Remove(m_editCopies.SelectionStart, m_editCopies.SelectionLength).Insert(m_editCopies.SelectionStart, e.Text);
                int x = Convert.ToInt32(newText);
                if (x > Maximum || x < Minimum)
                    e.Handled = true;
            }
            catch
            {
                e.Handled = true;
            }
        }

        private void m_editCopies_TextChanged(object sender, TextChangedEventArgs e)
        {
            OnEnChangeEditCopies();
        }

        private void up_Click(object sender, RoutedEventArgs e)
        {
            // Value is tracked apart from the typed text, so the arrows step from the last arrow
            // value, not from what was typed. Writing the text still goes through TextChanged and
            // its clamping.
            if (Value < Maximum)
            {
                Value += 1;
            }
            m_editCopies.Text = Convert.ToString(Value);
        }

        private void down_Click(object sender, RoutedEventArgs e)
        {
            // Stops at Minimum, which is 1 once OnInitDialog has set the copy range.
            if (Value > Minimum)
            {
                Value -= 1;
            }
            m_editCopies.Text = Convert.ToString(Value);
        }
    }
}
