/*
 * Maps border-layout position names onto WPF Dock values; the global using lets every file in the
 * project refer to the class as zsBZ.
 */
global using zsBZ = oz.viewer.ui.layout.BorderLayout;
using System.Windows.Controls;


namespace oz.viewer.ui.layout
{
    class BorderLayout
    {
        public const Dock NORTH = Dock.Top;
        public const Dock SOUTH = Dock.Bottom;
        public const Dock WEST = Dock.Left;
        public const Dock EAST = Dock.Right;
        /// <summary>
        /// CENTER has the same value as SOUTH, Dock.Bottom, so the two can't be told apart.
        /// </summary>
        public const Dock CENTER = Dock.Bottom;

        public const Dock PAGE_START = Dock.Top;
        public const Dock PAGE_END = Dock.Bottom;
        public const Dock LINE_START = Dock.Left;
        public const Dock LINE_END = Dock.Right;

        public const Dock BEFORE_FIRST_LINE = Dock.Top;
        public const Dock AFTER_LAST_LINE = Dock.Bottom;
        public const Dock TOP = Dock.Top;
        public const Dock BOTTOM = Dock.Bottom;
    }
}
