/*
 * Script-facing commands for a pattern string filter. Each method casts m_pComp to
 * PatternStringFilter and forwards the call, and when m_pComp is null it does nothing or returns a
 * default (true or ""). Setters that change the filter then call UpdatePage(false).
 */
namespace oz.client.shape.cmd {
    class OZCStringFilterCmd : OZCCompCmd {
        public OZCStringFilterCmd(object obj) : base(obj) {
        }

        public OZCStringFilterCmd() {
        }

        public void SetEmptyAllowed(bool b) {
            if (m_pComp == null) {
                return;
            }
            ((PatternStringFilter)m_pComp).setAllowEmpty((bool)b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public bool IsEmptyAllowed() {
            if (m_pComp == null) {
                return true;
            }
            return ((PatternStringFilter)m_pComp).isAllowEmpty();
        }

        public void SetPattern(string str) {
            if (m_pComp == null) {
                return;
            }
            ((PatternStringFilter)m_pComp).setPattern((string)str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetPattern() {
            if (m_pComp == null) {
                return "";
            }
            return ((PatternStringFilter)m_pComp).getPattern();
        }

        public void SetPromptChar(string str) {
            if (m_pComp == null) {
                return;
            }
            string prompt = str;
            // Only a one-character string is accepted; "" or "ab" leave both the prompt and the
            // page unchanged.
            if (JavaStringMethods.length(prompt) == 1) {
                ((PatternStringFilter)m_pComp).setPromptChar((char)JavaStringMethods.charAt(prompt, 0));
                ((OZCBaseComponent)m_pComp).UpdatePage(false);
            }
        }

        public string GetPromptChar() {
            if (m_pComp == null) {
                return "";
            }
            return JavaStringMethods.toString((object)((PatternStringFilter)m_pComp).getPromptChar());
        }

        public string GetFilteredText(string str) {
            if (m_pComp == null) {
                return "";
            }
            // Formats the text the way applyFilter does, with the caret starting at 0; the moved
            // caret is discarded and only the text is returned.
            int nRef_caret = 0;
            return ((PatternStringFilter)m_pComp).applyFilter(str, ref nRef_caret);
        }
    }
}
