/// <summary>
/// Builds the markup tree while the markup parser runs: the state is the stack of open elements,
/// its top the element that takes the next node. A text node becomes a text child; a start tag a
/// child element (its name in upper case, its attribute names in lower case) that is opened
/// unless the tag closes itself or is a line break; an end tag closes the innermost open element
/// of that name. Comments are dropped.
/// </summary>
internal class zEzZ : IMarkupNodeHandler
{
    public void execute(MarkupParser sender, ParserNode node, object state)
    {
        OZList<TagElement> stack = (OZList<TagElement>)state;
        if (stack.length() == 0)
        {
            return;
        }
        TagElement top = stack.get(stack.length() - 1);
        switch (node.GetNodeType())
        {
            case ParserNode.NodeText:
                {
                    HtmlTextNode text = new HtmlTextNode(node.GetData());
                    text.SetParent(top);
                    top.XWncq().push(text);
                    break;
                }
            case ParserNode.NodeMarkup:
                {
                    MarkupNode markup = (MarkupNode)node;
                    string name = zyuZ.isEmpty(markup.GetElementName()) ? "" : markup.GetElementName().ToUpper();
                    if (markup.IsStartElement())
                    {
                        TagElement element = new TagElement(name);
                        foreach (System.Collections.Generic.KeyValuePair<string, string> a in markup.GetAttributes())
                        {
                            element.XVncq().put(a.Key.ToLower(), a.Value);
                        }
                        element.SetParent(top);
                        top.XWncq().push(element);
                        if (markup.IsEndElement() || name == "BR")
                        {
                            element.SetEndTagNeed(false);
                        }
                        else
                        {
                            stack.push(element);
                        }
                    }
                    else if (markup.IsEndElement())
                    {
                        // The root (index 0) is never closed; an end tag with no open element of
                        // its name is ignored.
                        for (int i = stack.length() - 1; i > 0; i--)
                        {
                            if (zyuZ.CompareNoCase(stack.get(i).XXncq(), name) == 0)
                            {
                                stack.setLength(i);
                                break;
                            }
                        }
                    }
                    break;
                }
        }
    }
}
