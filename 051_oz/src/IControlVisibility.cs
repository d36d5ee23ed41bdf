internal interface IControlVisibility
{
    /// <summary>
    /// Answers whether the control is currently shown.
    /// </summary>
    bool IsControlShow();
}
