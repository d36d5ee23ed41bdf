using System;
using System.Windows;
using oz.viewer.res;
using oz.viewer.ui.item;

namespace oz.viewer.frame
{
    /// <summary>
    /// The message box a report script opens (its text and title); it stays open beside the
    /// viewer until closed.
    /// </summary>
    internal class ScriptMsgBox : DialogWindow
    {
        private string m_strText = "";

        private zcCZ m_text;

        private ButtonItem m_ok;

        public ScriptMsgBox(OZCMainFrame pFrame) : base(pFrame.getTopComponent())
        {
        }

        public void SetText(string str)
        {
            m_strText = str == null ? "" : str;
        }

        /// <summary>Builds the box: the text, read only, and a button that closes it.</summary>
        public void Create()
        {
            setModal(false);
            setLayout(null);
            setSize(360, 200);
            m_text = new zcCZ();
            m_text.setEditable(false);
            m_text.setLineWrap(true);
            m_text.setText(m_strText);
            m_text.setBounds(10, 10, 330, 110);
            add(m_text);
            m_ok = new ButtonItem();
            m_ok.setText(CStringResource.GetStringResource("60014"));
            m_ok.setBounds(140, 130, 80, 24);
            m_ok.addActionListener(new RoutedEventHandler((s, e) => setVisible(false)));
            add(m_ok);
            getRootPane().setDefaultButton(m_ok);
        }
    }
}
