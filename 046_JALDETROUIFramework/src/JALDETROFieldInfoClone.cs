using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// A field's place in the layout, as JALDETROFieldInfo, for ReorgFieldLayoutClone.
    /// </summary>
    public class JALDETROFieldInfoClone : JALDETROFieldInfo
    {
        public JALDETROFieldInfoClone(string name, int row, int column, int rowSpan, int colSpan, double width, HorizontalAlignment align)
            : base(name, row, column, rowSpan, colSpan, width, align)
        {
        }
    }
}
