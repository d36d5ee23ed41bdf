using System;

namespace oz.viewer.ui.main
{
    /// <summary>
    /// One entry of the report tree: a report (isReport, its document index) or a table-of-contents
    /// entry (its page, level and component). Tree items keep the entry's slot number, not the entry.
    /// </summary>
    internal class OZTreeData
    {
        public bool isReport;

        public bool isHide;

        /// <summary>The document index; 99999 for the root.</summary>
        public int index;

        /// <summary>The index of the parent report; 99999 under the root.</summary>
        public int ParentIndex;

        /// <summary>-1 for reports, the contents level for contents entries.</summary>
        public int tocLevel;

        public int pageNum;

        public int compID;

        public String strID;

        public String strTreeName;

        public String displayText;

        public ImageIcon treeIcon;

        /// <summary>The slot numbers of the child reports, so that hidden children can be shown again.</summary>
        public OZArray<int> aryChild;
    }
}
