/*
 * Shows one label and text field for each form parameter of the current report's template and, on
 * OK, binds that report again with the edited values. SetDocument keeps the document, rebuilds the
 * name and field lists, and lays out the rows on the UI thread. OnOK reads those two lists in
 * step, so the i-th name belongs to the i-th field. The dialog is modeless and OK or Cancel only
 * hides it, so SetDocument must run again before it can show another document.
 */
using System;
using System.Text;
using System.Windows;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{
    /// <summary>
    /// The report's form parameters, one field each with its current value. OK binds the report
    /// again with the values as they stand; the window stays for the next use.
    /// </summary>
    internal class OZCParameter : DialogWindow
    {
        /// <summary>
        /// Vertical step between rows: row i sits at 10 + i * 26, so three parameters are placed at
        /// y = 10, 36 and 62.
        /// </summary>
        private const int ROW_HEIGHT = 26;

        private readonly OZCMainFrameController controller;

        /// <summary>
        /// The document that OK binds again; when it is null, OK only hides the dialog.
        /// </summary>
        private OZCViewerReportDoc m_pDoc;

        private OZList<string> m_names = new OZList<string>();

        private OZList<JTextField> m_fields = new OZList<JTextField>();

        public OZCParameter(OZCMainFrameController controller) : base(controller.mf.getTopComponent())
        {
            this.controller = controller;
            setTitle(OZUIConst.getResource("parameter.tooltip"));
            setModal(false);
            setResizable(false);
            setLayout(null);
        }

        /// <summary>
        /// Lays out a field for each form parameter of the report.
        /// </summary>
        public void SetDocument(OZCViewerReportDoc pDoc)
        {
            m_pDoc = pDoc;
            m_names = new OZList<string>();
            m_fields = new OZList<JTextField>();
            // A null document or template gives no parameters, so only the two buttons are laid
            // out.
            ParameterList pParams = pDoc == null || pDoc.GetTemplate() == null ? null : pDoc.GetTemplate().GetFormParams();
            int nCount = pParams == null ? 0 : pParams.size();
            UIThread.InvokeUI(delegate ()
            {
                // Clears the rows of any earlier document before the new ones are laid out.
                removeAll();
                for (int i = 0; i < nCount; i++)
                {
                    ParameterPair pair = pParams.ElementAt(i);
                    JLabel label = new JLabel(pair.name);
                    label.setBounds(10, 10 + i * ROW_HEIGHT, 120, 22);
                    add(label);
                    JTextField field = new JTextField();
                    field.setText(pair.value);
                    field.setBounds(135, 10 + i * ROW_HEIGHT, 200, 22);
                    add(field);
                    m_names.Add(pair.name);
                    m_fields.Add(field);
                }
                // The buttons go one gap below the last row: with three parameters, y = 20 + 3 *
                // 26 = 98 and the window becomes 355 by 168.
                int y = 20 + nCount * ROW_HEIGHT;
                ButtonItem ok = new ButtonItem();
                ok.setText(OZUIConst.getResource("parameter.dlg.execute.label"));
                ok.setBounds(175, y, 75, 24);
                ok.addActionListener(OnOK);
                add(ok);
                ButtonItem cancel = new ButtonItem();
                cancel.setText(oz.viewer.res.CStringResource.GetStringResource("60015"));
                cancel.setBounds(260, y, 75, 24);
                cancel.addActionListener(delegate (object sender, RoutedEventArgs e) { setVisible(false); });
                add(cancel);
                setSize(355, y + 70);
            });
        }

        /// <summary>
        /// Binds the report again with the parameters as connection arguments ("name=value").
        /// </summary>
        private void OnOK(object sender, RoutedEventArgs e)
        {
            setVisible(false);
            if (m_pDoc == null)
            {
                return;
            }
            StringBuilder param = new StringBuilder();
            // Builds settings separated by newlines. For parameters a=1 and b=x the lines are
            // connection.pcount=2, connection.args1=a=1 and connection.args2=b=x, and the "\n"
            // passed to ReBind names that separator.
            param.Append("connection.pcount=").Append(m_fields.size());
            for (int i = 0; i < m_fields.size(); i++)
            {
                // Numbering starts at 1. The value is taken untrimmed, so spaces typed at either
                // end are kept.
                param.Append('\n').Append("connection.args").Append(i + 1).Append('=')
                    .Append(m_names.get(i)).Append('=').Append(m_fields.get(i).GetText_NoTrim());
            }
            controller.mf.ReBind(m_pDoc.GetIndex(), "report", param.ToString(), "\n", false, false);
        }
    }
}
