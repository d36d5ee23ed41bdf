namespace oz.client.shape
{
    /// <summary>
    /// Codes of the input components: what a page update redraws, the text selection part asked
    /// for, button alignment, and the check box's frame and mark styles.
    /// </summary>
    internal static class OZConst
    {
        /// <summary>Page update of a value change.</summary>
        public const int OZC_UPATE_VALUE = 15;
        /// <summary>Page update of a text change.</summary>
        public const int OZC_UPATE_TEXT = 31;
        /// <summary>Page update of the editable state.</summary>
        public const int OZC_UPATE_EDITABLE = 50397200;
        /// <summary>Rebuild of the drawing buffer after a style change.</summary>
        public const int OZC_UPATE_BUFFER = 61440;

        /// <summary>The caret position.</summary>
        public const int OZF_TEXT_CURSOR = 1;
        /// <summary>The selection start.</summary>
        public const int OZF_TEXT_SELECT = 2;
        /// <summary>The selection length.</summary>
        public const int OZF_TEXT_LENGTH = 3;

        public const int OZC_LEFT = 0;
        public const int OZC_RIGHT = 2;

        public const int OZC_FRAME_STANDARD = 0;
        public const int OZC_FRAME_XP = 1;
        public const int OZC_FRAME_FLAT = 2;

        public const int OZC_STYLE_RADIO = 0;
        public const int OZC_STYLE_RECTANGLE = 1;
        public const int OZC_STYLE_CIRCLE = 2;
    }

    /// <summary>
    /// Horizontal alignment of a check box's mark.
    /// </summary>
    internal static class OZCConst
    {
        public const int OZC_LEFT = 0;
        public const int OZC_CENTER = 1;
        public const int OZC_RIGHT = 2;
    }

    /// <summary>
    /// Input modes of a text box (the values of OZTextBoxComponent's INPUTMODE_ codes).
    /// </summary>
    internal static class OZReportConst
    {
        public const int OZF_INPUT_KEYBOARD = OZTextBoxComponent.INPUTMODE_KEYBOARD;
        public const int OZF_INPUT_BARCODE = OZTextBoxComponent.INPUTMODE_BARCODE;
        public const int OZF_INPUT_NFC = OZTextBoxComponent.INPUTMODE_NFC;
    }

    /// <summary>
    /// Script event masks of the commands: a setter whose mask meets the running event's mask is
    /// refused there (OZReportTemplate.ThrowJSEventExcuteDeny).
    /// </summary>
    internal static class OZReportService
    {
        /// <summary>Setters of the layout.</summary>
        public const int OZE_EVENT_FLAG_SET_LAYOUT = 768;
        /// <summary>Setters of the drawing style.</summary>
        public const int OZE_EVENT_FLAG_SET_ALL = 768;
        /// <summary>Setters of the editable state.</summary>
        public const int OZE_EVENT_FLAG_SET_EDITBALE = 33156992;
        /// <summary>Setters of the value.</summary>
        public const int OZE_EVENT_FLAG_VALUE = 33157056;
        /// <summary>Setters of the values a component reports when checked or not.</summary>
        public const int OZE_EVENT_FLAG_PARSED = 2816;
    }

    /// <summary>
    /// The keyboard a text box asks for, and its return key (the values of OZTextBoxComponent's
    /// RETURNKEY_ codes).
    /// </summary>
    internal static class OZKeyboardKind
    {
        public const int KEY_DEFAULT = 0;
        public const int KEY_ENGLISH = 1;
        public const int KEY_NUMERIC_DEC = 2;
        public const int KEY_EXTERNAL = 3;
        public const int KEY_ADDRESS = 4;
        public const int KEY_EMAIL = 5;
        public const int KEY_PHONE = 6;
        public const int KEY_URL = 7;
        public const int KEY_NATIVE = 8;
        public const int KEY_ENGLISH_FULL = 9;
        public const int KEY_KATAKANA = 10;
        public const int KEY_KATAKANA_HALF = 11;

        public const int OZ_KEYEVENT_RETURNKEY_DEFAULT = OZTextBoxComponent.RETURNKEY_DEFAULT;
        public const int OZ_KEYEVENT_RETURNKEY_GO = OZTextBoxComponent.RETURNKEY_GO;
        public const int OZ_KEYEVENT_RETURNKEY_NEXT = OZTextBoxComponent.RETURNKEY_NEXT;
        public const int OZ_KEYEVENT_RETURNKEY_SEARCH = OZTextBoxComponent.RETURNKEY_SEARCH;
        public const int OZ_KEYEVENT_RETURNKEY_SEND = OZTextBoxComponent.RETURNKEY_SEND;
        public const int OZ_KEYEVENT_RETURNKEY_DONE = OZTextBoxComponent.RETURNKEY_DONE;
        public const int OZ_KEYEVENT_RETURNKEY_JOIN = OZTextBoxComponent.RETURNKEY_JOIN;
    }
}
