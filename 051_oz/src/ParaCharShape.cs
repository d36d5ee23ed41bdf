/// <summary>
/// Keeps parallel lists of text positions and char shape ids, copies their count into the parent
/// ParaHeader, and flush writes each pair as two Int32 values in list order.
/// </summary>
internal class ParaCharShape : HwpRecord
{
    protected override void flush()
    {
        for (int i = 0; i < this.positions.GetCount(); i++)
        {
            this.xJLcQ.WriteInt32_L(this.positions.GetAt(i));
            this.xJLcQ.WriteInt32_L(this.shapeIds.GetAt(i));
        }
    }

    private IntArray positions = new IntArray();
    private IntArray shapeIds = new IntArray();

    public ParaCharShape(HwpRecord parent)
        : base(parent)
    {
        this.setTag(68);
        addCharShape(0, 0);
    }

    public void addCharShape(int position, int shapeId)
    {
        // A run at position 0 discards all earlier runs, including the constructor's default (0,
        // 0).
        if (position == 0)
        {
            this.positions.clear();
            this.shapeIds.clear();
        }

        this.positions.add(position);
        this.shapeIds.add(shapeId);
        ParaHeader heaer = (ParaHeader)this.XDYq();

        heaer.setCharShapeCount((short)this.positions.GetCount());
    }

    public void paddingPosition(int value)
    {
        for (int i = 0; i < this.positions.GetCount(); i++)
        {
            // value is a byte length; halving it gives 16-bit units, so 48 adds 24 to each
            // position.
            this.positions.SetAt(i, this.positions.GetAt(i) + value / 2);
        }
    }
}
