/*
 * Connects BIC entry boxes to a name lookup. SetBICControl subscribes the check to a masked text
 * box and can store a name text box in that box's Tag. When editing ends, the handler pads the
 * code and asks a common-info web service for the institution name. It then either shows the name
 * or keeps focus on the box with a validation error.
 */
using System;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls;
using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
	public static class BICControl
	{
		public static void SetBICControl(JALDETROMaskedTextBox bicTextBox)
		{
			SetBICControl(bicTextBox, null);
		}

		public static void SetBICControl(JALDETROMaskedTextBox bicTextBox, TextBox bicNameTextBox)
		{
			bicTextBox.EditModeEnding += BicTextBox_EditModeEnding;

			if (bicNameTextBox != null)
			{
				// Tag is the handler's only link to the name box, so an occupied Tag raises an
				// exception instead of being overwritten.
				if (bicTextBox.Tag != null)
					throw new System.Exception(string.Format("BIC 조회된 결과의 BIC명을 {0}에 바인딩하기 위해서는 BIC 컨트롤({1})의 Tag 속성을 비워두어야 합니다.", bicNameTextBox.Name, bicTextBox.Name));

				bicTextBox.Tag = bicNameTextBox;
			}
		}

		#region BIC 유효성 체크
		public static void BicTextBox_EditModeEnding(object sender, Infragistics.Windows.Editors.Events.EditModeEndingEventArgs e)
		{
			if (sender is JALDETROMaskedTextBox)
			{
				JALDETROMaskedTextBox bic = (JALDETROMaskedTextBox)sender;

				if (bic.Mask == null)
					return;

				// Only boxes with one of these two masks are checked; all others return unchanged.
				if (bic.Mask != ">AAAAAAAAaaa" && !bic.Mask.StartsWith(">{char:11:0-9A-Z"))
					return;

				// Markers from the previous attempt are cleared so a corrected value does not keep
				// the old error.
				ValidationManager.ValidationErrorReset(bic);
				ValidationManager.ResetArtificialValidationError(bic);
				bic.ToolTip = string.Empty;

				if (bic.IsLoaded && !string.IsNullOrEmpty(bic.Text))
				{
					// With fewer than 8 non-blank characters, editing restarts and e.Handled stops
					// the box from leaving edit mode; the service is not called.
					if (bic.Text.Trim().Length < 8)
					{
						bic.StartEditMode();
						bic.SelectAll();
						e.Handled = true;
						return;
					}

					// Short codes are padded to 11 characters with X before the lookup, e.g.
					// ABCDEFGH becomes ABCDEFGHXXX.
					bic.Text = bic.Text.Trim().PadRight(11, 'X');


					using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
					{
						BicOrgNmSchCondiVO paramInfo = new BicOrgNmSchCondiVO();
						paramInfo.bic = bic.Text.Trim();
						BicOrgNmSchResultVO returnInfo = client.retrieveBimBicOrgNm(paramInfo);

						if (returnInfo.result > 0)
						{
							if (bic.Tag != null && bic.Tag is TextBox)
							{
								TextBox bicName = (TextBox)bic.Tag;
								bicName.Text = returnInfo.bicNm;
							}

							bic.ToolTip = returnInfo.bicNm;
							return;
						}
					}

					// Reached when the service reports no match: the edit is held in the box, it
					// is marked invalid, and a message box appears.
					e.Handled = true;
					bic.Focus();
					bic.SelectAll();
					ValidationManager.SetArtificialValidationError(bic, string.Format(Resources.DEPO0035, "BIC"));

					JaldetroMessageBox.Show(bic, Options.MB_OK, string.Format(Resources.DEPO0035, "BIC"));
				}
			}
		}
		#endregion
	}
}
