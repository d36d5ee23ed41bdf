/*
 * Base for parse-tree nodes: each node keeps a parent link, a growable child list, a node-kind id
 * and its script context, while subclasses supply interpret().
 */
using System;

internal abstract class SimpleNode : ScriptParserConstants, IScriptNode
{
    public abstract void interpret();

    protected IScriptNode parent;
    protected OZList<IScriptNode> children;
    protected int id;
    protected OZScriptContext parser;

    public int auxValue1;
    public int auxValue2;

    public int auxValue3;

    public SimpleNode(int i)
    {
        id = i;
    }

    public SimpleNode(OZScriptContext p, int i)
        : this(i)
    {
        parser = p;
    }

    public void jjtOpen()
    {
    }

    public void jjtClose()
    {
    }

    public void jjtSetParent(IScriptNode n)
    {
        parent = n;
    }

    public IScriptNode jjtGetParent()
    {
        return parent;
    }

    /// <summary>
    /// Children may arrive out of order. A first add at index i builds the list from i + 1, and an
    /// index past the end grows it to i + 1 before the slot is set.
    /// </summary>
    public void jjtAddChild(IScriptNode n, int i)
    {
        if (children == null)
        {
            children = new OZList<IScriptNode>(i + 1);
        }
        else if (i >= children.GetSize())
        {
            children.setSize(i + 1);
        }
        children.set(i, n);
    }

    public IScriptNode jjtGetChild(int i)
    {
        return children.get(i);
    }

    public int jjtGetNumChildren()
    {
        return (children == null ? 0 : children.GetSize());
    }

    public String toString(String prefix)
    {
        // id indexes jjtNodeName, so it must be a valid node-kind number.
        return prefix + ScriptParserTreeConstants.jjtNodeName[id];
    }

    /// <summary>
    /// Walks the subtree depth-first, adding one space of prefix per level and skipping empty
    /// slots.
    /// </summary>
    public void dump(String prefix)
    {
        if (children != null)
        {
            for (int i = 0; i < children.GetSize(); ++i)
            {
                SimpleNode n = (SimpleNode)children.get(i);
                if (n != null)
                {
                    n.dump(prefix + " ");
                }
            }
        }
    }
}
