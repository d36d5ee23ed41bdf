/*
 * Declares the string keys for the parameters that configure e-form input components, all sharing
 * the "eform." prefix; the class holds only compile-time constants and has no behaviour.
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// E-Form入力項目のコンポーネントに関連するパラメータ
	/// </summary>
	class EForm
	{
		/// <summary>
		/// Each value is the exact key text, and as C# const strings these values are copied into
		/// every referencing assembly at compile time, so changing a value means rebuilding those
		/// callers as well.
		/// </summary>
		public const String N_SIGNPADTYPE = "eform.signpad_type";
		public const String N_SIGNPADHIGHTLIGHTCOLOR = "eform.signpad_highlightcolor";
		/// <summary>
		/// The key text here reads "signpad_zoom"; lookups go by the string value, so the spelling
		/// of the constant name has no effect on which parameter is read.
		/// </summary>
		public const String N_SIGNZPADZOOM = "eform.signpad_zoom";
		public const String N_SIGNPADICONPOSITION = "eform.signpad_iconposition";
		public const String N_HIDECONTROLS = "eform.hidecontrols";
		public const String N_IMAGEPICKERCAMERAJPGQUALITY = "eform.imagepicker_camera_jpg_quality";
		public const String N_IMAGEPICKERCAMERAZOOM = "eform.imagepicker_camera_zoom";
		public const String N_IMAGEPICKERPICKMODE = "eform.imagepicker_pickmode";
		public const String N_IMAGEPICKERCAMERADPI = "eform.imagepicker_camera_dpi";
		public const String N_IMAGEPICKERCAMERAICONPOSITION = "eform.imagepicker_camera_iconposition";
		public const String N_SIGNPADEXTERNALMODULE = "eform.signpad_externalmodule";
		public const String N_SIGNPADEXTRAPARAM = "eform.signpad_extraparam";
		public const String N_USEMULTISCREEN = "eform.usemultiscreen";
		/// <summary>
		/// The two functionbutton keys differ in form: one ends in "_previewonly" and the other in
		/// "_display_type" with an underscore inside, so each must be written exactly as given.
		/// </summary>
		public const String N_FUNCTIONBUTTON_PREVIEWONLY = "eform.functionbutton_previewonly";
		public const String N_FUNCTIONBUTTON_DISPLAYTYPE = "eform.functionbutton_display_type";
		public const String N_SHOW_PREV_NEXT_INPUT = "eform.show_prev_next_input";
		public const String N_SIGNPAD_PREV_NEXT_ICONPOSITION = "eform.signpad_prev_next_iconposition";
		public const String N_TEXTBOX_USE_HIGHLIGHT = "eform.textbox_use_highlight";
		public const String N_IMAGEPICKER_CAMERA_PREV_NEXT_ICONPOSITION = "eform.imagepicker_camera_prev_next_iconposition";
		public const String N_RADIOBUTTON_TYPE = "eform.radiobutton_type";
		public const String N_CHECKBOX_TYPE = "eform.checkbox_type";
		/// <summary>
		/// The key ends in "highlightpen_guide", not "guidemode" as the constant name has it; the
		/// string value is what is matched.
		/// </summary>
		public const String N_HIGHLIGHTPEN_GUIDEMODE = "eform.highlightpen_guide";
		public const String N_INPUTEVENTCOMMAND = "eform.inputeventcommand";
		public const String N_INPUTCHANGEEVENTCOMMAND = "eform.inputchangeeventcommand";
		/// <summary>
		/// The value spells "signpad" while the constant name reads differently, so searching the
		/// code by key text and by constant name gives different hits.
		/// </summary>
		public const String N_SINGPAD_TRIGGEREVENTINTERVAL = "eform.signpad_triggereventinterval";
		public const String N_INPUTCOMPONENT_TITLE_ALIGNMENT = "eform.inputcomponent_title_alignment";
		public const String N_IMAGEPICKER_CAMERA_SHOW_TOOLBAR = "eform.imagepicker_camera_show_toolbar";
		public const String N_IMAGEPICKER_CAMERA_TOOLBAR_FLASH = "eform.imagepicker_camera_toolbar_flash";
		public const String N_IMAGEPICKER_CAMERA_FLASHMODE = "eform.imagepicker_camera_flashmode";
		public const String N_IMAGEPICKER_CAMERA_TOOLBAR_FACING = "eform.imagepicker_camera_toolbar_facing";
		public const String N_IMAGEPICKER_CAMERA_FACINGMODE = "eform.imagepicker_camera_facingmode";
		public const String N_IMAGEPICKER_CAMERA_SHOW_CHOOSE_BUTTON = "eform.imagepicker_camera_show_choose_button";
		public const String N_IMAGEPICKER_ID_INFO = "eform.imagepicker_id_info";
		public const String N_TEXTBOX_ICONALIGNMENT = "eform.textbox_iconalignment";
		public const String N_SIGNPAD_ICONALIGNMENT = "eform.signpad_iconalignment";
		public const String N_IMAGEPICKER_CAMERA_ALLOWZOOM = "eform.imagepicker_camera_allowzoom";
		public const String N_IMAGEPICKER_MAX_DPI = "eform.imagepicker_max_dpi";
		public const String N_RESOURCEPARAM = "eform.resourceparam";
		public const String N_TEXTBOX_PASSWORDCHAR = "eform.textbox_passwordchar";
		public const String N_DIALOG_AUTOCLOSE_AT_ITEMCLICK = "eform.dialog_autoclose_at_itemclick";
		public const String N_TOGGLE_BUTTON_TYPE = "eform.togglebutton_type";
		/// <summary>
		/// This declaration spans two lines but is an ordinary constant like the others.
		/// </summary>
		public const String
			N_SIGNPAD_VIEWTYPE = "eform.signpad_viewtype";
		/// <summary>
		/// The key is "voicerecorder_recording_timeout", longer than the constant name.
		/// </summary>
		public const String N_VOICERECORDER_TIMEOUT = "eform.voicerecorder_recording_timeout";
		public const String N_HIGHLIGHT_DURATION = "eform.highlight_duration";
		public const String N_TEXTBOX_OPAQUE_ONFOCUS = "eform.textbox_opaque_onfocus";
		public const String N_PREV_NEXT_NAVIGATION_RULE = "eform.prev_next_navigation_rule";
		public const String N_CUSTOM_UI = "eform.custom_ui";
		public const String N_SIGNPAD_SHOW_DRAW_ERASE_BUTTON = "eform.signpad_show_draw_erase_button";
		public const String N_PREV_NEXT_CONSTRAINT_RULE = "eform.prev_next_constraint_rule";
		public const String N_PREV_NEXT_REQUIRED_RULE = "eform.prev_next_required_rule";
		public const String N_ONVALUECHANGED_CALLRULE = "eform.onvaluechanged_callrule";
		public const String N_SIGNPAD_PEN_THICKNESS = "eform.signpad_pen_thickness";
		/// <summary>
		/// The two dbclick keys differ only in the mode word after "at_", guidemode versus
		/// commentmode.
		/// </summary>
		public const String N_DBCLICK_AT_GUIDEMODE = "eform.dbclick_at_guidemode";
		public const String N_DBCLICK_AT_COMMENTMODE = "eform.dbclick_at_commentmode";
		public const String N_SIGNPAD_KEEP_BACKGROUNDCOLOR = "eform.signpad_keepbackgroundcolor";
		public const String N_INPUT_GUIDE_RULE = "eform.input_guide_rule";
		/// <summary>
		/// The checkbox and radiobutton highlight keys follow the same pattern as
		/// eform.textbox_use_highlight above.
		/// </summary>
		public const String N_CHECKBOX_USE_HIGHLIGHT = "eform.checkbox_use_highlight";
		public const String N_RADIOBUTTON_USE_HIGHLIGHT = "eform.radiobutton_use_highlight";
		/// <summary>
		/// Unlike most keys here, "showreverthistory" has no underscores between its words.
		/// </summary>
		public const String N_SHOW_REVERT_HISTORY = "eform.showreverthistory";
	}
}
