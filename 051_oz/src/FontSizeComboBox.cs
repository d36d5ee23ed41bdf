
/*
 * An editable combo box filled with sixteen preset font sizes, from 8 to 72, stored as strings.
 */
using System;




class FontSizeComboBox : oz.util.ui.JComboBox
{
    public FontSizeComboBox()
        : base()
    {
        this.setEditable(true);
    }

    private static readonly int[] fontSizes = {8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72};

    /// <summary>
    /// Equals the length of fontSizes. Each loop below uses it as its bound.
    /// </summary>
    private const int fontsize_num = 16;
    
    public void initFontSizes()
    {
        for (int i = 0; i < fontsize_num; i++)
        {
            string size = String.Format("{0}", fontSizes[i]);
            this.addItem(size);
        }

        // Index 2 selects "10".
        this.setSelectedIndex(2);
    }

    /// <summary>
    /// Appends the default sizes, selecting none.
    /// </summary>
    public void addDefaultFontSizeList()
    {
        for (int i = 0; i < fontsize_num; i++)
        {
            this.addItem(String.Format("{0}", fontSizes[i]));
        }
    }

    /// <summary>
    /// Returns the position in the preset table, for example "12" gives 4, or -1. This matches the
    /// list index only if the list holds just the presets.
    /// </summary>
    public int FindFontSizeItemIndex(String str)
    {
        for (int i = 0; i < fontsize_num; i++)
        {
            if (fontSizes[i].ToString() == str) {
                return i;
            }
        }
        return -1;
    }



}
