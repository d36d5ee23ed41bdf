/*
 * Static date helpers for date picker pairs and date strings. CheckDateRange and CheckDateTerm
 * validate a from/to pair and report failures in a message box; CheckDateRange also marks the
 * failing picker. IsDateType checks whether a string parses as yyyyMMdd. SetValidationDateFromTo
 * hands range checking to JALDETROValidationUtil.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
	public class BCIDateUtil
	{
		public static bool CheckDateRange(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, string title)
		{
			string fromDateValue = BCIStringUtil.GetInteger(fromDate.Text);
			string toDateValue = BCIStringUtil.GetInteger(toDate.Text);

			// Old markers are cleared first so only this call's result is shown.
			ValidationManager.ResetArtificialValidationError(fromDate);
			ValidationManager.ResetArtificialValidationError(toDate);

			//시작일이 8자리가 아닌 경우
			if (fromDateValue.Length != 8)
			{
				ValidationManager.SetArtificialValidationError(fromDate, title + "이 잘못되었습니다.");
				JaldetroMessageBox.Show(fromDate, Options.MB_OK, title + "이 잘못되었습니다.");
				fromDate.Focus();
				return false;
			}

			//종료일이 8자리가 아닌 경우
			else if (toDateValue.Length != 8)
			{
				ValidationManager.SetArtificialValidationError(toDate, title + "이 잘못되었습니다.");
				JaldetroMessageBox.Show(toDate, Options.MB_OK, title + "이 잘못되었습니다.");
				toDate.Focus();
				return false;
			}


			//시작일보다 종료일이 작은 경우
			else if (fromDateValue.CompareTo(toDateValue) > 0)
			{
				ValidationManager.SetArtificialValidationError(fromDate, title + "의 시작일이 종료일보다 큽니다.");
				JaldetroMessageBox.Show(fromDate, Options.MB_OK, title + "의 시작일이 종료일보다 큽니다.");
				fromDate.Focus();
				return false;
			}

			ValidationManager.ResetArtificialValidationError(fromDate);
			return true;
		}

		/// <summary>
		/// 해당 문자열이 날짜형인지 체크한다.
		/// </summary>
		public static bool IsDateType(string p)
		{
			try
			{
				string pp = BCIStringUtil.GetPureDigit(p);

				if (pp.Length != 8)
					return false;

				// The exact yyyyMMdd parse rejects impossible dates such as 20240230, and the
				// catch turns that exception into false.
				DateTime dt = DateTime.ParseExact(pp, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		public static void SetValidationDateFromTo(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, string title)
		{
			JALDETROValidationUtil validationUtil = new JALDETROValidationUtil();
			validationUtil.ShowMsgBox = true;
			validationUtil.SetValidationDateFromTo(fromDate, toDate, title + "의 시작일이 종료일보다 큽니다.");
		}

		public static bool CheckDateTerm(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, int schTerm)
		{
			// Dashes are removed and reinserted as yyyy-MM-dd so DateTime.Parse reads year, month
			// and day. Each text needs at least 6 characters after the dashes are removed, or
			// Substring throws.
			String strFrdt = fromDate.Text.Replace("-", "");
			String strTodt = toDate.Text.Replace("-", "");
			strFrdt = strFrdt.Substring(0, 4) + "-" + strFrdt.Substring(4, 2) + "-" + strFrdt.Substring(6);
			strTodt = strTodt.Substring(0, 4) + "-" + strTodt.Substring(4, 2) + "-" + strTodt.Substring(6);

			// Counts whole days between the dates, e.g. 2024-01-01 to 2024-02-01 gives 31, which
			// fails when schTerm is 30. A term equal to schTerm passes, and no validation marker
			// is set here.
			int term = (System.DateTime.Parse(strTodt) - System.DateTime.Parse(strFrdt)).Days;

			if (term > schTerm)
			{
				JaldetroMessageBox.Show(toDate, Options.MB_OK, "조회기간은 " + schTerm + "일을 초과할 수 없습니다. ");
				return false;
			}
			return true;
		}
	}
}
