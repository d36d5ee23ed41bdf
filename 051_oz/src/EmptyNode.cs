
/// <summary>
/// Adds no members to zHzZ, and its constructor sets nothing.
/// </summary>
class EmptyNode : zHzZ
{
    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
	public EmptyNode()
	{
	}
}
