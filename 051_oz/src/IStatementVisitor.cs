internal interface IStatementVisitor
{
    /// <summary>
    /// Visitor over script statement and expression nodes with one Visit overload per node type,
    /// thirty-six in all, and a read-only Result that holds what the visits produced. Adding a node
    /// type means adding an overload here, which every implementing class must then provide or it
    /// will no longer compile.
    /// </summary>
    zlfZ Result { get; }
    void Visit(zueZ expression);
    void Visit(zXdZ expression);
    void Visit(z2dZ expression);
    void Visit(z3dZ expression);
    void Visit(z8dZ expression);
    void Visit(z9dZ expression);
    void Visit(zaeZ expression);
    void Visit(zceZ expression);
    void Visit(zeeZ expression);
    void Visit(zfeZ expression);
    void Visit(zgeZ expression);
    void Visit(zleZ expression);
    void Visit(zzeZ expression);
    void Visit(zBeZ expression);
    void Visit(zKeZ expression);
    void Visit(zDeZ expression);
    void Visit(zEeZ expression);
    void Visit(zIeZ expression);
    void Visit(zJeZ expression);
    void Visit(zWdZ expression);
    void Visit(z7dZ expression);
    void Visit(zheZ expression);
    void Visit(zreZ expression);
    void Visit(zseZ expression);
    void Visit(zpeZ expression);
    void Visit(zweZ expression);
    void Visit(zveZ expression);
    void Visit(zjeZ expression);
    void Visit(zqeZ expression);
    void Visit(zteZ expression);
    void Visit(zZdZ expression);
    void Visit(zCeZ expression);
    void Visit(zFeZ expression);
    void Visit(zHeZ expression);
    void Visit(zyeZ expression);
    void Visit(zAeZ expression);
}
