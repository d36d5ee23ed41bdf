/// <summary>
/// The layout that docks a Layout's children one after another along a side (Layout.setLayout
/// gives such a Layout a dock panel).
/// </summary>
internal class BoxLayout
{
}
