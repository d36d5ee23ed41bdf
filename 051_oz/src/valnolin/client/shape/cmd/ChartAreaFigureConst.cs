/*
 * Names the chart area figures as read-only instance string properties that return their own
 * names. Apart from Empty, every figure comes as a base name and a twin ending in 2, such as
 * Horizontal and Horizontal2.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartAreaFigureConst
    {
        /// <summary>
        /// The entries after Empty are listed alphabetically by base name, and each base is
        /// followed directly by its 2 form.
        /// </summary>
        public string Empty
        {
            get
            {
                return "Empty";
            }
        }
        public string Horizontal
        {
            get
            {
                return "Horizontal";
            }
        }
        public string Horizontal2
        {
            get
            {
                return "Horizontal2";
            }
        }
        public string LeftInclined
        {
            get
            {
                return "LeftInclined";
            }
        }
        public string LeftInclined2
        {
            get
            {
                return "LeftInclined2";
            }
        }
        public string Plus
        {
            get
            {
                return "Plus";
            }
        }
        public string Plus2
        {
            get
            {
                return "Plus2";
            }
        }
        public string RightInclined
        {
            get
            {
                return "RightInclined";
            }
        }
        public string RightInclined2
        {
            get
            {
                return "RightInclined2";
            }
        }
        /// <summary>
        /// Scissor and Plus are also strings in ChartMarkFigureConst with the same text, so the
        /// string alone does not show which list a value came from.
        /// </summary>
        public string Scissor
        {
            get
            {
                return "Scissor";
            }
        }
        public string Scissor2
        {
            get
            {
                return "Scissor2";
            }
        }
        public string Vertical
        {
            get
            {
                return "Vertical";
            }
        }
        public string Vertical2
        {
            get
            {
                return "Vertical2";
            }
        }
    }
}
