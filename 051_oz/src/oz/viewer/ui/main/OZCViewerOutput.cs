/*
 * Read-only scrolling text area, black on white with a size-12 font, that shows one message at a
 * time. SetOutMessage replaces the whole text instead of appending.
 */
namespace oz.viewer.ui.main {
	using System.Text;
	using System.Windows.Controls;
	using JTextArea = oz.viewer.ui.item.TextAreaItem;
	using JColor = OZColor;

	class OZCViewerOutput : JScrollPane {
		private const long serialVersionUID = -4798636434195298145L;

		private JTextArea textArea;

		public OZCViewerOutput() {
			this.textArea = new JTextArea();
			this.textArea.setEditable(false);
			this.textArea.setForeground(new JColor(0, 0, 0));
			this.textArea.setBackground(new JColor(255, 255, 255));
		    this.textArea.setFont(textArea.getFont().deriveFont(12));

			this.setHorizontalScrollBarPolicy(ScrollBarVisibility.Auto);
			this.setVerticalScrollBarPolicy(ScrollBarVisibility.Auto);

			this.setView(textArea);

		}

		public void SetOutMessage(string msg) {
            var strBuf = new StringBuilder(msg);
			// "done" becomes "done\r\n", but "a\r\nb" is kept unchanged because it already
			// contains a carriage return.
			if (msg.IndexOf('\r') == -1) {
			    strBuf.Append("\r\n");
			}
			textArea.setText(strBuf.ToString());


		}
	}
}
