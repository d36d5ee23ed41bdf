internal interface ITreeNodeStream : zLZ
{
    /// <summary>
    /// Node stream over zLZ with indexed and lookahead access, text between two nodes, and child
    /// replacement.
    /// </summary>
    object Get(int i);
    object TreeSource { get; }
    zOZ TokenStream { get; }
    zebZ TreeAdaptor { get; }
    bool HasUniqueNavigationNodes { set; }
    object LT(int k);
    string ToString(object start, object stop);
    void ReplaceChildren(object parent, int startChildIndex, int stopChildIndex, object t);
}
