/*
 * Gives the barcode horizontal alignment names Left, Center and Right as instance string
 * properties that return their own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class BarcodeHorizontalAlignmentConst
    {
        public string Left
        {
            get
            {
                return "Left";
            }
        }
        public string Center
        {
            get
            {
                return "Center";
            }
        }
        public string Right
        {
            get
            {
                return "Right";
            }
        }
    }
}
