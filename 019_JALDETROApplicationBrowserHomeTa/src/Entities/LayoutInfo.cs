using System;
using System.Collections.Generic;

namespace JALDETRO.ApplicationBrowser.HomeTab.Entities
{
    /// <summary>
    /// The tile layout of the home tab: a grid of Row x Column cells and the tiles placed in it.
    /// </summary>
    [Serializable]
    public class LayoutInfo
    {
        int _ComboBoxIndex;

        /// <summary>
        /// The layout chosen in the settings' layout list (0, the default layout).
        /// </summary>
        public int ComboBoxIndex
        {
            get { return _ComboBoxIndex; }
            set { _ComboBoxIndex = value; }
        }
        int _Row;

        public int Row
        {
            get { return _Row; }
            set { _Row = value; }
        }
        int _Column;

        public int Column
        {
            get { return _Column; }
            set { _Column = value; }
        }
        List<LayoutPosition> _LayoutPositions;

        public List<LayoutPosition> LayoutPositions
        {
            get { return _LayoutPositions; }
            set { _LayoutPositions = value; }
        }
    }
}
