/*
 * Gives the barcode title placement names None, Top and Bottom as instance string properties, the
 * same three strings as BarcodeDataPositionConst.
 */
namespace valnolin.client.shape.cmd
{
    internal class BarcodeTitlePositionConst
    {
        public string None
        {
            get
            {
                return "None";
            }
        }
        public string Top
        {
            get
            {
                return "Top";
            }
        }
        public string Bottom
        {
            get
            {
                return "Bottom";
            }
        }
    }
}
