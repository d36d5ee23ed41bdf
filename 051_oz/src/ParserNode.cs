//---------------------------------------------------
// ParserNode
// Parser에서 분석된 최상위 클래스(Node)
//---------------------------------------------------
 
class ParserNode
{
	// Node의 종류
	public const int NodeUnknown = 0;
	public const int NodeMarkup = 1;
	public const int NodeText = 2;
	public const int NodeComment = 3;

	protected string nodeData;//Node 의 데이터

	protected int nodeType;//Node 종류

	/// <summary>
	/// Hook that SetData runs after nodeData changes; MarkupNode overrides it to parse the tag.
	/// </summary>
	protected virtual void OnDataChanged()
	{
	}

	public ParserNode()
	{
		nodeType = 0;//unknown 으로 설정
		nodeData = "";
	}
	public ParserNode(string data)
	{
		nodeType = NodeUnknown;
		SetData(data);
	}

	public int GetNodeType()
	{
		return nodeType;
	}
	public void SetData(string data)
	{
		// Setting the same text does nothing. In ParserNode(string), nodeData is still null at
		// this point, so any non-null data runs the hook.
		if( nodeData != data )
		{
			nodeData = data;
			OnDataChanged();
		}
	}
	public string GetData()
	{
		return nodeData;
	}

	public virtual void Print()
	{
		zyuZ.println("타입을 알수없는 노드 : [" + GetData() + "]");
		zyuZ.println("----------------------------------------------------");
	}
}
