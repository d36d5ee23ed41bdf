/*
 * Makes OZCEventIO a name for OZViewerDesignEventHandler in every file of the project, and
 * declares an interface of calls only. It holds no state and no code, so what each call does, and
 * any order among the calls, is left to the classes that implement it.
 */
global using OZCEventIO = OZViewerDesignEventHandler;

/// <summary>
/// The report view's event handler as the view and the frame call it: selection and text
/// selection, the wrapped input controls of the pages, comments, and its release.
/// </summary>
internal interface IOZCEventHandler
{
    void Delete();

    void ReposControl();

    void deselectAll(bool bUpdateAccessible);

    void DoSelectText(bool bSelect);

    bool selectedTextCopy();

    int GetTextSelection(OZCBaseComponent pComp, int type);

    /// <summary>
    /// The selection is given as a start and a length, not as a start and an end.
    /// </summary>
    void SetTextSelection(OZCBaseComponent pComp, int start, int len);

    PageCompVector FindWrappingCompVector(OZPage pPage);

    CompSelectionTracker FindWrappingCompFromOZCComp(OZCBaseComponent pComp);

    void UpdateCommentView(OZPage pPage);

    void UpdateInputEnable();

    void UpdateInputVisible();

    void Wrap(OZList<OZPage> curPages);

    void paintAll(OZCDC pDC, int nPageIndex);

    void UpdateWrap(OZCBaseComponent comp, int type);

    void UpdateIC(zUmZ pComp, int type);

    void ICSubmit(object wParam);

    void ICRadioClicked(object wParam, bool bMain);

    void ICSetFocus(OZCBaseComponent myComp, bool bSubScreenIgnoreCommand);

    void ICKillFocus(OZCBaseComponent myComp, bool bSubScreenIgnoreCommand);

    void setEditMode(bool b);

    int getAddMemoMode();

    /// <summary>
    /// Mouse calls pass the pressed modifier keys as WPF ModifierKeys and the position as an
    /// IntPoint. The left-button press and release, drag and move calls also pass an OZGraphics;
    /// the double click and right-button calls do not.
    /// </summary>
    void OnLButtonDown(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint point, int nClickCount);

    void OnLButtonUp(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p);

    void OnLButtonDblClk(System.Windows.Input.ModifierKeys flag, IntPoint p);

    void OnMouseDrag(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p);

    void OnMouseMove(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p);

    void OnRButtonDown(System.Windows.Input.ModifierKeys flag, IntPoint p);

    void OnRButtonUp(System.Windows.Input.ModifierKeys flag, IntPoint p);

    /// <summary>
    /// The key calls take the WPF Key, a repeat count and the modifier keys, and return a bool.
    /// </summary>
    bool OnKeyDown(System.Windows.Input.Key nChar, int repCnt, System.Windows.Input.ModifierKeys flags);

    bool OnKeyUp(System.Windows.Input.Key nChar, int nRepCnt, System.Windows.Input.ModifierKeys nFlags);
}
