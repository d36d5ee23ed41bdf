/*
 * Holds one on/off flag per OZ viewer toolbar button and turns the flags into newline-separated
 * toolbar.* parameter text. Five group properties each set their member flags in one assignment.
 * The constructor switches every group on, so each button starts enabled, and callers then turn
 * individual flags or whole groups off before calling GetToolbarParameter. Disable overrides all
 * individual flags.
 */
using System.Linq;
using System.Text;

namespace OzReporter
{
    public class OzToolbar
    {
        public bool Disable { get; set; }
        
        private bool fileGroup = false;
        /// <summary>
        /// The setter is a shorthand that writes Open, Save and Print, and assignment order decides
        /// the result: Save = false followed by FileGroup = true leaves Save true.
        /// </summary>
        public bool FileGroup 
        { 
            get
            {
                return fileGroup;
            }
            set
            {
                Open = value;
                Save = value;
                Print = value;
            }
        }
        public bool Open { get; set; }
        public bool Save { get; set; }
        public bool Print { get; set; }

        private bool optionGroup = false;
        public bool OptionGroup
        {
            get
            {
                return optionGroup;
            }
            set
            {
                Tree = value;
                Refresh = value;
                InputParameter = value;
                AddMemo = value;
                SaveDataModule = value;
                Find = value;
            }
        }
        public bool Tree { get; set; }
        public bool Refresh { get; set; }
        public bool InputParameter { get; set; }
        public bool AddMemo { get; set; }
        public bool SaveDataModule { get; set; }
        public bool Find { get; set; }

        private bool pageSelectionGroup = false;
        public bool PageSelectionGroup
        {
            get
            {
                return pageSelectionGroup;
            }
            // Sets all nine navigation flags at once, PageNavigator included.
            set
            {
                PageNavigator = value;
                Top = value;
                Up = value;
                Down = value;
                Bottom = value;
                LeftMost = value;
                Left = value;
                Right = value;
                RightMost = value;
            }
        }
        public bool PageNavigator { get; set; }
        public bool Top { get; set; }
        public bool Up { get; set; }
        public bool Down { get; set; }
        public bool Bottom { get; set; }
        public bool LeftMost { get; set; }
        public bool Left { get; set; }
        public bool Right { get; set; }
        public bool RightMost { get; set; }

        private bool zoomGroup = false;
        public bool ZoomGroup
        {
            get
            {
                return zoomGroup;
            }
            // Covers the ratio control as well, which GetToolbarParameter writes under the
            // toolbar.zoomtype key.
            set
            {
                ZoomOut = value;
                ZoomIn = value;
                ZoomReset = value;
                ZoomRatio = value;
            }
        }
        public bool ZoomOut { get; set; }
        public bool ZoomIn { get; set; }
        public bool ZoomReset { get; set; }
        public bool ZoomRatio { get; set; }

        private bool helpGroup = false;
        public bool HelpGroup
        {
            get
            {
                return helpGroup;
            }
            set
            {
                About = value;
                Help = value;
                Close = value;
            }
        }
        public bool About { get; set; }
        public bool Help { get; set; }
        public bool Close { get; set; }

        /// <summary>
        /// The groups are assigned in turn, which leaves all 25 button flags true and Disable
        /// false.
        /// </summary>
        public OzToolbar()
        {
            this.Disable = false;
            FileGroup = true;
            OptionGroup = true;
            PageSelectionGroup = true;
            ZoomGroup = true;
            HelpGroup = true;
        }

        /// <summary>
        /// With Disable set, returns the single line toolbar.all=false and ignores every other
        /// flag. Otherwise emits 25 lines of key=true or key=false in a fixed order, each ending in
        /// "\n". Three keys differ from their property names: Tree maps to showtree, SaveDataModule
        /// to savedm and ZoomRatio to zoomtype. A default toolbar with Print = false, for example,
        /// yields toolbar.open=true, toolbar.save=true, toolbar.print=false, and so on.
        /// </summary>
        public StringBuilder GetToolbarParameter()
        {
            StringBuilder sb = new StringBuilder();

            if(Disable)
            {
                sb.Append("toolbar.all=false");
                sb.Append("\n");
                return sb;
            }

            sb.Append("toolbar.open=" + (Open ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.save=" + (Save ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.print=" + (Print ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.showtree=" + (Tree ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.refresh=" + (Refresh ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.inputparameter=" + (InputParameter ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.addmemo=" + (AddMemo ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.savedm=" + (SaveDataModule ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.find=" + (Find ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.pagenavigator=" + (PageNavigator ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.top=" + (Top ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.up=" + (Up ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.down=" + (Down ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.bottom=" + (Bottom ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.leftmost=" + (LeftMost ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.left=" + (Left ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.right=" + (Right ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.rightmost=" + (RightMost ? "true" : "false"));
            sb.Append("\n");
            // ZoomIn is written before ZoomOut, the reverse of the property declaration order.
            sb.Append("toolbar.zoomin=" + (ZoomIn ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.zoomout=" + (ZoomOut ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.zoomreset=" + (ZoomReset ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.zoomtype=" + (ZoomRatio ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.about=" + (About ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.help=" + (Help ? "true" : "false"));
            sb.Append("\n");
            sb.Append("toolbar.close=" + (Close ? "true" : "false"));
            sb.Append("\n");
                        
            return sb;
        } 
    }
}
