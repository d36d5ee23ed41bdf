/*
 * Four integers that write serialises in order, Value1 to Value4, each through recordUInt; GetSize
 * reports the matching size, four times RecordSizes.UIntSize.
 */
namespace oz.viewer.q
{
    class UIntQuad
    {
        public int Value1;
        public int Value2;
        public int Value3;
        public int Value4;
        public static int GetSize()
        {
            return RecordSizes.UIntSize * 4;
        }

        public void write(RecordWriter stream)
        {

            stream.recordUInt(Value1);
            stream.recordUInt(Value2);
            stream.recordUInt(Value3);
            stream.recordUInt(Value4);

        }
    }
}
