/*
 * Pairs top- or tail-line field names with their widths, index by index, for the one line outside
 * the data rows.
 */
using System;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BDETopTailExportImportModel
    {
        private String[]    names;
        private int[]       length;

        public String[] Names
        {
            get { return names; }
            set { names = value; }
        }

        public int[] Length
        {
            get { return length; }
            set { length = value; }
        }
    }
}
