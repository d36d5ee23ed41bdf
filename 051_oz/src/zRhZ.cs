global using JSEventHandler = zRhZ;
global using JSHandlerMap = zRhZ;

/// <summary>
/// The handler of a report's script events; the report gives itself to its data manager as one.
/// </summary>
internal interface zRhZ
{
}
