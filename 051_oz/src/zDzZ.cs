/// <summary>
/// Base markup node. Subclasses override IsElement or IsTextNode to report their kind.
/// </summary>
internal class zDzZ
{
    private zCzZ parent;

    public zDzZ()
    {
    }

    public zCzZ GetParent()
    {
        return parent;
    }

    public void SetParent(zCzZ value)
    {
        this.parent = value;
    }

    public override string ToString()
    {
        return "";
    }

    public virtual bool IsElement()
    {
        return false;
    }

    public virtual bool IsTextNode()
    {
        return false;
    }

    /// <summary>
    /// The cast is reached only when IsElement is true. Otherwise null is returned instead of
    /// throwing.
    /// </summary>
    public zCzZ X5ncq()
    {
        if (IsElement())
        {
            return (zCzZ)this;
        }
        return null;
    }

    public zGzZ X6ncq()
    {
        if (IsTextNode())
        {
            return (zGzZ)this;
        }
        return null;
    }
}
