/// <summary>
/// A Java-style list of E.
/// </summary>
internal class OZCVector<E> : OZList<E>
{
}
