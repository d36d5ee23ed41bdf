/*
 * Gives the barcode data placement names None, Top and Bottom as instance string properties that
 * return their own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class BarcodeDataPositionConst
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
