/// <summary>
/// Keeps a list of selected component trackers and exposes a flag through XMBq. Each add or remove
/// recomputes the flag, which becomes true when exactly one tracker remains and getDynamicType
/// gives 3 for its component's type, and is cleared whenever the count is not one; clearing the
/// list resets it directly. getCompRectArr fills a caller's list with one zbjZ per element, built
/// from xIcbQ entries. XKBq reports the dynamic type shared by every selected component, or 0 when
/// the list is empty or the types differ.
/// </summary>
internal class CompSelectionVector : PageCompVector {
    bool m_isSingleImage;

    public CompSelectionVector() : base(null, true) {
    }

    public bool XMBq() {
        return m_isSingleImage;
    }

    public override void add(CompSelectionTracker elem) {
        base.add(elem);
        UpdateSingleImageState();
    }

    public override void removeElementAt_NoDelete(int index) {
        base.removeElementAt_NoDelete(index);
        UpdateSingleImageState();
    }

    public override void removeAllElements() {
        base.removeAllElements();
        m_isSingleImage = false;
    }

    public override void deleteAllElements() {
        base.deleteAllElements();
        m_isSingleImage = false;
    }

    void UpdateSingleImageState() {
        if (size() == 1) {
            if (InputComponentTypes.getDynamicType(getElementAt(0).X4Bq().getType()) == 3) {
                m_isSingleImage = true;
            }
        }
        else {
            m_isSingleImage = false;
        }
    }

    /**
     * 	 * 콤포넌트 영역의 배열을 반환한다.
     * 	 
     */
    public void getCompRectArr(OZList<zbjZ> rtn) {
        // The caller's list is resized to the element count first so that SetAt can fill every
        // slot by index.
        rtn.SetCount(size());
        for (int index = 0; index < size(); index++) {
            // The third and fourth arguments are edges, not sizes: an entry at left 10, top 5,
            // width 30 and height 20 becomes (10, 5, 40, 25).
            zbjZ aRect = new zbjZ(
                xIcbQ.GetAt(index).getLeft(), xIcbQ.GetAt(index).getTop(),
                xIcbQ.GetAt(index).getLeft() + xIcbQ.GetAt(index).getWidth(),
                xIcbQ.GetAt(index).getTop() + xIcbQ.GetAt(index).getHeight()
            );
            rtn.SetAt(index, aRect);
        }
    }

    /**
     * 	 * 동적방식에 대한 상수로 같다면 상수값을 다르다면 NONE를 반환한다
     * 	 
     */
    public int XKBq() {
        if (size() <= 0)
            return 0;
        OZCBaseComponent tempInfo = getElementAt(0).X4Bq();
        // This uses getDynamicTypeIC, which is a different lookup from the getDynamicType call
        // used for the single-image flag.
        int dynamicType = InputComponentTypes.getDynamicTypeIC(tempInfo.getType());
        for (int index = 1; index < size(); index++) {
            tempInfo = getElementAt(index).X4Bq();
            if (dynamicType != InputComponentTypes.getDynamicTypeIC(tempInfo.getType()))
                return 0;
        }
        return dynamicType;
    }

    public override void removeElement_NoDelete(CompSelectionTracker comp) {
        base.removeElement_NoDelete(comp);
        UpdateSingleImageState();
    }

    public override void removeElement_NoDelete(OZCBaseComponent comp) {
        base.removeElement_NoDelete(comp);
        UpdateSingleImageState();
    }
}
