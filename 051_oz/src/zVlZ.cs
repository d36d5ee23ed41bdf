/// <summary>
/// A component that can be pinned to its position on the page.
/// </summary>
internal interface zVlZ
{
    void setFixedPosition(bool b);

    bool XCMq();
}
