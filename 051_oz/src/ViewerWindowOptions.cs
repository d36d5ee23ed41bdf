/// <summary>
/// Derives from zwpZ without adding or overriding any members.
/// </summary>
class ViewerWindowOptions: zwpZ
{
}
