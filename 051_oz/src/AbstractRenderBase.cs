/// <summary>
/// Abstract subclass of zWCZ that adds only a public parameterless constructor.
/// </summary>
abstract class AbstractRenderBase : zWCZ
{
    public AbstractRenderBase()
    {
    }
}
