/// <summary>
/// Workbook records carried as they are (their bodies), written back in the workbook globals.
/// </summary>
internal class XlsRawRecords : zkoZ
{
    /// <summary>
    /// One record body.
    /// </summary>
    public class Item : zloZ
    {
        private byte[] data = new byte[0];

        public Item(zkoZ collection) : base(collection)
        {
        }

        public int XJzbq()
        {
            return data.Length;
        }

        public void write(zQpZ stream)
        {
            stream.Write(data, 0, data.Length);
        }
    }

    public Item getItems(int Index)
    {
        return (Item)xN4bQ.get(Index);
    }
}
