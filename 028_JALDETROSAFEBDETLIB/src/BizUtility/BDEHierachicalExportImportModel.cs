/*
 * Holds the column layout of a hierarchical record as two pairs of parallel arrays, parent field
 * names with their widths and child field names with their widths. The export/import classes read
 * these arrays to pad, trim or map each column by position.
 */
using System;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BDEHierachicalExportImportModel
    {
        private String[] parentNames;
        private int[] parentLength;
        private String[] childNames;
        private int[] childLength;

        public String[] ParentNames
        {
            get { return parentNames; }
            set { parentNames = value; }
        }

        public int[] ParentLength
        {
            get { return parentLength; }
            set { parentLength = value; }
        }

        public String[] ChildNames
        {
            get { return childNames; }
            set { childNames = value; }
        }

        public int[] ChildLength
        {
            get { return childLength; }
            set { childLength = value; }
        }
        /// <summary>
        /// Returns true only when every parent name has a width and every child name has a width.
        /// All four arrays must be set first, because reading Length on a null array throws
        /// NullReferenceException.
        /// </summary>
        public Boolean CheckValidationLogic()
        {
            if (parentNames.Length == parentLength.Length && childNames.Length == childLength.Length)
                return true;
            else
                return false;
        }
    }
}
