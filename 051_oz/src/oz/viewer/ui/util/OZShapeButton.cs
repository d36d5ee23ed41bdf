/*
 * Draws the content of the comment toolbar's size and colour buttons as plain shapes instead of
 * images. setButtonOption stores the button type, pen type and a colour built from an RGB value
 * and a 0–100 transparency. It then redraws at once through paintContents. Colour types get a
 * filled rectangle the size of the button, and size types get a filled circle whose diameter
 * depends on both the size type and the pen type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace oz.viewer.ui.util
{
	using OZCButton = oz.viewer.ui.item.ButtonItem;
	using OZDimension = Dimension2D;
	using OZImageUtil = zyuZ;

    class OZShapeButton
        : OZCButton
    {
        /// <summary>
        /// Button types: values below COLOR1 are pen sizes and values from COLOR1 up are colours,
        /// which paintContents relies on.
        /// </summary>
        public const int SIZE2 = 0;
        public const int SIZE10 = 1;
        public const int SIZE18 = 2;
        public const int COLOR1 = 3;
        public const int COLOR2 = 4;
        public const int COLOR3 = 5;
        public const int COLOR4 = 6;
        public const int COLOR5 = 7;
        public const int COLOR6 = 8;

        private int m_nType = 0;
        private int m_nPenType = 0;
        private OZColor m_Color = OZColor.Black;

        public OZShapeButton()
        {            
        }

        public void paintContents()
        {
            // Any type at or above COLOR1 counts as a colour swatch that fills the whole button.
            if (this.m_nType >= OZShapeButton.COLOR1)
            {
                OZDimension dContents = new OZDimension(getWidth(), getHeight());
                
                Rectangle objButton = new Rectangle();
                objButton.Fill = this.m_Color.getBrush();
                objButton.Width = dContents.width;
                objButton.Height = dContents.height;
                ((ContentControl)button).Content = objButton;
                return;
            }
            
            // Pen type 0 gives the smaller radius and any other pen type the larger one. A type
            // outside the three sizes leaves 0 and draws an empty circle.
            int nSize = 0;            
            if (this.m_nType == OZShapeButton.SIZE2)
            {
                if (this.m_nPenType == 0)
                {
                    nSize = 2;
                }
                else
                {
                    nSize = 6;
                }
            }
            if (this.m_nType == OZShapeButton.SIZE10)
            {
                if (this.m_nPenType == 0)
                {
                    nSize = 3;
                }
                else
                {
                    nSize = 8;
                }
            }
            if (this.m_nType == OZShapeButton.SIZE18)
            {
                if (this.m_nPenType == 0)
                {
                    nSize = 7;
                }
                else
                {
                    nSize = 10;
                }
            }
            Ellipse objSize = new Ellipse();
            objSize.Fill = this.m_Color.getBrush();
            // The radius is doubled into a diameter, so SIZE10 with pen type 1 gives 8 × 2 = 16.
            objSize.Width = nSize * 2;
            objSize.Height = nSize * 2;
            ((ContentControl)button).Content = objSize;
        }

        public void setButtonOption(int nType, int nPenType, int penColor, int nTran)
        {
            m_nType = nType;
            m_nPenType = nPenType;
            
            // Maps a 0–100 percentage to a 0–255 alpha with truncation: 100 gives 255 and 50 gives
            // 127 (from 127.5).
            int tran = (int)((nTran) * 2.55);
            
            m_Color = new OZColor(OZImageUtil.GetRValue(penColor), OZImageUtil.GetGValue(penColor), OZImageUtil.GetBValue(penColor), tran);
            
            // Repaints straight away so the button matches the new option without a separate call.
            paintContents();
        }
    }
}
