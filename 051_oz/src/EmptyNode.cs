
/// <summary>
/// Adds no members to RootTagElement, and its constructor sets nothing.
/// </summary>
class EmptyNode : RootTagElement
{
    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
	public EmptyNode()
	{
	}
}
