/// <summary>
/// Hands out consecutive integers from zero, one per NextValue call.
/// </summary>
internal class SequenceCounter
{
    private int mARKVALUE;

    public int NextValue()
    {
        return mARKVALUE++;
    }
}
