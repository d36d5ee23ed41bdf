
class CssFontProperty : ContentList
{
    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
    public CssFontProperty()
        : this(null)
    { }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="font">font</param>
    public CssFontProperty(DrawingFont font)
        : base(font)
    {
    }

    /// <summary>
    /// クローンオブジェクトを作る
    /// </summary>
    /// <returns>クローンオブジェクト</returns>
    public override FlowBlock Clone()
    {
        // CopyFrom runs after construction, so the copied values overwrite what the constructor
        // set.
        CssFontProperty clone = new CssFontProperty(this.Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }
}
