/*
 * Holds three strings for an icon, a link name and a link target, filled either through the
 * three-argument constructor or by setting properties after the empty one.
 */
using System;
using SM = System.Windows.Media;

namespace JALDETRO.ApplicationBrowser.HomeTab.Entities
{
    [Serializable]
    public class LinkIcon
    {
        string _Icon;

        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        string _LinkName;
        public string LinkName
        {
            get { return _LinkName; }
            set { _LinkName = value; }
        }
        string _Link;

        /// <summary>
        /// LInk reads and writes the _Link field.
        /// </summary>
        public string LInk
        {
            get { return _Link; }
            set { _Link = value; }
        }

        /// <summary>
        /// Leaves every string null until assigned.
        /// </summary>
        public LinkIcon() { }

        public LinkIcon(string icon, string linkName, string link)
        {
            Icon = icon;
            LinkName = linkName;
            LInk = link;
        }
    }
}
