/// <summary>
/// The number (XgTbq) and generation (XfTbq) that identify a PDF object, written as "n g obj" and
/// referred to as "n g R".
/// </summary>
class COSObjectKey
{
    private readonly int number;
    private readonly int generation;

    public COSObjectKey(int num, int gen)
    {
        number = num;
        generation = gen;
    }

    public int XgTbq()
    {
        return number;
    }

    public int XfTbq()
    {
        return generation;
    }
}
