/*
 * Lets an item hold a reference to its parent WPF TreeViewItem.
 */
using System.Xml.Serialization;
using System.Windows.Controls;

namespace JALDETRO.UIFramework
{
    public interface ITreeParentChildItem
    {
        TreeViewItem ParentItem { get; set; }

    }
}
