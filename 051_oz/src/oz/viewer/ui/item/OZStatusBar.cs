/*
 * Builds the main frame's status bar as a 24-pixel, one-row grid with four columns. The first
 * column stretches for the info label, then come a 400-wide property label, a 100-wide
 * right-aligned count label and a 75-wide progress bar. The labels are public so other code can
 * update their text.
 */
namespace oz.viewer.ui.item {
	using System.Windows.Controls;
	using oz.viewer.frame;

	class OZStatusBar : JPanel {
		protected OZCMainFrameController controller;
		public JLabel infoBox;
		public JLabel propertyBox;
		public JLabel countBox;
		public JProgressBar progressBox;

		public OZStatusBar(OZCMainFrameController m) {
			this.controller = m;
			this.setPreferredSize(new Dimension2D(0, 24));
			this.setLayout(new Grid());
			Grid grid = (Grid)this.getOriginal();
			grid.Background = OZUIConst.DEFAULT_STATUS_BAR_COLOR_BRUSH;
			RowDefinition row = new RowDefinition();
			row.Height = new System.Windows.GridLength(24);
			grid.RowDefinitions.Add(row);
			ColumnDefinition col1 = new ColumnDefinition();
			col1.Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
			grid.ColumnDefinitions.Add(col1);
			ColumnDefinition col2 = new ColumnDefinition();
			col2.Width = new System.Windows.GridLength(400);
			grid.ColumnDefinitions.Add(col2);
			ColumnDefinition col3 = new ColumnDefinition();
			col3.Width = new System.Windows.GridLength(100);
			grid.ColumnDefinitions.Add(col3);
			ColumnDefinition col4 = new ColumnDefinition();
			col4.Width = new System.Windows.GridLength(75);
			grid.ColumnDefinitions.Add(col4);
			this.infoBox = new JLabel();
			this.infoBox.applyDefaultStyle();
			// The grid places each child by the row and column set on its underlying element, so
			// these indexes must match the column definitions above.
			Grid.SetRow((System.Windows.UIElement)this.infoBox.getOriginal(), 0);
			Grid.SetColumn((System.Windows.UIElement)this.infoBox.getOriginal(), 0);
			this.setTextLabel(this.infoBox, "ready.message");
			this.propertyBox = new JLabel();
			this.propertyBox.applyDefaultStyle();
			Grid.SetRow((System.Windows.UIElement)this.propertyBox.getOriginal(), 0);
			Grid.SetColumn((System.Windows.UIElement)this.propertyBox.getOriginal(), 1);
			this.setTextLabel(this.propertyBox, "message.message");
			this.countBox = new JLabel();
			this.countBox.applyDefaultStyle();
			this.countBox.setHorizontalAlignment(JLabel.RIGHT);
			Grid.SetRow((System.Windows.UIElement)this.countBox.getOriginal(), 0);
			Grid.SetColumn((System.Windows.UIElement)this.countBox.getOriginal(), 2);
			this.setTextLabel(this.countBox);
			this.progressBox = new JProgressBar();
			this.progressBox.applyDefaultStyle();
			this.progressBox.setMaximum(10.0);
			this.progressBox.setMaximum(0.0);
			Grid.SetRow((System.Windows.UIElement)this.progressBox.getOriginal(), 0);
			Grid.SetColumn((System.Windows.UIElement)this.progressBox.getOriginal(), 3);
			this.add(progressBox);
		}

		/// <summary>
		/// Passing a null key adds the label without text, so countBox starts empty.
		/// </summary>
		private void setTextLabel(JLabel textField) {
			this.setTextLabel(textField, null);
		}

		/// <summary>
		/// A null key skips setting text, but the label is always added to the panel.
		/// </summary>
		private void setTextLabel(JLabel textField, string defaultMessageKey) {
			if(defaultMessageKey != null) {
				textField.setText(OZUIConst.getResource(defaultMessageKey));
			}
			this.add(textField);
		}
	}
}
