/*
 * Exposes an image picker component's settings to script callers as string and integer getters and
 * setters. Each accessor first checks the component held in m_pComp: when it is null, getters
 * return "", 0, false or null and setters do nothing. Otherwise the accessor casts the component
 * to ImagePickerComponent to read or write the value. Setters store the value and then call
 * UpdatePage. Some setters also run an xmjbQ event check first, or pass the string through
 * CMD_Check_String. Mode and flat-style names are matched to integer codes ignoring case, and the
 * codes are turned back into canonical names.
 */
namespace oz.client.shape.cmd
{

	internal class OZCImagePickerCmd : OZCOneICCmd
	{
		public OZCImagePickerCmd(object obj) : base(obj)
		{
		}

		public OZCImagePickerCmd()
		{
		}

		/// <summary>
		/// A picker counts as picked when the component's current value string is non-empty; with
		/// no component it reports false.
		/// </summary>
		public bool IsPicked()
		{
			if (m_pComp == null)
			{
				return false;
			}

			return ((ImagePickerComponent)m_pComp).getValue().Length != 0;
		}

		public string GetPickedValue()
		{
			if (m_pComp == null)
			{
				return "";
			}

			return ((ImagePickerComponent)m_pComp).X36q();
		}

		/// <summary>
		/// The event check with flag 2048 runs before anything is stored. The string then goes
		/// through CMD_Check_String and is stored, and UpdatePage(false) is called last, after the
		/// new value is in place.
		/// </summary>
		public void SetPickedValue(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
			
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2048);

			str = zyuZ.CMD_Check_String(str);

			((ImagePickerComponent)m_pComp).setPickValue(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}

		public string GetUnPickedValue()
		{
			if (m_pComp == null)
			{
				return "";
			}

			return ((ImagePickerComponent)m_pComp).X66q();
		}

		/// <summary>
		/// Same sequence as SetPickedValue, applied to the unpicked value.
		/// </summary>
		public void SetUnPickedValue(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2048);

			str = zyuZ.CMD_Check_String(str);
			((ImagePickerComponent)m_pComp).setUnPickValue(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}

		public int GetCameraDPI()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((ImagePickerComponent)m_pComp).XT6q();
		}

		/// <summary>
		/// Unlike SetCameraZoom, this passes the extra argument 196624 to UpdatePage; the value is
		/// stored as given, with no range check.
		/// </summary>
		public void SetCameraDPI(int i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((ImagePickerComponent)m_pComp).setCameraDPI(i);
			((OZCBaseComponent)m_pComp).UpdatePage(false, 196624);
		}

		public int GetCameraZoom()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((ImagePickerComponent)m_pComp).XU6q();
		}

		public void SetCameraZoom(int i)
		{
			if (m_pComp == null)
			{
				return;
			}

			((ImagePickerComponent)m_pComp).setCameraZoom(i);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		
		/// <summary>
		/// Maps a mode name to its integer code, ignoring case: Default 0, Explorer 1, Gallery 2,
		/// Camera 3, Seal 4, Fax 5, Scan 6, ID 7, Choice 100. For example, "camera" stores 3. A
		/// name that matches none of these leaves the mode as it was, but UpdatePage still runs.
		/// </summary>
		public void SetImagePickMode(string s)
		{
			if (m_pComp == null)
			{
				return;
			}
			string str = s;
			if (zyuZ.CompareNoCase(str, "Default") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(0);
			}
			else if (zyuZ.CompareNoCase(str, "Explorer") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(1);
			}
			else if (zyuZ.CompareNoCase(str, "Gallery") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(2);
			}
			else if (zyuZ.CompareNoCase(str, "Camera") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(3);
			}
			else if (zyuZ.CompareNoCase(str, "Seal") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(4);
			}
			else if (zyuZ.CompareNoCase(str, "Fax") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(5);
			}
			else if (zyuZ.CompareNoCase(str, "Scan") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(6);
			}
			else if (zyuZ.CompareNoCase(str, "Choice") == 0)
			{
				((ImagePickerComponent)m_pComp).setImagePickMode(100);
			}
			else if (zyuZ.CompareNoCase(str, "ID") == 0)
            {
                ((ImagePickerComponent)m_pComp).setImagePickMode(7);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
		}

		/// <summary>
		/// Inverse of SetImagePickMode that always returns the canonical spelling, so a mode set as
		/// "camera" reads back as "Camera"; a code outside the table gives an empty string.
		/// </summary>
		public string GetImagePickMode()
		{
			if (m_pComp == null)
			{
				return "";
			}

			string imgMode = "";
			switch (((ImagePickerComponent)m_pComp).X26q())
			{
				case 0:
					imgMode = "Default";
					break;
				case 1:
					imgMode = "Explorer";
					break;
				case 2:
					imgMode = "Gallery";
					break;
				case 3:
					imgMode = "Camera";
					break;
				case 4:
					imgMode = "Seal";
					break;
				case 5:
					imgMode = "Fax";
					break;
				case 6:
					imgMode = "Scan";
					break;
				case 100:
					imgMode = "Choice";
					break;
                case 7:
                     imgMode = "ID";
                    break;
			}
			return imgMode;
		}

		/// <summary>
		/// Runs the event check with flag 768, then maps "Flat" to 0 and "Standard" to 1, ignoring
		/// case; any other name changes nothing. This setter calls UpdatePage(true), while the
		/// other setters here pass false.
		/// </summary>
		public void SetFlatStyle(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

			string str2 = str;
			if (zyuZ.CompareNoCase(str2, "Flat") == 0)
			{
				((ImagePickerComponent)m_pComp).setFlatStyle(0);
			}
			else if (zyuZ.CompareNoCase(str2, "Standard") == 0)
			{
				((ImagePickerComponent)m_pComp).setFlatStyle(1);
			}
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// Reverse mapping of SetFlatStyle; any code other than 0 or 1 reads as an empty string.
		/// </summary>
		public string GetFlatStyle()
		{
			if (m_pComp == null)
			{
				return "";
			}

			switch (((ImagePickerComponent)m_pComp).Xc6q())
			{
				case 0:
					return "Flat";
				case 1:
					return "Standard";
				default:
					return "";
			}
		}

		/// <summary>
		/// Returns the filter wrapped by GetIDispatchImpl(true) for the script side, or null when
		/// the component has no image filter; the ID-scan and seal-scan filter getters follow the
		/// same pattern.
		/// </summary>
		public object GetImageFilter()
		{
			if (m_pComp == null)
			{
				return null;
			}

			OZIFImage filter = ((ImagePickerComponent)m_pComp).XZ6q();
			if (filter != null)
			{
				return filter.GetIDispatchImpl(true);
			}
			return null;
		}

		public string GetImageFilterName()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((ImagePickerComponent)m_pComp).X16q();
		}

		/// <summary>
		/// The name is stored without CMD_Check_String, and the page update passes 196624, as
		/// SetCameraDPI does.
		/// </summary>
		public void SetImageFilterName(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((ImagePickerComponent)m_pComp).setImageFilterName(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false, 196624);
		}

		public object GetIDScanFilter()
		{
			if (m_pComp == null)
			{
				return null;
			}

			OZIFIDScan filter = ((ImagePickerComponent)m_pComp).XW6q();
			if (filter != null)
			{
				return filter.GetIDispatchImpl(true);
			}
			return null;
		}

		public string GetIDScanFilterName()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((ImagePickerComponent)m_pComp).XX6q();
		}

		public void SetIDScanFilterName(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((ImagePickerComponent)m_pComp).setIDScanFilterName(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}

		public object GetSealScanFilter()
		{
			if (m_pComp == null)
			{
				return null;
			}
			OZIFSealScan filter = ((ImagePickerComponent)m_pComp).X46q();
			if (filter != null)
			{
				return filter.GetIDispatchImpl(true);
			}
			return null;
		}

		public string GetSealScanFilterName()
		{
			if (m_pComp == null)
			{
				return "";
			}

			return ((ImagePickerComponent)m_pComp).X56q();
		}

		/// <summary>
		/// Calls ThrowJSEventExcuteAllow with 33135802 before storing the name, where the other
		/// guarded setters in this class call ThrowJSEventExcuteDeny.
		/// </summary>
		public void SetSealScanFilterName(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

			((ImagePickerComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33135802);
			((ImagePickerComponent)m_pComp).setSealScanFilterName(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
	}
}
