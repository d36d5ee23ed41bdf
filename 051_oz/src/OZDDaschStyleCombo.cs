/*
 * A combo box whose items are dash patterns, written as numbers separated by commas or spaces. Its
 * renderer draws each item as a sample line. update splits the item's text into numbers and picks
 * dash and gap lengths from how many numbers there are. It then repeats that pattern along a thin
 * horizontal band across the item's area until the band's right edge is reached.
 */
using oz.util;
using oz.util.ui;
using oz.viewer.ui.util;
using System.Windows;
using OZCRect = oz.viewer.wpf.awt.CRect;
using OZTokenizer = StringTokenizer;
using WinAPI = zyuZ;

internal class OZDDaschStyleCombo : JComboBox
{
    public OZDDaschStyleCombo()
        : base()
    {
        // Editable, so a pattern can be typed as well as picked; every shown value is drawn by the
        // renderer below.
        setEditable(true);
        setRenderer(new OZDDaschStyleComboRenderer());
    }

    private class OZDDaschStyleComboRenderer : OZComboBoxRenderer
    {
        /// <summary>
        /// Holds the last rendered item's text after spaces become commas; it is read only inside
        /// update.
        /// </summary>
        private string strItem = "";

        public OZDDaschStyleComboRenderer()
            : base()
        {
        }

        public override void update(string value, OZGraphics g)
        {
            strItem = WinAPI.valueOf(value);
            // Spaces become commas, so "4 2" and "4,2" split into the same tokens.
            strItem = strItem.Replace(" ", ",");
            ArrayList<string> tokens = new ArrayList<string>();
            OZTokenizer st = new OZTokenizer(strItem, ",");
            while (st.hasMoreTokens())
            {
                tokens.Add(st.nextToken());
            }
            int cnt = tokens.GetCount();
            int dxLine = 5;
            int dxBlank = 0;
            int dyBlank = 0;
            int thickness = 2;
            // Two numbers a,b give dash a, gap b, dash a, gap b: "4,2" repeats every 12 pixels.
            // Four or six numbers use only the first three, as dash, gap and second-dash length;
            // six adds a third dash of the second length. Any other count keeps a 5-pixel dash
            // with no gaps, so the segments meet and the line looks solid.
            switch (cnt)
            {
            case 2:
                dxLine = dyBlank = WinAPI._ttoi(tokens.GetAt(0));
                dxBlank = WinAPI._ttoi(tokens.GetAt(1));
                break;
            case 4:
            case 6:
                dxLine = WinAPI._ttoi(tokens.GetAt(0));
                dxBlank = WinAPI._ttoi(tokens.GetAt(1));
                dyBlank = WinAPI._ttoi(tokens.GetAt(2));
                break;
            }

            OZCRect rc0 = new OZCRect();
            rc0.left = 0;
            rc0.top = 0;
            rc0.right = (int)((FrameworkElement)g.getOriginal()).Width - 3;
            rc0.bottom = (int)((FrameworkElement)g.getOriginal()).Height;
            // The band runs from 3 pixels in from the left to 3 short of the element's width, and
            // is two pixels tall around the vertical centre.
            OZCRect rc = new OZCRect(rc0);
            rc.left += 3;
            rc.top = rc0.CenterPoint().y - thickness / 2;
            rc.bottom = rc0.CenterPoint().y - thickness / 2 + thickness;

            int x = rc.left;
            while (x < rc.right)
            {
                OZCRect rc1 = new OZCRect(rc);
                rc1.left = x;
                rc1.right = rc1.left + dxLine;
                // Clips the dash to the band; if nothing of it remains, drawing stops.
                if (!rc1.IntersectRect(rc1, rc))
                {
                    return;
                }
                g.fillRect(rc1.left, rc1.top, rc1.right - rc1.left, rc1.bottom - rc1.top);

                OZCRect rc2 = new OZCRect(rc);
                rc2.left = dxBlank + rc1.right;
                rc2.right = rc2.left + dyBlank;
                // A zero-width second dash skips this check, so a missing second dash never ends
                // the loop.
                if (!rc2.IsRectEmpty() && !rc2.IntersectRect(rc2, rc))
                {
                    return;
                }
                g.fillRect(rc2.left, rc2.top, rc2.right - rc2.left, rc1.bottom - rc2.top);

                if (cnt == 6)
                {
                    OZCRect rc3 = new OZCRect(rc);
                    rc3.left = dxBlank + rc2.right;
                    rc3.right = rc3.left + dyBlank;
                    if (!rc3.IsRectEmpty() && !rc3.IntersectRect(rc3, rc))
                    {
                        return;
                    }
                    g.fillRect(rc3.left, rc3.top, rc3.right - rc3.left, rc3.bottom - rc3.top);
                    // Moves past the last dash plus one more gap to where the next repeat starts.
                    x = rc3.right + dxBlank;
                }
                else
                {
                    x = rc2.right + dxBlank;
                }
            }
        }
    }
}
