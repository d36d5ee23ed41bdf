internal interface IBindLayout
{
    /// <summary>
    /// Reports a bind type along with its vertical and horizontal gaps.
    /// </summary>
    int getBindType();
    double getVGap();
    double getHGap();
}
