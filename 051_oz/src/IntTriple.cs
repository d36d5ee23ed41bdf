/// <summary>
/// Holds three public integer fields with no behavior; each starts at zero.
/// </summary>
internal class IntTriple
{
    public int First;
    public int Second;
    public int Third;

    public IntTriple()
    {
    }
}
