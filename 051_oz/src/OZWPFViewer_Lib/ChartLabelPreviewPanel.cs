/*
 * Renders a preview of a chart label component onto the panel's underlying WPF Canvas. The label
 * is held by reference through SetLabel and GetLabel, and it must be set before paint runs,
 * because paint reads it without a null check. The global OZCDC.OZ_USE_CANVAS flag picks one of
 * two paths. Either the label is drawn into an off-screen white bitmap that is then added to the
 * canvas as an Image, or it is drawn straight onto the canvas, clipped to the panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace OZWPFViewer_Lib
{
	class ChartLabelPreviewPanel : UIPanel
	{
		protected ChartLabelComponent labelItem;
		private UIComponent parentPanel;

		public ChartLabelPreviewPanel( FormatSheet chartWizardFormatSheet )
		{
			setLayout( null );
			parentPanel = chartWizardFormatSheet;
			labelItem = null;
			InitControls();
		}
		public ChartLabelComponent GetLabel()
		{
			return labelItem;
		}
		public void SetLabel( ChartLabelComponent label )
		{
			labelItem = label;
		}
		private void InitControls()
		{
		}
		public override void paint( OZGraphics g )
		{ 
			XKgq();
			int x = 0;
			int y = 0;
			double width = getWidth();
			double height = getHeight();
			if ( !OZCDC.OZ_USE_CANVAS )
			{
                // The bitmap is sized to the panel and filled with white, and the label is painted
                // into it through a canvas DC built on it.
                OZBitmap image = new OZBitmap((int)width, (int)height, zyuZ.RGB(0xFF, 0xFF, 0xFF));
                Image imgImage = null;
                try
                {
                    var og = new OZCanvasDC(labelItem.xmjbQ.xQWbQ, true, false, image.X65bq(),
                        labelItem.xmjbQ.X5kbq(), labelItem.xmjbQ.xxWbQ, labelItem.xmjbQ.Xxkbq());
                    labelItem.paint(og);
                    og.Dispose();
                    imgImage = image.GetImage(0, 0);
                }
                finally
                {
                    image.Dispose();
                }
                if ((imgImage) != null)
                {
                    ((Panel) getOriginal() as Canvas).Children.Add(imgImage);
                }
            }
			if ( OZCDC.OZ_USE_CANVAS )
			{
				OZCDC imgg = new OZCanvasDC( getOriginal() as Canvas, labelItem.xmjbQ.xQWbQ, false,
					labelItem.xmjbQ.X5kbq(), labelItem.xmjbQ.xxWbQ, labelItem.xmjbQ.Xxkbq() );
				// The clip starts at origin 0,0, so a 200x80 panel clips to 0..200 by 0..80. The
				// clip is cleared again after the label has painted.
				zbjZ rect = new zbjZ( x, y, x + width, y + height );
				imgg.SelectClipRect( rect );
				labelItem.paint( imgg );
				imgg.SelectClipRect( null );
				rect = null;
			}
		}
		public void SetParent( UIComponent chartWizardFormatFill )
		{
			parentPanel = chartWizardFormatFill;
		}
	}
}
