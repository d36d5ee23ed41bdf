internal interface IRectangle
{
    /// <summary>
    /// Integer rectangle that can be tested against a rectangle given as left, top, width, height.
    /// </summary>
    int getLeft();
    int getTop();
    int getHeight();
    int getWidth();
    bool InRect(int left, int top, int width, int height);
}
