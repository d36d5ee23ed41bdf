/*
 * Pairs from/to date pickers so that leaving either one checks the range, and offers static
 * check-digit validators for several kinds of 13- or 10-digit numbers. Each registered pair gets
 * one slot index shared by six parallel lists and a dictionary that maps both pickers' hash codes
 * to that index, so the lists must grow together in registration order. The LostFocus handlers
 * look up the slot, compare the two texts, and set or clear an artificial validation error and a
 * per-side flag; IsValidDateTimePickers later reads those flags. The static validators do not
 * touch that state, and each multi-part overload trims and joins its parts and forwards to the
 * single-string form.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using Cylerel.Controls.Validation;
using System.Windows;
using System.Text.RegularExpressions;

namespace JALDETRO.UIFramework
{
	public class JALDETROValidationUtil
	{
		/// <summary>
		/// When true, a rejected range also shows a message box with that side's message; the
		/// constructor leaves it false.
		/// </summary>
		public bool ShowMsgBox { get; set; }

		/// <summary>
		/// Next slot index; it advances once per registered pair, so it equals the number of pairs
		/// registered.
		/// </summary>
		private int indexer = 0;

		private List<JALDETRODateTimePicker> fromList = new List<JALDETRODateTimePicker>();
		private List<JALDETRODateTimePicker> toList = new List<JALDETRODateTimePicker>();

		private List<Boolean> isFromValid = new List<Boolean>();
		private List<Boolean> isToValid = new List<Boolean>();

		private List<String> fromMsgList = new List<String>();
		private List<String> toMsgList = new List<String>();

		/// <summary>
		/// Keys are the pickers' GetHashCode values and values are slot indexes; Dictionary.Add
		/// throws on a key already present, so the same picker cannot be registered twice or used
		/// as both ends of a pair.
		/// </summary>
		private Dictionary<Int32, Int32> indexHelper = new Dictionary<int, int>();

		public JALDETROValidationUtil()
		{
			this.ShowMsgBox = false;
		}

		public void SetValidationDateFromTo(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, string fromMsg, string toMsg)
		{
			// Messages are appended before InitSetValidationDateFromTo so their list position
			// matches the slot index it assigns.
			this.fromMsgList.Add(fromMsg);
			this.toMsgList.Add(toMsg);

			this.InitSetValidationDateFromTo(fromDate, toDate);
		}

		public void SetValidationDateFromTo(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, string msg)
		{
			// The same text is used whichever picker of the pair loses focus.
			this.fromMsgList.Add(msg);
			this.toMsgList.Add(msg);

			this.InitSetValidationDateFromTo(fromDate, toDate);
		}

		private void InitSetValidationDateFromTo(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate)
		{
			// Both flags start valid, so a pair that was never checked does not fail
			// IsValidDateTimePickers.
			this.indexHelper.Add(fromDate.GetHashCode(), this.indexer);
			this.indexHelper.Add(toDate.GetHashCode(), this.indexer);
			this.isFromValid.Add(true);
			this.isToValid.Add(true);
			indexer++;

			fromDate.LostFocus += new RoutedEventHandler(from_LostFocus);
			toDate.LostFocus += new RoutedEventHandler(to_LostFocus);

			this.fromList.Add(fromDate);
			this.toList.Add(toDate);
		}

		private bool isEmpty(string obj)
		{
			return obj == null || "".Equals(obj);
		}

		private void to_LostFocus(object sender, RoutedEventArgs e)
		{
			int hashCode = sender.GetHashCode();
			// The from and to pickers are read from the same slot index, so each handler sees the
			// whole pair whichever picker raised the event.
			int _index = this.indexHelper[hashCode];
			JALDETRODateTimePicker fromDtp = this.fromList[_index];
			JALDETRODateTimePicker toDtp = this.toList[_index];

			// Nothing changes when either text is empty or is not eight characters once dashes are
			// removed, and the flag keeps its last value.
			if (!isEmpty(fromDtp.Text) && !isEmpty(toDtp.Text))
			{
				if (fromDtp.Text.Replace("-", "").Length == 8 && toDtp.Text.Replace("-", "").Length == 8)
				{
					// The raw texts, dashes included, are compared as strings, which orders them
					// like their dates only while both pickers use the same layout; a positive
					// result means the start is after the end.
					if (string.Compare(fromDtp.Text, toDtp.Text) > 0)
					{
						// The flag keeps the same error from being set again on repeated focus
						// loss; the message box and clearing still happen every time.
						if (isToValid[_index])
						{
							ValidationManager.SetArtificialValidationError(toDtp, toMsgList[_index]);
							isToValid[_index] = false;
						}

						if (ShowMsgBox)
						{
							JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, this.toMsgList[_index]);
						}
						// After the end date is cleared, its next LostFocus finds it empty and
						// leaves the flag false, so the pair stays invalid until a valid range is
						// entered and this picker loses focus again.
						toDtp.Text = "";
					}
					else
					{
						ValidationManager.ResetArtificialValidationError(toDtp);
						isToValid[_index] = true;
					}
				}
			}
		}

		/// <summary>
		/// Returns false as soon as any from-side flag, then any to-side flag, is false; with no
		/// pairs registered both loops are skipped and the result is true.
		/// </summary>
		public bool IsValidDateTimePickers()
		{
			bool result = true;
			Boolean b;
			foreach(Boolean each in isFromValid)
			{
				b = each;
				if (!b)
				{
					result = false;
					break;
				}
			}
			if(result)
			{
				foreach (Boolean each in isToValid)
				{
					b = each;
					if (!b)
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same checks as to_LostFocus, but the error, flag, message and clearing apply to the
		/// start picker.
		/// </summary>
		private void from_LostFocus(object sender, RoutedEventArgs e)
		{
			int hashCode = sender.GetHashCode();
			int _index = this.indexHelper[hashCode];
			JALDETRODateTimePicker fromDtp = this.fromList[_index];
			JALDETRODateTimePicker toDtp = this.toList[_index];


			if (!isEmpty(fromDtp.Text) && !isEmpty(toDtp.Text))
			{
				if (fromDtp.Text.Replace("-", "").Length == 8 && toDtp.Text.Replace("-", "").Length == 8)
				{
					if (string.Compare(fromDtp.Text, toDtp.Text) > 0)
					{
						if (isFromValid[_index])
						{
							ValidationManager.SetArtificialValidationError(fromDtp, fromMsgList[_index]);
							isFromValid[_index] = false;
						}
						if (ShowMsgBox)
						{
							JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, this.fromMsgList[_index]);
						}
						fromDtp.Text = "";
					}
					else
					{
						ValidationManager.ResetArtificialValidationError(fromDtp);
						isFromValid[_index] = true;
					}
				}
			}
		}

		/// <summary>
		/// 주민등록번호 validate
		/// </summary>
		/// <param name="strSourceSSNO01"></param>
		/// <param name="strSourceSSNO02"></param>
		/// <returns></returns>
		public static bool ValidateSSNO(String strSourceSSNO01, String strSourceSSNO02)
		{
			// Parts are trimmed and joined with no separator, so surrounding spaces in either half
			// do not count toward the length.
			String strSSNO = strSourceSSNO01.Trim() + strSourceSSNO02.Trim();
			return ValidateSSNO(strSSNO);
		}

		/// <summary>
		/// 주민등록번호 validate
		/// </summary>
		/// <param name="strSourceSSNO"></param>
		/// <returns></returns>
		public static bool ValidateSSNO(String strSourceSSNO)
		{
			// Dashes are removed first, so formatted and plain input reach the same checks;
			// Double.Parse serves only as a numeric test, and any parse failure returns false.
			String strSSNO = strSourceSSNO.Replace("-", "");

			// 숫자 체크
			try
			{
				double doubleSSNO = Double.Parse(strSSNO);
			}
			catch (Exception ex)
			{
				return false;
			}

			// 자리수 체크
			if (strSSNO.Length != 13)
			{
				return false;
			}

			// 앞자리3개 체크
			Regex regex = new Regex("[0-9]{2}[01]{1}[0-9]{1}[0123]{1}[0-9]{1}[1234]{1}[0-9]{6}");
			Boolean isMatch = regex.IsMatch(strSSNO);
			if (!isMatch)
				return false;


			int iSum = 0;
			int iTemp = 0;
			// Weights run 2 to 9 over the first eight digits, then restart at 2 to 5 for the next
			// four (i % 8 + 2).
			for (int i = 0; i < 12; i++)
			{
				iTemp = Int32.Parse(strSSNO.Substring(i, 1));
				iSum += (iTemp * ((i % 8) + 2));
			}

			// For example a weighted sum of 100 gives 100 % 11 = 1, 11 - 1 = 10, 10 % 10 = 0; a
			// sum divisible by 11 gives 11 % 10 = 1.
			int iChk = (11 - (iSum % 11)) % 10;

			return (iChk == Int32.Parse(strSSNO.Substring(12, 1)));
		}

		/// <summary>
		/// 사업자 등록번호 validate
		/// </summary>
		/// <param name="strBIZNO01"></param>
		/// <param name="strBIZNO02"></param>
		/// <param name="strBIZNO03"></param>
		/// <returns></returns>
		public static bool ValidateBIZNO(String strBIZNO01, String strBIZNO02, String strBIZNO03)
		{
			String strBIZNO = strBIZNO01.Trim() + strBIZNO02.Trim() + strBIZNO03.Trim();
			return ValidateBIZNO(strBIZNO);
		}

		/// <summary>
		/// 사업자 등록번호 validate
		/// </summary>
		/// <param name="strSourceBIZNO"></param>
		/// <returns></returns>
		public static bool ValidateBIZNO(String strSourceBIZNO)
		{
			String strBIZNO = strSourceBIZNO.Replace("-", "");

			// 숫자 체크
			try
			{
				double doubleBIZNO = Double.Parse(strBIZNO);
			}
			catch (Exception ex)
			{
				return false;
			}

			if (strBIZNO.Length != 10)
				return false;

			int[] intBIZNO = new int[10];
			for (int i = 0; i < 10; i++)
			{
				// Each character is parsed on its own, so input that Double.Parse accepted but
				// that holds a non-digit, such as a decimal point, returns false here.
				if (!Int32.TryParse(strBIZNO.Substring(i, 1), out intBIZNO[i]))
					return false;
			}

			int iSum = 0;
			// The first eight digits take weights 1, 3, 7 repeating.
			int[] iChkArr = { 1, 3, 7, 1, 3, 7, 1, 3 };

			for (int i = 0; i < 8; i++)
			{
				iSum += (intBIZNO[i] * iChkArr[i]);
			}

			// The ninth digit is weighted 5 and both digits of the product are added, e.g. 7 gives
			// 35, adding 3 + 5 = 8.
			int iTemp = intBIZNO[8] * 5;
			iSum += (iTemp / 10 + iTemp % 10);

			// The check digit is what brings the sum to the next multiple of ten: a sum of 123
			// gives 10 - 3 = 7, and a sum ending in 0 gives 10 % 10 = 0.
			iSum = (10 - (iSum % 10)) % 10;

			return (iSum == intBIZNO[9]);
		}
		/// <summary>
		/// 법인 번호 validate
		/// </summary>
		/// <param name="strSourceCORPNO01"></param>
		/// <param name="strSourceCORPNO02"></param>
		/// <returns></returns>
		public static bool ValidateCORPNO(String strSourceCORPNO01, String strSourceCORPNO02)
		{
			String strCORPNO = strSourceCORPNO01.Trim() + strSourceCORPNO02.Trim() ;
			return ValidateCORPNO(strCORPNO);
		}

		/// <summary>
		/// 법인 번호 validate
		/// </summary>
		/// <param name="strSourceCORPNO"></param>
		/// <returns></returns>
		public static bool ValidateCORPNO(String strSourceCORPNO)
		{
			String strCORPNO = strSourceCORPNO.Replace("-", "");

			// 숫자 체크
			try
			{
				double doubleCORPNO = Double.Parse(strCORPNO);
			}
			catch (Exception ex)
			{
				return false;
			}

			if (strCORPNO.Length != 13)
				return false;

			int[] intCORPNO = new int[13];
			for (int i = 0; i < 13; i++)
			{
				if (!Int32.TryParse(strCORPNO.Substring(i, 1), out intCORPNO[i]))
					return false;
			}

			int iTempSum = 0;
			int iSum = 0;
			int iChkSum = 0;
			for (int i = 0, j = 0; i < 12; i++)
			{
				// Weights alternate 1, 2, 1, 2: even i gets 1 and odd i gets 2, and the products
				// are added whole, without splitting their digits.
				j = ((i + 1) % 2) == 0 ? 2 : 1;
				iTempSum = intCORPNO[i] * j;
				iSum += iTempSum;
			}

			// For example a sum of 47 gives (10 - 7) % 10 = 3, which must equal the thirteenth
			// digit.
			iChkSum = (10 - (iSum % 10)) % 10;
			return (iChkSum == intCORPNO[12]);
		}

		/// <summary>
		/// 외국인  번호 validate
		/// </summary>
		/// <param name="strSourceFOREIGNNO01"></param>
		/// <param name="strSourceFOREIGNNO02"></param>
		/// <returns></returns>
		public static bool ValidateFOREIGNNO(String strSourceFOREIGNNO01, String strSourceFOREIGNNO02)
		{
			String strFOREIGNNO = strSourceFOREIGNNO01.Trim() + strSourceFOREIGNNO02.Trim();
			return ValidateFOREIGNNO(strFOREIGNNO);
		}

		/// <summary>
		/// 외국인 번호 validate
		/// </summary>
		/// <param name="strSourcestrFOREIGNNO"></param>
		/// <returns></returns>
		public static bool ValidateFOREIGNNO(String strSourcestrFOREIGNNO)
		{
			String strFOREIGNNO = strSourcestrFOREIGNNO.Replace("-", "");

			// 숫자 체크
			try
			{
				double doubleFOREIGNNO = Double.Parse(strFOREIGNNO);
			}
			catch (Exception ex)
			{
				return false;
			}
			// 자리수 체크
			if (strFOREIGNNO.Length != 13)
			{
				return false;
			}

			// 앞자리3개 체크
			Regex regex = new Regex("[0-9]{2}[01]{1}[0-9]{1}[0123]{1}[0-9]{1}[5678]{1}[0-9]{6}");
			Boolean isMatch = regex.IsMatch(strFOREIGNNO);
			if (!isMatch)
				return false; ;

			int iSum = 0;
			int iTemp = 0;

			// The eighth and ninth digits, read together as one number, must be even.
			if (Int32.Parse(strFOREIGNNO.Substring(7, 2)) % 2 != 0)
			{
				return false;
			}

			for (int i = 0; i < 12; i++)
			{
				iTemp = Int32.Parse(strFOREIGNNO.Substring(i, 1));
				iSum += (iTemp * ((i % 8) + 2));
			}

			// Same weighted sum as ValidateSSNO, but 2 is added before the final modulo; e.g. sum
			// % 11 = 3 gives 8, then 10, then 0.
			int iChk = (11 - (iSum % 11)) % 10 + 2;
			iChk %= 10;
			return (iChk == Int32.Parse(strFOREIGNNO.Substring(12, 1)));
		}
	}
}
