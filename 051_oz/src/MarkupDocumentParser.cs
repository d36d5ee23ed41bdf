/// <summary>
/// Builds an element tree from a stored markup string: Run passes a MarkupParser a stack holding
/// only a new RootTagElement, using the stored trim flag (true by default) and a zEzZ node handler,
/// and returns that root.
/// </summary>
internal class MarkupDocumentParser
{
  private string m_data;

  private bool m_trim;

  public MarkupDocumentParser(string data)
  {
    SetData(data);
    m_trim = true;
  }

  public void SetTrim(bool bTrim)
  {
    m_trim = bTrim;
  }

  public string GetData()
  {
    return m_data;
  }

  public void SetData(string data)
  {
    m_data = data;
  }

  public RootTagElement Run()
  {
    RootTagElement result = new RootTagElement();
    OZList<TagElement> dstStack = new OZList<TagElement>();
    MarkupParser args = new MarkupParser(m_data);
    args.SetTrim(m_trim);
    args.SetEvent_ParseNode(new zEzZ());
    dstStack.setLength(0);
    dstStack.push(result);
    args.Run(dstStack);
    return result;
  }

  public static RootTagElement Parse(string data, bool bTrim)
  {
    MarkupDocumentParser rawParser = new MarkupDocumentParser(data);
    // Overrides the constructor's default trim of true before Run reads it.
    rawParser.SetTrim(bTrim);
    return rawParser.Run();
  }
}
