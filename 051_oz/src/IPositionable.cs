internal interface IPositionable
{
    /// <summary>
    /// Exposes a settable position and a size.
    /// </summary>
    int position();
    void setPosition(int position);
    int size();
}
