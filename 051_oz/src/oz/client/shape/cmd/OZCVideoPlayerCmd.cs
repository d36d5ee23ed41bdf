/*
 * Script commands for a media shape held in m_pComp, cast to MediaComponent for most calls and to
 * ButtonComponent for the flat style. When m_pComp is null, every method returns at once with "",
 * false or nothing. Several methods first call ThrowJSEventExcuteAllow or ThrowJSEventExcuteDeny
 * on xmjbQ with a numeric code and then act. Play, Stop, Pause, Close, GetValue and SetValue make
 * only that call.
 */
namespace oz.client.shape.cmd {
	class OZCVideoPlayerCmd : OZCOneICCmd {
		public OZCVideoPlayerCmd(object obj) : base(obj) {
		}

		public OZCVideoPlayerCmd() {
		}

		public void SetFormPDFScript(string str) {
			if (m_pComp == null) {
				return;
			}
			// The script passes through zyuZ.CMD_Check_String, and the result, not the raw input,
			// is stored before the page refresh.
			string checkedScript = zyuZ.CMD_Check_String(str);
			((zUmZ)m_pComp).setFormPDFScript(checkedScript);
			((MediaComponent)m_pComp).UpdatePage(false);
		}

		public void SetFlatStyle(string str) {
			if (m_pComp == null) {
				return;
			}
			((ButtonComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
			string style = str;
			// Names match case-insensitively, so "flat" gives 0 and "STANDARD" gives 1. Any other
			// string leaves the style unchanged but still refreshes with UpdatePage(true).
			if (zyuZ.CompareNoCase(style, "Flat") == 0) {
				((ButtonComponent)m_pComp).setFlatStyle(0);
			} else if (zyuZ.CompareNoCase(style, "Standard") == 0) {
				((ButtonComponent)m_pComp).setFlatStyle(1);
			}
			((MediaComponent)m_pComp).UpdatePage(true);
		}

		public string GetFlatStyle() {
			if (m_pComp == null) {
				return "";
			}
			// Reverse of SetFlatStyle; a code other than 0 or 1 gives "".
			switch (((ButtonComponent)m_pComp).Xc6q()) {
				case 0:
					return "Flat";
				case 1:
					return "Standard";
				default:
					return "";
			}
		}

		public override string GetValue() {
			if (m_pComp == null) {
				return "";
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0);
			return "";
		}

		public override bool SetValue(string strV) {
			if (m_pComp == null) {
				return false;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0);
			return false;
		}

		public string GetSource() {
			if (m_pComp == null) {
				return "";
			}
			return ((MediaComponent)m_pComp).XT9q();
		}

		public void SetSource(string strV) {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).setSource(strV);
		}

		public void Play() {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0x1E08480);
		}

		public void Stop() {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0x1E08480);
		}

		public void Pause() {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0x1E08480);
		}

		public void Close() {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0x1E08480);
		}

		public bool IsPlaying() {
			if (m_pComp == null) {
				return false;
			}
			return ((MediaComponent)m_pComp).XX9q();
		}

		/// <summary>
		/// ThrowJSEventExcuteAllow runs before setFullScreen, in that order.
		/// </summary>
		public void SetFullScreen(bool b) {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0x1E00400);
			((MediaComponent)m_pComp).setFullScreen(b);
		}

		public bool IsFullScreen() {
			if (m_pComp == null) {
				return false;
			}
			return ((MediaComponent)m_pComp).XW9q();
		}

		public void SetControllerVisible(bool b) {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).SetControllerVisible(b);
		}

		public bool IsControllerVisible() {
			if (m_pComp == null) {
				return false;
			}
			return ((MediaComponent)m_pComp).XV9q();
		}

		public string GetUseAnimateGIF() {
			if (m_pComp == null) {
				return "";
			}
			// Codes 0, 1 and 2 read back as Auto, True and False; any other code gives "".
			switch (((MediaComponent)m_pComp).XU9q()) {
				case 0:
					return "Auto";
				case 1:
					return "True";
				case 2:
					return "False";
				default:
					return "";
			}
		}

		public void SetUseAnimateGIF(string str) {
			if (m_pComp == null) {
				return;
			}
			((MediaComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			string mode = str;
			// The lower-case names compare case-insensitively, so "Auto" and "AUTO" both set 0.
			// Unmatched strings change nothing, and no page update follows in either case.
			if (zyuZ.CompareNoCase(mode, "auto") == 0) {
				((MediaComponent)m_pComp).setUseAnimateGIF(0);
			} else if (zyuZ.CompareNoCase(mode, "true") == 0) {
				((MediaComponent)m_pComp).setUseAnimateGIF(1);
			} else if (zyuZ.CompareNoCase(mode, "false") == 0) {
				((MediaComponent)m_pComp).setUseAnimateGIF(2);
			}
		}
	}
}
