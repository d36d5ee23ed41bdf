/// <summary>
/// A text node of the markup parser: the text between two markups.
/// </summary>
internal class zOzZ : ParserNode
{
    public zOzZ(string data)
    {
        nodeType = ParserNode.NodeText;
        SetData(data);
    }

    public override void Print()
    {
        zyuZ.println("텍스트 노드 : " + GetData());
        zyuZ.println("----------------------------------------------------");
    }
}
