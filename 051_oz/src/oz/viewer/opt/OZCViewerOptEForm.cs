/*
 * Holds the viewer's input-form options: sign pads, image pickers and their camera, text boxes,
 * radio buttons, check boxes, toggle buttons, prev/next navigation, and the external-module, extra
 * and resource parameters. Each option can be set from a string or directly as an int, bool, char,
 * float or string. The string overloads compare the argument with fixed keywords through
 * zyuZ.CompareNoCase and turn a match into one of the integer codes declared as constants. The
 * constructor gives most fields a default, and a few setters clamp or filter numbers. Clone copies
 * the whole set into another instance, so a second options object can start from this one's state.
 */
namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.util;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Mutable settings holder with one field per option and a getter, setter or both for most of
    /// them. It keeps no derived state, so a getter returns exactly what the constructor, the last
    /// setter or Clone wrote.
    /// </summary>
    internal class OZCViewerOptEForm
    {
        /// <summary>
        /// Sign pad icon position codes written by SetSignPadIconPos(string) for viewer_top,
        /// viewer_bottom, sign_top and sign_bottom. The constructor starts at 4, the sign_bottom
        /// code.
        /// </summary>
        public const int SIGNPADICONPOS_VIEWERTOP = 1;
        public const int SIGNPADICONPOS_VIEWERBOTTOM = 2;
        public const int SIGNPADICONPOS_SIGNTOP = 3;
        public const int SIGNPADICONPOS_SIGNBOTTOM = 4;
        /// <summary>
        /// Image picker icon position codes 1 to 9 written by SetImagePickerIconPos(string). The
        /// constructor starts at 4, the camera_bottom code.
        /// </summary>
        public const int IMAGEPICKERICONPOS_VIEWERTOP = 1;
        public const int IMAGEPICKERICONPOS_VIEWERBOTTOM = 2;
        public const int IMAGEPICKERICONPOS_CAMERATOP = 3;
        public const int IMAGEPICKERICONPOS_CAMERABOTTOM = 4;
        public const int IMAGEPICKERICONPOS_VIEWERLEFT = 5;
        public const int IMAGEPICKERICONPOS_VIEWERRIGHT = 6;
        public const int IMAGEPICKERICONPOS_CAMERALEFT = 7;
        public const int IMAGEPICKERICONPOS_CAMERARIGHT = 8;
        public const int IMAGEPICKERICONPOS_VIEWERMIDDLE = 9;
        /// <summary>
        /// Prev/next icon positions for the sign pad. Codes 1 to 4 repeat the plain sign pad
        /// positions and 5 to 8 add the _left variants. SetSignPad_Prev_Next_IconPos(string)
        /// produces them, and the constructor starts at 3 (sign_top).
        /// </summary>
        public const int SIGNPAD_PREV_NEXT_ICONPOS_VIEWERTOP=1;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_VIEWERBOTTOM=2;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_SIGNTOP=3;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_SIGNBOTTOM=4;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_VIEWERTOP_LEFT=5;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_VIEWERBOTTOM_LEFT=6;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_SIGNTOP_LEFT=7;
	    public const int SIGNPAD_PREV_NEXT_ICONPOS_SIGNBOTTOM_LEFT=8;

        /// <summary>
        /// Prev/next icon positions for the image picker camera, with the same layout as the sign
        /// pad set: 1 to 4 plain, 5 to 8 _left. The constructor starts at 3 (camera_top).
        /// </summary>
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_VIEWERTOP=1;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_VIEWERBOTTOM=2;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_CAMERATOP=3;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_CAMERABOTTOM=4;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_VIEWERTOP_LEFT=5;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_VIEWERBOTTOM_LEFT=6;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_CAMERATOP_LEFT=7;
        public const int IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS_CAMERABOTTOM_LEFT=8;

        /// <summary>
        /// Radio button codes 0 to 3 from SetRadioButton_Type(string). The string that produces
        /// code 3 is ensurevisible_at_prev_next, which is spelled differently from this constant's
        /// name.
        /// </summary>
        public const int RADIOBUTTONTYPE_DIRECT=0;
        public const int RADIOBUTTONTYPE_DIALOG=1;
        public const int RADIOBUTTONTYPE_DIALOG_AT_PREV_NEXT=2;
        public const int RADIOBUTTONTYPE_ENSUREVISIBLE_PREV_NEXT=3;
        /// <summary>
        /// Check box codes 0 to 3 from SetCheckBox_Type(string). Code 3 comes from the string
        /// highlight and is stored apart from the bool that SetCheckBoxUseHighlight writes.
        /// </summary>
        public const int CHECKBOXTYPE_DIRECT=0;
        public const int CHECKBOXTYPE_DIALOG_AT_PREV_NEXT=1;
        public const int CHECKBOXTYPE_ENSUREVISIBLE_PREV_NEXT=2;
        public const int CHECKBOXTYPE_HIGHLIGHT=3;
        /// <summary>
        /// Toggle button codes 0 to 2 from SetToggleButton_Type(string). The constructor starts at
        /// 0 (direct).
        /// </summary>
        public const int TOGGLEBUTTONTYPE_DIRECT=0;
        public const int TOGGLEBUTTONTYPE_DIALOG_AT_PREV_NEXT=1;
        public const int TOGGLEBUTTONTYPE_ENSUREVISIBLE_PREV_NEXT=2;
        /// <summary>
        /// Flash mode codes for off, on and auto, produced by
        /// SetImagePicker_Camera_Flashmode(string). The constructor default is 0 (off).
        /// </summary>
        public const int IMAGEPICKER_CAMERA_FLASHMODE_OFF=0;
            public const int IMAGEPICKER_CAMERA_FLASHMODE_ON=1;
            public const int IMAGEPICKER_CAMERA_FLASHMODE_AUTO=2;
            /// <summary>
            /// Facing codes for the back and front camera, produced by
            /// SetImagePicker_Camera_Facingmode(string). The constructor default is 0 (back).
            /// </summary>
            public const int IMAGEPICKER_CAMERA_FACINGMODE_BACK=0;
            public const int IMAGEPICKER_CAMERA_FACINGMODE_FRONT=1;

            /// <summary>
            /// Highlight pen guide codes. The string setter ORs in 1 only for reorder, so it yields
            /// either 0 or 1.
            /// </summary>
            public const int HPENGUIDE_NONE=0;
            public const int HPENGUIDE_REORDER=1;

            /// <summary>
            /// Title alignment codes used by SetInputComponentTitleAlignment. Here 2 means center,
            /// and it is the constructor default.
            /// </summary>
            public const int INPUTCOMPONENT_ALIGNMENT_LEFT= 0;
            public const int INPUTCOMPONENT_ALIGNMENT_RIGHT= 1;
            public const int INPUTCOMPONENT_ALIGNMENT_CENTER= 2;

            /// <summary>
            /// Icon alignment codes shared by the text box and sign pad alignment setters. Here 2
            /// means justify, and it is the default for both.
            /// </summary>
            public const int INPUT_KEYPAD_ICON_ALIGNMENT_LEFT = 0;
            public const int INPUT_KEYPAD_ICON_ALIGNMENT_RIGHT = 1;
            public const int INPUT_KEYPAD_ICON_ALIGNMENT_JUSTIFY = 2;

            /// <summary>
            /// Prev/next navigation rule codes. 0 is also what SetPrevNextNavigationRule(string)
            /// falls back to for any unmatched string.
            /// </summary>
            public const int DEFAULT = 0;
            public const int REQUIRED_ONLY = 1;
            public const int EITHER_REQUIRED_OR_ORDER = 2;
            /// <summary>
            /// Prev/next constraint codes (NONE, EMPTY_ONLY) and value-changed call codes (CHANGED,
            /// ENDINPUT). These reuse the numbers 0 and 1, so the constant's name only tells which
            /// setting a value belongs to.
            /// </summary>
            public const int NONE = 0;
            public const int EMPTY_ONLY = 1;
            public const int CHANGED =0;
            public const int ENDINPUT =1;

            /// <summary>
            /// Double-click code stored by SetDBClickAtGuideMode and SetDBClickAtCommentMode for
            /// SubScreen_ScrollTo_Center. The string None stores 0, the same value as NONE.
            /// </summary>
            public const int SUBSCREEN_SCROLL_TO_CENTER = 1;

            /// <summary>
            /// Input guide rule codes that SetInputGuideRule stores for Default and GuideMode_Only.
            /// </summary>
            public const int DEFAULT_GUIDE = 0;
            public const int GUIDEMODE_ONLY = 1;
        /// <summary>
        /// Reference given to the constructor. Clone does not copy it, so a clone target keeps the
        /// reference it was constructed with.
        /// </summary>
        private OZCViewerOptAll m_pOptAll;
        private bool m_bAutoCloseAtItemClick;
        private bool m_bCheckbox_Use_Highlight;
        private bool m_bFunctionButton_PreviewOnly;
        private bool m_bHideControls;
        private bool m_bImagePickerAllowZoom;
        private bool m_bInputChangeEventCommand;
        private bool m_bInputEventCommand;
        private bool m_bRadioButton_Use_Highlight;
        private bool m_bSetImagePicker_Camera_Show_Choose_Button;
        private bool m_bSetImagePicker_Camera_Show_Toolbar;
        private bool m_bSetImagePicker_Camera_Toolbar_Flash;
        private bool m_bSetImagePicker_Camera_Toolbar_Facing;
        /// <summary>
        /// Masking character for password text boxes. The default equals the character the bullet
        /// option selects.
        /// </summary>
        private char m_chPasswordChar;
        private int m_nCameraDPI;
        private int m_nCameraJPGQuality;
        private int m_nClr_SignPad_HighLightColor;
        private int m_nDBClick_At_CommentMode;
        private int m_nDBClick_At_GuidMode;
        /// <summary>
        /// Bit value built by SetFunctionButton_DisplayType(string), not a plain enumeration.
        /// Values such as 0x21 combine several bits.
        /// </summary>
        private int m_nFunctionButton_DisplayType;
        private int m_nHighlightDuration;
        private int m_nImagePickerIconPosition;
        private int m_nImagePickerMaxDPI;
        private int m_nImagePickerPickMode;
        private int m_nImagePickerZoom;
        private int m_nInputComponentTitleAlignment;
        private int m_nInputGuideRule;
        private int m_nOnValueChangedCallRule;
        private int m_nPrevNextConstraintRule;
        private int m_nPrevNextNavigationRule;
        private int m_nSetCheckBox_Type;
        private int m_nSetHighlightpen_GuideMode;
        private int m_nSetImagePicker_Camera_Facingmode;
        private int m_nSetImagePicker_Camera_Flashmode;
        private int m_nSetImagePicker_Camera_Prev_Next_IconPos;
        private int m_nSetRadioButton_Type;
        private int m_nSetSignPad_Prev_Next_IconPos;
        private int m_nSetToggleButton_Type;
        private bool m_bSetShow_Prev_Next_Input;
        private bool m_bSetTextBox_Use_Highlight;
        private bool m_bShowDrawEraseButton;
        private bool m_bShowRevertHistory;
        private bool m_bSignPadKeepBackgroundColor;
        private bool m_bTextBoxOpaqueOnFocus;
        /// <summary>
        /// The constructor never assigns this field, so it starts false by the language default.
        /// </summary>
        private bool m_bTracingOutline;
        private bool m_bUseMultiScreen;
        /// <summary>
        /// Holds a float despite its m_nClr_ prefix. The default is 0f, and no setter here limits
        /// its range.
        /// </summary>
        private float m_nClr_SignPad_PenThickness;
        private int m_nSignPadIConPosition;
        private int m_nSignPadIconAlignment;
        private int m_nSignPad_TriggerEventInterval;
        private int m_nSignPadType;
        private int m_nSignPadViewType;
        private int m_nSignPadZoom;
        private int m_nTextBoxIconAlignment;
        private int m_nVoiceRecorderTimeout;
        private string m_strCustomUI;
        private string m_strModule;
        private string m_strParam;
        /// <summary>
        /// Holds a string despite its m_n prefix. The constructor never assigns it, so it is null
        /// until SetImagePicker_Id_Info or Clone writes it.
        /// </summary>
        private string m_nSetImagePicker_Id_Info;
        private string m_strResourceParam;

        /// <summary>
        /// Gives each option its starting value. Several defaults line up with the constants above:
        /// sign pad type 2 is the direct code, both icon positions 4 are the _bottom codes, both
        /// prev/next icon positions 3 are the _top codes, and the alignments 2 are center or
        /// justify. The zoom values 500, JPG quality 100 and camera DPI 0x60 (96) are plain
        /// numbers, and their units are not set by anything here.
        /// </summary>
        public OZCViewerOptEForm(OZCViewerOptAll pOptAll)
        {
            this.m_strModule = "";
            this.m_strParam = "";
            this.m_pOptAll = pOptAll;
            this.m_nSignPadType = 2;
            // Stored as the int that zyuZ.RGB packs from the components 0xff, 0, 0.
            // GetSignPadHighLightColor returns it unchanged.
            this.m_nClr_SignPad_HighLightColor = zyuZ.RGB(0xff, 0, 0);
            this.m_nSignPadZoom = 500;
            this.m_nSignPadIConPosition = 4;
            this.m_bHideControls = false;
            this.m_nCameraJPGQuality = 100;
            this.m_nCameraDPI = 0x60;
            this.m_nImagePickerZoom = 500;
            this.m_nImagePickerIconPosition = 4;
            this.m_bUseMultiScreen = false;
            this.m_bFunctionButton_PreviewOnly = false;
            // The display type starts at 1, the showpreviewonly bit.
            // SetFunctionButton_DisplayType(string) can never restore this exact value for a
            // string with no keyword, because such a string yields 0.
            this.m_nFunctionButton_DisplayType = 1;
            this.m_nImagePickerPickMode = 0;
            this.m_bSetShow_Prev_Next_Input = false;
            this.m_nSetSignPad_Prev_Next_IconPos = 3;
            this.m_bSetTextBox_Use_Highlight = false;
            this.m_nSetImagePicker_Camera_Prev_Next_IconPos = 3;
            this.m_nSetRadioButton_Type = 0;
            this.m_nSetCheckBox_Type = 0;
            this.m_bSetImagePicker_Camera_Show_Toolbar = false;
            this.m_bSetImagePicker_Camera_Toolbar_Flash = true;
            this.m_nSetImagePicker_Camera_Flashmode = 0;
            this.m_bSetImagePicker_Camera_Toolbar_Facing = false;
            this.m_nSetImagePicker_Camera_Facingmode = 0;
            this.m_bSetImagePicker_Camera_Show_Choose_Button = false;
            this.m_nSetHighlightpen_GuideMode = 0;
            this.m_bInputEventCommand = false;
            this.m_bInputChangeEventCommand = false;
            this.m_nSignPad_TriggerEventInterval = 0;
            this.m_nInputComponentTitleAlignment = 2;
            this.m_nTextBoxIconAlignment = 2;
            this.m_nSignPadIconAlignment = 2;
            this.m_bImagePickerAllowZoom = false;
            this.m_nImagePickerMaxDPI = 0;
            this.m_strResourceParam = "";
            // This is the same character that SetTextBox_PasswordChar("bullet") would store, so
            // passing bullet later changes nothing.
            this.m_chPasswordChar = '●';
            this.m_bAutoCloseAtItemClick = false;
            this.m_nSignPadViewType = 1;
            this.m_nSetToggleButton_Type = 0;
            this.m_nVoiceRecorderTimeout = 0;
            this.m_nHighlightDuration = 0;
            this.m_bTextBoxOpaqueOnFocus = false;
            this.m_nPrevNextNavigationRule = 0;
            this.m_strCustomUI = "";
            this.m_bShowDrawEraseButton = true;
            this.m_nPrevNextConstraintRule = 0;
            this.m_nOnValueChangedCallRule = 0;
            this.m_nClr_SignPad_PenThickness = 0f;
            this.m_nDBClick_At_GuidMode = 0;
            this.m_nDBClick_At_CommentMode = 0;
            this.m_bSignPadKeepBackgroundColor = false;
            this.m_nInputGuideRule = 0;
            this.m_bCheckbox_Use_Highlight = false;
            this.m_bRadioButton_Use_Highlight = false;
            this.m_bShowRevertHistory = true;
        }

        /// <summary>
        /// Copies this instance's options into pOptEForm, partly through the target's setters and
        /// partly by writing its private fields, which is allowed because both objects are the same
        /// class. Setters such as SetCameraJPGQuality, SetHighlightDuration,
        /// SetVoiceRecorderTimeout and SetImagePickerMaxDPI clamp or filter their input. Values
        /// already held here passed those same setters or came from the constructor, so they arrive
        /// unchanged. pOptEForm must not be null, because the first call dereferences it.
        /// </summary>
        public void Clone(OZCViewerOptEForm pOptEForm)
        {
            // Only int, bool, char, float and string overloads are used, so the copied codes never
            // pass through the keyword matching.
            pOptEForm.SetSignPadType(this.m_nSignPadType);
            pOptEForm.SetSignPadViewType(this.m_nSignPadViewType);
            pOptEForm.SetSignPadHighLightColor(this.m_nClr_SignPad_HighLightColor);
            pOptEForm.SetSignPadZoom(this.m_nSignPadZoom);
            pOptEForm.SetSignPadIconPos(this.m_nSignPadIConPosition);
            pOptEForm.SetHideControls(this.m_bHideControls);
            // SetCameraJPGQuality clamps again on the target. A held 0 stays 0, and any value from
            // 1 to 100 passes through unchanged.
            pOptEForm.SetCameraJPGQuality(this.m_nCameraJPGQuality);
            pOptEForm.SetImagePickerCameraDPI(this.m_nCameraDPI);
            pOptEForm.SetImagePickerZoom(this.m_nImagePickerZoom);
            pOptEForm.SetImagePickerIconPos(this.m_nImagePickerIconPosition);
            // The module and extra-parameter strings are passed by reference as they are,
            // including an empty string.
            pOptEForm.SetExternalModule(this.m_strModule);
            pOptEForm.SetExtraParam(this.m_strParam);
            // Options that have no matching overload, or that are simply copied by field, are
            // written straight into the target's private fields.
            pOptEForm.m_bUseMultiScreen = this.m_bUseMultiScreen;
            pOptEForm.m_bFunctionButton_PreviewOnly = this.m_bFunctionButton_PreviewOnly;
            pOptEForm.m_nFunctionButton_DisplayType = this.m_nFunctionButton_DisplayType;
            pOptEForm.m_nImagePickerPickMode = this.m_nImagePickerPickMode;
            pOptEForm.m_bSetShow_Prev_Next_Input = this.m_bSetShow_Prev_Next_Input;
            pOptEForm.SetSignPad_Prev_Next_IconPos(this.m_nSetSignPad_Prev_Next_IconPos);
            pOptEForm.m_bSetTextBox_Use_Highlight = this.m_bSetTextBox_Use_Highlight;
            pOptEForm.SetImagePicker_Camera_Prev_Next_IconPos(this.m_nSetImagePicker_Camera_Prev_Next_IconPos);
            pOptEForm.m_nSetRadioButton_Type = this.m_nSetRadioButton_Type;
            pOptEForm.SetRadioButton_Type(this.m_nSetRadioButton_Type);
            pOptEForm.m_bSetImagePicker_Camera_Show_Toolbar = this.m_bSetImagePicker_Camera_Show_Toolbar;
            pOptEForm.m_bSetImagePicker_Camera_Toolbar_Flash = this.m_bSetImagePicker_Camera_Toolbar_Flash;
            pOptEForm.SetImagePicker_Camera_Flashmode(this.m_nSetImagePicker_Camera_Flashmode);
            pOptEForm.m_bSetImagePicker_Camera_Toolbar_Facing = this.m_bSetImagePicker_Camera_Toolbar_Facing;
            pOptEForm.SetImagePicker_Camera_Facingmode(this.m_nSetImagePicker_Camera_Facingmode);
            // Passes the string reference as it is, including null when this instance never had
            // the value set.
            pOptEForm.SetImagePicker_Id_Info(this.m_nSetImagePicker_Id_Info);
            pOptEForm.SetHighlightpen_GuideMode(this.m_nSetHighlightpen_GuideMode);
            pOptEForm.SetImagePicker_Camera_Show_Choose_Button(this.m_bSetImagePicker_Camera_Show_Choose_Button);
            pOptEForm.SetInputEventCommand(this.m_bInputEventCommand);
            pOptEForm.SetInputChangeEventCommand(this.m_bInputChangeEventCommand);
            pOptEForm.SetCheckBox_Type(this.m_nSetCheckBox_Type);
            pOptEForm.SetSignPadTriggerEventInterval(this.m_nSignPad_TriggerEventInterval);
            pOptEForm.SetInputComponentTitleAlignment(this.m_nInputComponentTitleAlignment);
            pOptEForm.SetTextBoxIconAlignment(this.m_nTextBoxIconAlignment);
            pOptEForm.SetSignPadIconAlignment(this.m_nSignPadIconAlignment);
            pOptEForm.SetImagePickerCameraAllowZoom(this.m_bImagePickerAllowZoom);
            pOptEForm.SetImagePickerMaxDPI(this.m_nImagePickerMaxDPI);
            // The resource string and the password character are copied by field, which bypasses
            // the string overload of SetTextBox_PasswordChar.
            pOptEForm.m_strResourceParam = this.m_strResourceParam;
            pOptEForm.m_chPasswordChar = this.m_chPasswordChar;
            pOptEForm.SetDialogAutoCloseAtItemClick(this.m_bAutoCloseAtItemClick);
            pOptEForm.SetToggleButton_Type(this.m_nSetToggleButton_Type);
            pOptEForm.SetVoiceRecorderTimeout(this.m_nVoiceRecorderTimeout);
            // These setters drop values outside 0 to 3600, but the values held here already passed
            // that check, so they copy unchanged.
            pOptEForm.SetHighlightDuration(this.m_nHighlightDuration);
            pOptEForm.SetTextBoxOpaqueOnFocus(this.m_bTextBoxOpaqueOnFocus);
            pOptEForm.SetPrevNextNavigationRule(this.m_nPrevNextNavigationRule);
            pOptEForm.SetCustomUI(this.m_strCustomUI);
            pOptEForm.SetShowDrawEraseButton(this.m_bShowDrawEraseButton);
            pOptEForm.SetPrevNextConstraintRule(this.m_nPrevNextConstraintRule);
            pOptEForm.SetOnValueChangedCallRule(this.m_nOnValueChangedCallRule);
            pOptEForm.SetSignPadPenThickness(this.m_nClr_SignPad_PenThickness);
            // The double-click modes and the input guide rule have only string setters, so their
            // numeric codes are copied by field.
            pOptEForm.m_nDBClick_At_CommentMode = this.m_nDBClick_At_CommentMode;
            pOptEForm.m_nDBClick_At_GuidMode = this.m_nDBClick_At_GuidMode;
            pOptEForm.m_bSignPadKeepBackgroundColor = this.m_bSignPadKeepBackgroundColor;
            pOptEForm.m_nInputGuideRule = this.m_nInputGuideRule;
            pOptEForm.m_bCheckbox_Use_Highlight = this.m_bCheckbox_Use_Highlight;
            pOptEForm.m_bRadioButton_Use_Highlight = this.m_bRadioButton_Use_Highlight;
            pOptEForm.m_bCheckbox_Use_Highlight = this.m_bCheckbox_Use_Highlight;
            pOptEForm.m_bRadioButton_Use_Highlight = this.m_bRadioButton_Use_Highlight;
            pOptEForm.m_bShowRevertHistory = this.m_bShowRevertHistory;
        }

        /// <summary>
        /// Returns a value from 0 to 100, since SetCameraJPGQuality clamps every input and the
        /// default is 100.
        /// </summary>
        public int GetCameraJPGQuality()
        {
            return this.m_nCameraJPGQuality;
        }

        public char GetTextBox_PasswordChar()
        {
            return this.m_chPasswordChar;
        }

        public bool GetFunctionButton_PreviewOnly()
        {
            return this.m_bFunctionButton_PreviewOnly;
        }

        /// <summary>
        /// Returns the bit value from the constructor or from SetFunctionButton_DisplayType. For
        /// example, showpreviewonly together with showenableonly gives 0x21 (33).
        /// </summary>
        public int GetFunctionButton_DisplayType()
        {
            return this.m_nFunctionButton_DisplayType;
        }

        /// <summary>
        /// Always from 0 to 3600 (0xe10), because SetHighlightDuration ignores anything outside
        /// that range. The default is 0.
        /// </summary>
        public int GetHighlightDuration()
        {
            return this.m_nHighlightDuration;
        }

        public bool GetHideControls()
        {
            return this.m_bHideControls;
        }

        /// <summary>
        /// Returns one of the codes 1 to 9 when the value was set by string, but the int overload
        /// stores any number.
        /// </summary>
        public int GetImagePickerIconPos()
        {
            return this.m_nImagePickerIconPosition;
        }

        /// <summary>
        /// Never negative, because SetImagePickerMaxDPI skips negative input and the default is 0.
        /// </summary>
        public int GetImagePickerMaxDPI()
        {
            return this.m_nImagePickerMaxDPI;
        }

        /// <summary>
        /// Returns 0 to 7 or 100, the codes SetImagePickerPickMode assigns. Clone copies the field
        /// directly.
        /// </summary>
        public int GetImagePickerPickMode()
        {
            return this.m_nImagePickerPickMode;
        }

        public int GetImagePickerZoom()
        {
            return this.m_nImagePickerZoom;
        }

        public int GetInputComponentTitleAlignment()
        {
            return this.m_nInputComponentTitleAlignment;
        }

        /// <summary>
        /// Returns 0 or 1 from SetInputGuideRule. Clone is the only other path that writes the
        /// field.
        /// </summary>
        public int GetInputGuideRule()
        {
            return this.m_nInputGuideRule;
        }

        public int GetOnValueChangedCallRule()
        {
            return this.m_nOnValueChangedCallRule;
        }

        public int GetPrevNextConstraintRule()
        {
            return this.m_nPrevNextConstraintRule;
        }

        /// <summary>
        /// Returns 0, 1 or 2 when set by string. The int overload stores any value unchecked.
        /// </summary>
        public int GetPrevNextNavigationRule()
        {
            return this.m_nPrevNextNavigationRule;
        }

        public bool GetShowDrawEraseButton()
        {
            return this.m_bShowDrawEraseButton;
        }

        /// <summary>
        /// Returns a packed color int, produced either by zyuZ.RGB in the constructor or by
        /// Convertor.GetRGB through the string overload, or any int passed to the int overload.
        /// </summary>
        public int GetSignPadHighLightColor()
        {
            return this.m_nClr_SignPad_HighLightColor;
        }

        public int GetSignPadIconAlignment()
        {
            return this.m_nSignPadIconAlignment;
        }

        public int GetSignPadIconPos()
        {
            return this.m_nSignPadIConPosition;
        }

        /// <summary>
        /// The float thickness, 0f unless set through SetSignPadPenThickness or Clone.
        /// </summary>
        public float GetSignPadPenThickness()
        {
            return this.m_nClr_SignPad_PenThickness;
        }

        public int GetSignPadTriggerEventInterval()
        {
            return this.m_nSignPad_TriggerEventInterval;
        }

        /// <summary>
        /// Returns one of the codes 1 to 5 set by SetSignPadType(string), or whatever int was given
        /// to the int overload. The default is 2.
        /// </summary>
        public int GetSignPadType()
        {
            return this.m_nSignPadType;
        }

        public int GetSignPadViewType()
        {
            return this.m_nSignPadViewType;
        }

        public int GetSignPadZoom()
        {
            return this.m_nSignPadZoom;
        }

        public int GetTextBoxIconAlignment()
        {
            return this.m_nTextBoxIconAlignment;
        }

        public bool GetTextBoxOpaqueOnFocus()
        {
            return this.m_bTextBoxOpaqueOnFocus;
        }

        /// <summary>
        /// Always from 0 to 3600 (0xe10), because SetVoiceRecorderTimeout ignores anything outside
        /// that range.
        /// </summary>
        public int GetVoiceRecorderTimeout()
        {
            return this.m_nVoiceRecorderTimeout;
        }

        /// <summary>
        /// This bool is separate from the check box type code. SetCheckBox_Type("highlight") does
        /// not set it.
        /// </summary>
        public bool IsCheckBoxUseHighlight()
        {
            return this.m_bCheckbox_Use_Highlight;
        }

        public bool IsDialogAutoCloseAtItemClick()
        {
            return this.m_bAutoCloseAtItemClick;
        }

        public bool IsImagePickerCameraAllowZoom()
        {
            return this.m_bImagePickerAllowZoom;
        }

        public bool IsInputChangeEventCommand()
        {
            return this.m_bInputChangeEventCommand;
        }

        public bool IsInputEventCommand()
        {
            return this.m_bInputEventCommand;
        }

        public bool IsRadioButtonUseHighlight()
        {
            return this.m_bRadioButton_Use_Highlight;
        }

        public bool IsShowRevertHistory()
        {
            return this.m_bShowRevertHistory;
        }

        public bool IsSignPadKeepBackgroundColor()
        {
            return this.m_bSignPadKeepBackgroundColor;
        }

        /// <summary>
        /// False unless SetTracingOutline has been called, because the constructor never assigns
        /// the field.
        /// </summary>
        public bool IsTracingOutline()
        {
            return this.m_bTracingOutline;
        }

        public void SetTracingOutline(bool b)
        {
            this.m_bTracingOutline = b;
        }

        public bool IsUseMultiScreen()
        {
            return this.m_bUseMultiScreen;
        }

        public void SetUseMultiScreen(bool b)
        {
            this.m_bUseMultiScreen = b;
        }

        /// <summary>
        /// Clamps the quality into 0 to 100, with an asymmetry at the low end: negative input
        /// becomes 1, while 0 itself is kept. For example, -5 stores 1, 0 stores 0, 75 stores 75
        /// and 150 stores 100.
        /// </summary>
        public void SetCameraJPGQuality(int nCameraJPGQuality)
        {
            if (nCameraJPGQuality < 0)
            {
                this.m_nCameraJPGQuality = 1;
            }
            else if (nCameraJPGQuality > 100)
            {
                this.m_nCameraJPGQuality = 100;
            }
            else
            {
                this.m_nCameraJPGQuality = nCameraJPGQuality;
            }
        }

        public void SetCheckBoxUseHighlight(bool bHighlight)
        {
            this.m_bCheckbox_Use_Highlight = bHighlight;
        }

        /// <summary>
        /// Maps asterisk to '*' and bullet to '●' through the char overload, with case ignored by
        /// CompareNoCase. Any other string leaves the current character in place, so the
        /// constructor's '●' survives.
        /// </summary>
        public void SetTextBox_PasswordChar(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "asterisk") == 0)
            {
                this.SetTextBox_PasswordChar('*');
            }
            else if (zyuZ.CompareNoCase(strType, "bullet") == 0)
            {
                this.SetTextBox_PasswordChar('●');
            }
        }

        public void SetTextBox_PasswordChar(char ch)
        {
            this.m_chPasswordChar = ch;
        }

        public void SetDialogAutoCloseAtItemClick(bool bAutoCloseAtItemClick)
        {
            this.m_bAutoCloseAtItemClick = bAutoCloseAtItemClick;
        }

        public void SetFunctionButton_PreviewOnly(bool b)
        {
            this.m_bFunctionButton_PreviewOnly = b;
        }

        /// <summary>
        /// Turns a string into display-type bits. The argument is lowercased first, so null throws
        /// at ToLower. A string that starts with alwaysshow yields 0, and one that starts with
        /// alwayshide yields 0x11. Otherwise the keywords may appear anywhere: showpreviewonly
        /// alone gives 1, showpreviewonly plus showenableonly gives 0x21 (33), showenableonly alone
        /// gives 0x22 (34), and a string with neither gives 0.
        /// </summary>
        public void SetFunctionButton_DisplayType(string strType)
        {
            strType = strType.ToLower();
            // Requiring IndexOf to return 0 makes this a prefix test. "alwaysshow_x" matches, but
            // "x_alwaysshow" falls through to the substring checks below.
            if (strType.IndexOf("alwaysshow") == 0)
            {
                this.SetFunctionButton_DisplayType(0);
            }
            else if (strType.IndexOf("alwayshide") == 0)
            {
                this.SetFunctionButton_DisplayType(0x11);
            }
            else
            {
                // The bits accumulate in nType so that both keywords can combine into one value
                // before a single store.
                int nType = 0;
                if (strType.IndexOf("showpreviewonly") >= 0)
                {
                    nType |= 1;
                    if (strType.IndexOf("showenableonly") >= 0)
                    {
                        nType |= 0x20;
                    }
                }
                else if (strType.IndexOf("showenableonly") >= 0)
                {
                    nType |= 0x20;
                    nType |= 2;
                }
                this.SetFunctionButton_DisplayType(nType);
            }
        }

        /// <summary>
        /// Stores the bits without checking them, so any int is accepted, including combinations
        /// the string overload never produces.
        /// </summary>
        public void SetFunctionButton_DisplayType(int nType)
        {
            this.m_nFunctionButton_DisplayType = nType;
        }

        public void SetHideControls(bool b)
        {
            this.m_bHideControls = b;
        }

        /// <summary>
        /// Accepts 0 through 0xe10 (3600) inclusive. Anything outside leaves the previous value, so
        /// -1 or 3601 change nothing and raise no error.
        /// </summary>
        public void SetHighlightDuration(int nValue)
        {
            if ((nValue >= 0) && (nValue <= 0xe10))
            {
                this.m_nHighlightDuration = nValue;
            }
        }

        /// <summary>
        /// Unlike most string setters here, this one always writes. reorder yields 1
        /// (HPENGUIDE_REORDER), and every other string resets the mode to 0.
        /// </summary>
        public void SetHighlightpen_GuideMode(string mode)
        {
            int gm = 0;
            if (zyuZ.CompareNoCase(mode, "reorder") == 0)
            {
                gm |= 1;
            }
            this.SetHighlightpen_GuideMode(gm);
        }

        public void SetHighlightpen_GuideMode(int mode)
        {
            this.m_nSetHighlightpen_GuideMode = mode;
        }

        public int GetHighlightpen_GuideMode()
        {
            return this.m_nSetHighlightpen_GuideMode;
        }

        public void SetImagePickerCameraAllowZoom(bool bAllowZoom)
        {
            this.m_bImagePickerAllowZoom = bAllowZoom;
        }

        /// <summary>
        /// Negative values are ignored rather than clamped, so the earlier value stays. 0 is
        /// accepted.
        /// </summary>
        public void SetImagePickerMaxDPI(int nValue)
        {
            if (nValue >= 0)
            {
                this.m_nImagePickerMaxDPI = nValue;
            }
        }

        /// <summary>
        /// Compares the mode names in turn and stores codes 0 to 6 for Default through Scan, 7 for
        /// ID and 100 for Choice. An unmatched string leaves the mode unchanged. There is no int
        /// overload, so only this method, the constructor and Clone write the field.
        /// </summary>
        public void SetImagePickerPickMode(string strMode)
        {
            if (zyuZ.CompareNoCase(strMode, "Default") == 0)
            {
                this.m_nImagePickerPickMode = 0;
            }
            else if (zyuZ.CompareNoCase(strMode, "Explorer") == 0)
            {
                this.m_nImagePickerPickMode = 1;
            }
            else if (zyuZ.CompareNoCase(strMode, "Gallery") == 0)
            {
                this.m_nImagePickerPickMode = 2;
            }
            else if (zyuZ.CompareNoCase(strMode, "Camera") == 0)
            {
                this.m_nImagePickerPickMode = 3;
            }
            else if (zyuZ.CompareNoCase(strMode, "Seal") == 0)
            {
                this.m_nImagePickerPickMode = 4;
            }
            else if (zyuZ.CompareNoCase(strMode, "Fax") == 0)
            {
                this.m_nImagePickerPickMode = 5;
            }
            else if (zyuZ.CompareNoCase(strMode, "Scan") == 0)
            {
                this.m_nImagePickerPickMode = 6;
            }
            else if (zyuZ.CompareNoCase(strMode, "Choice") == 0)
            {
                // Choice uses 100, which lies outside the run 0 to 7, so a range check over those
                // codes would not include it.
                this.m_nImagePickerPickMode = 100;
            }
            else if (zyuZ.CompareNoCase(strMode, "ID") == 0)
            {
                this.m_nImagePickerPickMode = 7;
            }
        }

        public void SetInputChangeEventCommand(bool bInputChangeEventCommand)
        {
            this.m_bInputChangeEventCommand = bInputChangeEventCommand;
        }

        /// <summary>
        /// Maps left, right and center to the INPUTCOMPONENT_ALIGNMENT codes 0, 1 and 2. Any other
        /// string keeps the current alignment, which starts at 2.
        /// </summary>
        public void SetInputComponentTitleAlignment(string alignment)
        {
            if (zyuZ.CompareNoCase(alignment, "left") == 0)
            {
                this.SetInputComponentTitleAlignment(0);
            }
            else if (zyuZ.CompareNoCase(alignment, "right") == 0)
            {
                this.SetInputComponentTitleAlignment(1);
            }
            else if (zyuZ.CompareNoCase(alignment, "center") == 0)
            {
                this.SetInputComponentTitleAlignment(2);
            }
        }

        /// <summary>
        /// The int overload stores any value without range checks, so callers passing numbers must
        /// stay within 0 to 2 themselves.
        /// </summary>
        public void SetInputComponentTitleAlignment(int alignment)
        {
            this.m_nInputComponentTitleAlignment = alignment;
        }

        public void SetInputEventCommand(bool bInputEventCommand)
        {
            this.m_bInputEventCommand = bInputEventCommand;
        }

        /// <summary>
        /// EndInput yields ENDINPUT (1), and any other string yields CHANGED (0). An unrecognized
        /// value therefore resets the rule instead of being ignored.
        /// </summary>
        public void SetOnValueChangedCallRule(string strRule)
        {
            int nRule = 0;
            if (zyuZ.CompareNoCase(strRule, "EndInput") == 0)
            {
                nRule = 1;
            }
            this.SetOnValueChangedCallRule(nRule);
        }

        public void SetOnValueChangedCallRule(int callRule)
        {
            this.m_nOnValueChangedCallRule = callRule;
        }

        /// <summary>
        /// empty_only yields EMPTY_ONLY (1), and everything else yields NONE (0). Like the call
        /// rule, this always overwrites the stored value.
        /// </summary>
        public void SetPrevNextConstraintRule(string mode)
        {
            int nRule = 0;
            if (zyuZ.CompareNoCase(mode, "empty_only") == 0)
            {
                nRule = 1;
            }
            this.SetPrevNextConstraintRule(nRule);
        }

        public void SetPrevNextConstraintRule(int mode)
        {
            this.m_nPrevNextConstraintRule = mode;
        }

        /// <summary>
        /// Maps required_only to 1 and either_required_or_order to 2, and every other string falls
        /// back to DEFAULT (0). The field is written directly rather than through the int overload.
        /// </summary>
        public void SetPrevNextNavigationRule(string val)
        {
            if (zyuZ.CompareNoCase(val, "required_only") == 0)
            {
                this.m_nPrevNextNavigationRule = 1;
            }
            else if (zyuZ.CompareNoCase(val, "either_required_or_order") == 0)
            {
                this.m_nPrevNextNavigationRule = 2;
            }
            else
            {
                this.m_nPrevNextNavigationRule = 0;
            }
        }

        /// <summary>
        /// Stores any int unchecked. Only the string overload guarantees one of 0, 1 or 2.
        /// </summary>
        public void SetPrevNextNavigationRule(int val)
        {
            this.m_nPrevNextNavigationRule = val;
        }

        public void SetRadioButtonUseHighlight(bool bHighlight)
        {
            this.m_bRadioButton_Use_Highlight = bHighlight;
        }

        /// <summary>
        /// The custom UI string is stored exactly as given. It starts empty and Clone copies it by
        /// reference.
        /// </summary>
        public void SetCustomUI(string val)
        {
            this.m_strCustomUI = val;
        }

        public string GetCustomUI()
        {
            return this.m_strCustomUI;
        }

        /// <summary>
        /// Stores the module string exactly as given. It starts as an empty string, and
        /// GetExternalModule and Clone read it back.
        /// </summary>
        public void SetExternalModule(string strModule)
        {
            this.m_strModule = strModule;
        }

        public void SetShowDrawEraseButton(bool val)
        {
            this.m_bShowDrawEraseButton = val;
        }

        public void SetShowRevertHistory(bool bShowRevertHistory)
        {
            this.m_bShowRevertHistory = bShowRevertHistory;
        }

        /// <summary>
        /// Parses a color string with Convertor.GetRGB. An empty string is skipped with no message
        /// and no change. GetRGB reports through its out parameter, and here an error code of 0 is
        /// the failure case. On failure the viewer's error message is shown, built from
        /// string-table entries, a numeric code and the offending text, and the stored color stays
        /// as it was. Any nonzero code stores the parsed value through the int overload.
        /// </summary>
        public void SetSignPadHighLightColor(string str)
        {
            if (JavaStringMethods.length(str) != 0)
            {
                int nErrCode = 1;
                int nHPenColor = Convertor.GetRGB(str, out nErrCode);
                if (nErrCode == 0)
                {
                    OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010001, OZCMessage.GetMessageFromStrTable("61126"), str);
                }
                else
                {
                    this.SetSignPadHighLightColor(nHPenColor);
                }
            }
        }

        public void SetSignPadHighLightColor(int clrColor)
        {
            this.m_nClr_SignPad_HighLightColor = clrColor;
        }

        /// <summary>
        /// Maps left, right and justify to the INPUT_KEYPAD_ICON_ALIGNMENT codes 0, 1 and 2.
        /// Unmatched strings leave the default 2 or the last value.
        /// </summary>
        public void SetSignPadIconAlignment(string alignment)
        {
            if (zyuZ.CompareNoCase(alignment, "left") == 0)
            {
                this.SetSignPadIconAlignment(0);
            }
            else if (zyuZ.CompareNoCase(alignment, "right") == 0)
            {
                this.SetSignPadIconAlignment(1);
            }
            else if (zyuZ.CompareNoCase(alignment, "justify") == 0)
            {
                this.SetSignPadIconAlignment(2);
            }
        }

        public void SetSignPadIconAlignment(int alignment)
        {
            this.m_nSignPadIconAlignment = alignment;
        }

        /// <summary>
        /// Maps the four position names to the SIGNPADICONPOS codes 1 to 4. An unmatched string
        /// changes nothing.
        /// </summary>
        public void SetSignPadIconPos(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "viewer_top") == 0)
            {
                this.SetSignPadIconPos(1);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom") == 0)
            {
                this.SetSignPadIconPos(2);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_top") == 0)
            {
                this.SetSignPadIconPos(3);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_bottom") == 0)
            {
                this.SetSignPadIconPos(4);
            }
        }

        public void SetSignPadIconPos(int nType)
        {
            this.m_nSignPadIConPosition = nType;
        }

        public void SetSignPadKeepBackgroundColor(bool bKeep)
        {
            this.m_bSignPadKeepBackgroundColor = bKeep;
        }

        public void SetSignPadPenThickness(float val)
        {
            this.m_nClr_SignPad_PenThickness = val;
        }

        public void SetSignPadTriggerEventInterval(int nValue)
        {
            this.m_nSignPad_TriggerEventInterval = nValue;
        }

        /// <summary>
        /// The codes do not follow the order of the string checks: keypad is 1, direct 2, zoom 3,
        /// dialog 4 and external 5. Unmatched strings leave the type, whose default is 2,
        /// unchanged.
        /// </summary>
        public void SetSignPadType(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "keypad") == 0)
            {
                this.SetSignPadType(1);
            }
            else if (zyuZ.CompareNoCase(strType, "zoom") == 0)
            {
                this.SetSignPadType(3);
            }
            else if (zyuZ.CompareNoCase(strType, "dialog") == 0)
            {
                this.SetSignPadType(4);
            }
            else if (zyuZ.CompareNoCase(strType, "direct") == 0)
            {
                this.SetSignPadType(2);
            }
            else if (zyuZ.CompareNoCase(strType, "external") == 0)
            {
                this.SetSignPadType(5);
            }
        }

        public void SetSignPadType(int nType)
        {
            this.m_nSignPadType = nType;
        }

        /// <summary>
        /// KeepRatio through KeepRatioAndFitToFrame map to 1 to 5. The two combined names are
        /// separate codes, 4 and 5, not a bitwise mix of 1 and 2.
        /// </summary>
        public void SetSignPadViewType(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "KeepRatio") == 0)
            {
                this.SetSignPadViewType(1);
            }
            else if (zyuZ.CompareNoCase(strType, "FitToFrame") == 0)
            {
                this.SetSignPadViewType(2);
            }
            else if (zyuZ.CompareNoCase(strType, "Scrollable") == 0)
            {
                this.SetSignPadViewType(3);
            }
            else if (zyuZ.CompareNoCase(strType, "FitToFrameAndKeepRatio") == 0)
            {
                this.SetSignPadViewType(4);
            }
            else if (zyuZ.CompareNoCase(strType, "KeepRatioAndFitToFrame") == 0)
            {
                this.SetSignPadViewType(5);
            }
        }

        public void SetSignPadViewType(int nType)
        {
            this.m_nSignPadViewType = nType;
        }

        /// <summary>
        /// The zoom is stored without validation. The default is 500, the same as the image picker
        /// zoom.
        /// </summary>
        public void SetSignPadZoom(int nZoom)
        {
            this.m_nSignPadZoom = nZoom;
        }

        /// <summary>
        /// Uses the same left, right and justify mapping as the sign pad icon alignment, but writes
        /// the separate text box field.
        /// </summary>
        public void SetTextBoxIconAlignment(string alignment)
        {
            if (zyuZ.CompareNoCase(alignment, "left") == 0)
            {
                this.SetTextBoxIconAlignment(0);
            }
            else if (zyuZ.CompareNoCase(alignment, "right") == 0)
            {
                this.SetTextBoxIconAlignment(1);
            }
            else if (zyuZ.CompareNoCase(alignment, "justify") == 0)
            {
                this.SetTextBoxIconAlignment(2);
            }
        }

        public void SetTextBoxIconAlignment(int alignment)
        {
            this.m_nTextBoxIconAlignment = alignment;
        }

        public void SetTextBoxOpaqueOnFocus(bool bOpaque)
        {
            this.m_bTextBoxOpaqueOnFocus = bOpaque;
        }

        /// <summary>
        /// Maps direct, dialog_at_prev_next and ensurevisible_at_prev_next to the TOGGLEBUTTONTYPE
        /// codes 0 to 2. Other strings are ignored.
        /// </summary>
        public void SetToggleButton_Type(string type)
        {
            if (zyuZ.CompareNoCase(type, "direct") == 0)
            {
                this.SetToggleButton_Type(0);
            }
            else if (zyuZ.CompareNoCase(type, "dialog_at_prev_next") == 0)
            {
                this.SetToggleButton_Type(1);
            }
            else if (zyuZ.CompareNoCase(type, "ensurevisible_at_prev_next") == 0)
            {
                this.SetToggleButton_Type(2);
            }
        }

        public void SetToggleButton_Type(int type)
        {
            this.m_nSetToggleButton_Type = type;
        }

        public int GetToggleButton_Type()
        {
            return this.m_nSetToggleButton_Type;
        }

        /// <summary>
        /// Uses the same 0 to 0xe10 (3600) window as SetHighlightDuration. Out-of-range input is
        /// dropped silently.
        /// </summary>
        public void SetVoiceRecorderTimeout(int nValue)
        {
            if ((nValue >= 0) && (nValue <= 0xe10))
            {
                this.m_nVoiceRecorderTimeout = nValue;
            }
        }

        public bool IsImagePicker_Camera_Show_Choose_Button()
        {
            return this.m_bSetImagePicker_Camera_Show_Choose_Button;
        }

        public void SetImagePicker_Camera_Show_Choose_Button(bool isShow)
        {
            this.m_bSetImagePicker_Camera_Show_Choose_Button = isShow;
        }

        public int GetRadioButton_Type()
        {
            return this.m_nSetRadioButton_Type;
        }

        /// <summary>
        /// Stores any int. Only the string overload below limits the value to 0 to 3.
        /// </summary>
        public void SetRadioButton_Type(int type)
        {
            this.m_nSetRadioButton_Type = type;
        }

        /// <summary>
        /// Maps direct, dialog, dialog_at_prev_next and ensurevisible_at_prev_next to 0 to 3. Radio
        /// buttons are the only control type here with a plain dialog code.
        /// </summary>
        public void SetRadioButton_Type(string type)
        {
            if (zyuZ.CompareNoCase(type, "direct") == 0)
            {
                this.SetRadioButton_Type(0);
            }
            else if (zyuZ.CompareNoCase(type, "dialog") == 0)
            {
                this.SetRadioButton_Type(1);
            }
            else if (zyuZ.CompareNoCase(type, "dialog_at_prev_next") == 0)
            {
                this.SetRadioButton_Type(2);
            }
            else if (zyuZ.CompareNoCase(type, "ensurevisible_at_prev_next") == 0)
            {
                this.SetRadioButton_Type(3);
            }
        }

        public bool IsTextBox_Use_Highlight()
        {
            return this.m_bSetTextBox_Use_Highlight;
        }

        public void SetTextBox_Use_Highlight(bool isHighlight)
        {
            this.m_bSetTextBox_Use_Highlight = isHighlight;
        }

        /// <summary>
        /// Maps the eight camera position names to the IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOS codes 1
        /// to 8. An unmatched string keeps the current value, which starts at 3.
        /// </summary>
        public void SetImagePicker_Camera_Prev_Next_IconPos(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "viewer_top") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(1);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(2);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_top") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(3);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_bottom") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(4);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_top_left") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(5);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom_left") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(6);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_top_left") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(7);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_bottom_left") == 0)
            {
                this.SetImagePicker_Camera_Prev_Next_IconPos(8);
            }
        }

        public void SetImagePicker_Camera_Prev_Next_IconPos(int nType)
        {
            this.m_nSetImagePicker_Camera_Prev_Next_IconPos = nType;
        }

        public int GetImagePicker_Camera_Prev_Next_IconPos()
        {
            return this.m_nSetImagePicker_Camera_Prev_Next_IconPos;
        }

        public bool IsShow_Prev_Next_Input()
        {
            return this.m_bSetShow_Prev_Next_Input;
        }

        public void SetShow_Prev_Next_Input(bool isShow)
        {
            this.m_bSetShow_Prev_Next_Input = isShow;
        }

        /// <summary>
        /// Maps the eight sign position names to the SIGNPAD_PREV_NEXT_ICONPOS codes 1 to 8, using
        /// sign_ where the camera version uses camera_. Unmatched strings are ignored.
        /// </summary>
        public void SetSignPad_Prev_Next_IconPos(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "viewer_top") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(1);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(2);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_top") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(3);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_bottom") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(4);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_top_left") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(5);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom_left") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(6);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_top_left") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(7);
            }
            else if (zyuZ.CompareNoCase(strType, "sign_bottom_left") == 0)
            {
                this.SetSignPad_Prev_Next_IconPos(8);
            }
        }

        public void SetSignPad_Prev_Next_IconPos(int nType)
        {
            this.m_nSetSignPad_Prev_Next_IconPos = nType;
        }

        public int GetSignPad_Prev_Next_IconPos()
        {
            return this.m_nSetSignPad_Prev_Next_IconPos;
        }

        
        /// <summary>
        /// back yields 0 and front yields 1. Any other string leaves the facing mode as it was.
        /// </summary>
        public void SetImagePicker_Camera_Facingmode(string mode)
        {
            if (zyuZ.CompareNoCase(mode, "back") == 0)
            {
                this.SetImagePicker_Camera_Facingmode(0);
            }
            else if (zyuZ.CompareNoCase(mode, "front") == 0)
            {
                this.SetImagePicker_Camera_Facingmode(1);
            }
        }

        public void SetImagePicker_Camera_Facingmode(int mode)
        {
            this.m_nSetImagePicker_Camera_Facingmode = mode;
        }

        public int GetImagePicker_Camera_Facingmode()
        {
            return this.m_nSetImagePicker_Camera_Facingmode;
        }

        /// <summary>
        /// Maps off, on and auto to the flash codes 0, 1 and 2. An unmatched string keeps the
        /// current mode.
        /// </summary>
        public void SetImagePicker_Camera_Flashmode(string mode)
        {
            if (zyuZ.CompareNoCase(mode, "off") == 0)
            {
                this.SetImagePicker_Camera_Flashmode(0);
            }
            else if (zyuZ.CompareNoCase(mode, "on") == 0)
            {
                this.SetImagePicker_Camera_Flashmode(1);
            }
            else if (zyuZ.CompareNoCase(mode, "auto") == 0)
            {
                this.SetImagePicker_Camera_Flashmode(2);
            }
        }

        public void SetImagePicker_Camera_Flashmode(int mode)
        {
            this.m_nSetImagePicker_Camera_Flashmode = mode;
        }

        public int GetImagePicker_Camera_Flashmode()
        {
            return this.m_nSetImagePicker_Camera_Flashmode;
        }

        public bool IsImagePicker_Camera_Toolbar_Flash()
        {
            return this.m_bSetImagePicker_Camera_Toolbar_Flash;
        }

        public void SetImagePicker_Camera_Toolbar_Flash(bool showFlash)
        {
            this.m_bSetImagePicker_Camera_Toolbar_Flash = showFlash;
        }

        public bool IsImagePicker_Camera_Toolbar_Facing()
        {
            return this.m_bSetImagePicker_Camera_Toolbar_Facing;
        }

        public void SetImagePicker_Camera_Toolbar_Facing(bool showFacing)
        {
            this.m_bSetImagePicker_Camera_Toolbar_Facing = showFacing;
        }

        /// <summary>
        /// May return null, because the constructor never assigns this string.
        /// </summary>
        public string GetImagePicker_Id_Info()
        {
            return this.m_nSetImagePicker_Id_Info;
        }

        public void SetImagePicker_Id_Info(string info)
        {
            this.m_nSetImagePicker_Id_Info = info;
        }

        public void SetImagePicker_Camera_Show_Toolbar(bool isShow)
        {
            this.m_bSetImagePicker_Camera_Show_Toolbar = isShow;
        }

        public bool IsImagePicker_Camera_Show_Toolbar()
        {
            return this.m_bSetImagePicker_Camera_Show_Toolbar;
        }

        /// <summary>
        /// Maps direct, dialog_at_prev_next, ensurevisible_at_prev_next and highlight to 0 to 3.
        /// This code and the separate highlight bool are independent: neither setter touches the
        /// other's field.
        /// </summary>
        public void SetCheckBox_Type(string type)
        {
            if (zyuZ.CompareNoCase(type, "direct") == 0)
            {
                this.SetCheckBox_Type(0);
            }
            else if (zyuZ.CompareNoCase(type, "dialog_at_prev_next") == 0)
            {
                this.SetCheckBox_Type(1);
            }
            else if (zyuZ.CompareNoCase(type, "ensurevisible_at_prev_next") == 0)
            {
                this.SetCheckBox_Type(2);
            }
            else if (zyuZ.CompareNoCase(type, "highlight") == 0)
            {
                this.SetCheckBox_Type(3);
            }
        }

        public void SetCheckBox_Type(int type)
        {
            this.m_nSetCheckBox_Type = type;
        }

        public int GetCheckBox_Type()
        {
            return this.m_nSetCheckBox_Type;
        }

        public void SetExtraParam(string strParam)
        {
            this.m_strParam = strParam;
        }

        /// <summary>
        /// Maps the nine position names to the IMAGEPICKERICONPOS codes 1 to 9, including
        /// viewer_middle as 9. Unmatched strings keep the default 4 or the last value.
        /// </summary>
        public void SetImagePickerIconPos(string strType)
        {
            if (zyuZ.CompareNoCase(strType, "viewer_top") == 0)
            {
                this.SetImagePickerIconPos(1);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_bottom") == 0)
            {
                this.SetImagePickerIconPos(2);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_top") == 0)
            {
                this.SetImagePickerIconPos(3);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_bottom") == 0)
            {
                this.SetImagePickerIconPos(4);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_left") == 0)
            {
                this.SetImagePickerIconPos(5);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_right") == 0)
            {
                this.SetImagePickerIconPos(6);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_left") == 0)
            {
                this.SetImagePickerIconPos(7);
            }
            else if (zyuZ.CompareNoCase(strType, "camera_right") == 0)
            {
                this.SetImagePickerIconPos(8);
            }
            else if (zyuZ.CompareNoCase(strType, "viewer_middle") == 0)
            {
                this.SetImagePickerIconPos(9);
            }
        }

        public void SetImagePickerIconPos(int nType)
        {
            this.m_nImagePickerIconPosition = nType;
        }

        /// <summary>
        /// Stored unchecked, unlike SetImagePickerMaxDPI, which rejects negatives. The default is
        /// 0x60.
        /// </summary>
        public void SetImagePickerCameraDPI(int dpi)
        {
            this.m_nCameraDPI = dpi;
        }

        public int GetImagePickerCameraDPI()
        {
            return this.m_nCameraDPI;
        }

        public void SetImagePickerZoom(int nZoom)
        {
            this.m_nImagePickerZoom = nZoom;
        }

        /// <summary>
        /// The resource parameter string starts empty and is stored and returned exactly as given.
        /// </summary>
        public void SetResourceParam(string val)
        {
            this.m_strResourceParam = val;
        }

        public string GetResourceParam()
        {
            return this.m_strResourceParam;
        }

        /// <summary>
        /// None stores 0 and SubScreen_ScrollTo_Center stores 1 (SUBSCREEN_SCROLL_TO_CENTER). Any
        /// other string leaves the mode unchanged. There is no int overload.
        /// </summary>
        public void SetDBClickAtGuideMode(string strRule)
        {
            if (zyuZ.CompareNoCase(strRule, "None") == 0)
            {
                this.m_nDBClick_At_GuidMode = 0;
            }
            else if (zyuZ.CompareNoCase(strRule, "SubScreen_ScrollTo_Center") == 0)
            {
                this.m_nDBClick_At_GuidMode = 1;
            }
        }

        public int GetDBClickAtGuideMode()
        {
            return this.m_nDBClick_At_GuidMode;
        }

        /// <summary>
        /// Uses the same mapping as SetDBClickAtGuideMode but writes the comment-mode field
        /// instead.
        /// </summary>
        public void SetDBClickAtCommentMode(string strRule)
        {
            if (zyuZ.CompareNoCase(strRule, "None") == 0)
            {
                this.m_nDBClick_At_CommentMode = 0;
            }
            else if (zyuZ.CompareNoCase(strRule, "SubScreen_ScrollTo_Center") == 0)
            {
                this.m_nDBClick_At_CommentMode = 1;
            }
        }

        public int GetDBClickAtCommentMode()
        {
            return this.m_nDBClick_At_CommentMode;
        }

        /// <summary>
        /// Default stores 0 (DEFAULT_GUIDE) and GuideMode_Only stores 1 (GUIDEMODE_ONLY). Other
        /// strings leave the rule unchanged. This string method is the only setter for the field.
        /// </summary>
        public void SetInputGuideRule(string strRule)
        {
            if (zyuZ.CompareNoCase(strRule, "Default") == 0)
            {
                this.m_nInputGuideRule = 0;
            }
            else if (zyuZ.CompareNoCase(strRule, "GuideMode_Only") == 0)
            {
                this.m_nInputGuideRule = 1;
            }
        }

        /// <summary>
        /// Returns the module string, which is empty unless SetExternalModule or Clone has replaced
        /// it.
        /// </summary>
        public string GetExternalModule()
        {
            return this.m_strModule;
        }

        /// <summary>
        /// Returns the extra parameter string, which is empty until SetExtraParam or Clone writes
        /// it.
        /// </summary>
        public string GetExtraParam()
        {
            return this.m_strParam;
        }
    }
}
