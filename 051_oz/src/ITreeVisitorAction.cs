internal interface ITreeVisitorAction
{
    /// <summary>
    /// Hooks run before and after visiting a tree node, each returning an object.
    /// </summary>
    object Pre(object t);
    object Post(object t);
}
