using System;
using System.Collections.Generic;

namespace JALDETRO.ApplicationBrowser.HomeTab.Entities
{
    /// <summary>
    /// The home tab's settings as HtUtil saves them (XML, hometab_config.xml beside the program):
    /// the tile layout and the links of the link menu. Compared by reference: HomeTabMain tells a
    /// newly read config from the one it shows only by identity.
    /// </summary>
    [Serializable]
    public class HomeTabConfigEntity
    {
        bool _IsInternal;

        /// <summary>
        /// Saved for an inside user; a saved config is taken only by the same kind of user.
        /// </summary>
        public bool IsInternal
        {
            get { return _IsInternal; }
            set { _IsInternal = value; }
        }
        LayoutInfo _ConfigLayoutInfo;

        public LayoutInfo ConfigLayoutInfo
        {
            get { return _ConfigLayoutInfo; }
            set { _ConfigLayoutInfo = value; }
        }
        List<LinkIcon> _LinkIcons;

        public List<LinkIcon> LInkIcons
        {
            get { return _LinkIcons; }
            set { _LinkIcons = value; }
        }
    }
}
