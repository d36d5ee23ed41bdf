using System.Collections.Generic;
using System.Text;
using oz.viewer.opt;

/// <summary>
/// Writes one page as plain text or CSV. The page's text components are read row by row: a row
/// holds the components that share a top, read from left to right, and the rows run from top to
/// bottom. The cells of a row are joined by the option's separator; CSV puts a cell holding the
/// separator, a quote or a line break in quotes, its quotes doubled. Unless only the data is
/// written, the page line of the page format comes before the rows, the option's rows are left
/// out (but on the first page when that page is excepted), numbers lose or gain their digit
/// grouping, and the blank lines of the line interval follow every page but the last. Saved as a
/// table, every row has one cell for each left position of the page, empty where the row has
/// none, and a component spanning several of them fills each when merged cells are split.
/// </summary>
internal class TextPageExporter
{
    private const string NEWLINE = "\r\n";

    /// <summary>One text component as the page places it.</summary>
    internal class Cell
    {
        public int top;
        public double left;
        public double width;
        public string text;
    }

    /// <summary>
    /// Writes the page at once. isFirst marks the first page of the export, isLast its last;
    /// pageIndex is the number the page line shows, exportType "csv" or "txt".
    /// </summary>
    public TextPageExporter(OZCViewerOptTxt opt, OZPage page, java.io.Writer writer, bool isFirst, bool isLast, int pageIndex, string exportType, bool onlyData)
    {
        bool bCSV = zyuZ.CompareNoCase(exportType, "csv") == 0;
        writePage(opt, readCells(page, bCSV), writer, isFirst, isLast, pageIndex, bCSV, onlyData);
    }

    /// <summary>
    /// True for the components that carry text: the labels of paint type 1 (label), 5 (user) and
    /// 8 (HTML).
    /// </summary>
    public static bool chk_Type(OZCBaseComponent comp)
    {
        if (InputComponentTypes.getDynamicType(comp.getType()) == 7)
        {
            int kind = ((LabelComponent)comp).Xtcbq();
            return kind == 1 || kind == 5 || kind == 8;
        }
        return false;
    }

    /// <summary>
    /// The page's text components that the format exports, in page order: an HTML label gives its
    /// laid-out lines, any other its caption.
    /// </summary>
    private static List<Cell> readCells(OZPage page, bool bCSV)
    {
        List<Cell> cells = new List<Cell>();
        OZCanvasDC lineContext = null;
        OZList<OZCBaseComponent> v = page.X5Zq();
        for (int i = 0, n = v.size(); i < n; i++)
        {
            OZCBaseComponent comp = v.get(i);
            if (!(bCSV ? comp.XMYq() : comp.X1Yq()) || !chk_Type(comp))
            {
                continue;
            }
            LabelComponent label = (LabelComponent)comp;
            Cell cell = new Cell();
            cell.top = (int)comp.getTop();
            cell.left = comp.getLeft();
            cell.width = comp.getWidth();
            if (label.Xtcbq() == 8)
            {
                if (lineContext == null)
                {
                    lineContext = new OZCanvasDC((System.Windows.Controls.Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
                }
                cell.text = label.getLinesToString(lineContext);
            }
            else
            {
                cell.text = HwpmlPageWriter.s_getCaption(label);
            }
            cells.Add(cell);
        }
        return cells;
    }

    internal static void writePage(OZCViewerOptTxt opt, List<Cell> cells, java.io.Writer writer, bool isFirst, bool isLast, int pageIndex, bool bCSV, bool onlyData)
    {
        List<List<Cell>> rows = getRows(cells);
        if (!onlyData && opt.GetRemoveLine() && !(isFirst && opt.GetFisrtPageExcept()))
        {
            // The range counts rows from 1, both ends included.
            for (int i = System.Math.Min(opt.GetRemoveTo(), rows.Count); i >= System.Math.Max(opt.GetRemoveFrom(), 1); i--)
            {
                rows.RemoveAt(i - 1);
            }
        }

        if (!onlyData)
        {
            string pageLine = opt.GetPageLineSeparator(pageIndex);
            if (JavaStringMethods.length(pageLine) > 0)
            {
                writer.write(pageLine + NEWLINE);
            }
        }

        string separator = opt.GetSeparator();
        List<int> columns = opt.GetSaveAsTable() ? getColumns(rows) : null;
        foreach (List<Cell> row in rows)
        {
            string[] texts;
            if (columns == null)
            {
                texts = new string[row.Count];
                for (int i = 0; i < row.Count; i++)
                {
                    texts[i] = getText(opt, row[i], separator, bCSV, onlyData);
                }
            }
            else
            {
                texts = new string[columns.Count];
                foreach (Cell cell in row)
                {
                    string text = getText(opt, cell, separator, bCSV, onlyData);
                    int first = columns.IndexOf((int)cell.left);
                    texts[first] = text;
                    if (opt.IsSplitMergedCell())
                    {
                        for (int c = first + 1; c < columns.Count && columns[c] < cell.left + cell.width && texts[c] == null; c++)
                        {
                            texts[c] = text;
                        }
                    }
                }
            }
            writer.write(string.Join(separator, texts) + NEWLINE);
        }

        if (!onlyData && !isLast)
        {
            for (int i = 0; i < opt.GetIntervalOfLine(); i++)
            {
                writer.write(NEWLINE);
            }
        }
        writer.flush();
    }

    /// <summary>The cells grouped by top, the rows in top order and each row in left order.</summary>
    private static List<List<Cell>> getRows(List<Cell> cells)
    {
        SortedDictionary<int, List<Cell>> byTop = new SortedDictionary<int, List<Cell>>();
        foreach (Cell cell in cells)
        {
            List<Cell> row;
            if (!byTop.TryGetValue(cell.top, out row))
            {
                row = new List<Cell>();
                byTop.Add(cell.top, row);
            }
            // Inserted after every cell at its left or before it, so equal lefts keep page order.
            int at = row.Count;
            while (at > 0 && row[at - 1].left > cell.left)
            {
                at--;
            }
            row.Insert(at, cell);
        }
        return new List<List<Cell>>(byTop.Values);
    }

    /// <summary>The distinct left positions of the rows' cells, in order.</summary>
    private static List<int> getColumns(List<List<Cell>> rows)
    {
        SortedSet<int> lefts = new SortedSet<int>();
        foreach (List<Cell> row in rows)
        {
            foreach (Cell cell in row)
            {
                lefts.Add((int)cell.left);
            }
        }
        return new List<int>(lefts);
    }

    /// <summary>The cell's text with its numbers changed as the options say, then quoted for CSV.</summary>
    private static string getText(OZCViewerOptTxt opt, Cell cell, string separator, bool bCSV, bool onlyData)
    {
        string text = cell.text == null ? "" : cell.text;
        if (!onlyData)
        {
            if (opt.GetRemoveSeparator())
            {
                text = removeGrouping(text);
            }
            if (opt.GetChangeNumber())
            {
                text = addGrouping(text);
            }
        }
        if (bCSV && (text.IndexOf('"') >= 0 || text.IndexOf('\n') >= 0 || text.IndexOf('\r') >= 0
            || (JavaStringMethods.length(separator) > 0 && text.IndexOf(separator) >= 0)))
        {
            text = "\"" + text.Replace("\"", "\"\"") + "\"";
        }
        return text;
    }

    /// <summary>A grouped number ("1,234.5", "-12,345") without its group separators.</summary>
    private static string removeGrouping(string text)
    {
        switch (NumberFormatUtil.ISNumber(text))
        {
            case 2:
            case 4:
            case 7:
            case 9:
                return text.Replace(NumberFormatUtil.ThousandSeparator, "");
        }
        return text;
    }

    /// <summary>
    /// An ungrouped number ("1234.5", "-12345") with a group separator between each three digits
    /// of its whole part.
    /// </summary>
    private static string addGrouping(string text)
    {
        switch (NumberFormatUtil.ISNumber(text))
        {
            case 1:
            case 3:
            case 6:
            case 8:
                break;
            default:
                return text;
        }
        int start = 0;
        while (start < text.Length && !char.IsDigit(text[start]))
        {
            start++;
        }
        int end = start;
        while (end < text.Length && char.IsDigit(text[end]))
        {
            end++;
        }
        StringBuilder sb = new StringBuilder(text.Substring(0, start));
        for (int i = start; i < end; i++)
        {
            if (i > start && (end - i) % 3 == 0)
            {
                sb.Append(NumberFormatUtil.ThousandSeparator);
            }
            sb.Append(text[i]);
        }
        return sb.Append(text.Substring(end)).ToString();
    }
}
