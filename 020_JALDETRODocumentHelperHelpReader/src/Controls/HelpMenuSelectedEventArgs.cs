using System;
using JALDETRO.Document.Helper.HelpReader.Common;

namespace JALDETRO.Document.Helper.HelpReader.Controls
{
    /// <summary>
    /// The help menu a tree, the menu panel or a document link chose; null when a selection was
    /// cleared.
    /// </summary>
    public class HelpMenuSelectedEventArgs : EventArgs
    {
        public HelpMenu SelectedHelpMenu { get; set; }
    }
}
