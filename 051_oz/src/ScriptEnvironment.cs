/// <summary>
/// A script kept with its owner (a component, a calculated field, the report option): the
/// compiled program xO5Q, whether compiling it succeeded (xP5Q), and whether it reads the owner's
/// data set (xQ5Q), so the data set is looked up before it runs.
/// </summary>
internal class ScriptEnvironment
{
    public ScriptProgram xO5Q;
    public bool xP5Q;
    public bool xQ5Q;
}
