/// <summary>
/// Receives the nodes the markup parser finds, in document order.
/// </summary>
internal interface IMarkupNodeHandler
{
    void execute(MarkupParser sender, ParserNode node, object state);
}
