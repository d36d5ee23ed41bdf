#region Comment
// --------------------------------------------------------------------------------- 
// 설명               : 공통(설정,결제) 로직 관리 클래스
// ---------------------------------------------------------------------------------
#endregion

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.FxExtension;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using JALDETRO.SAFE.BSS.TLIB.Utility;
using JALDETRO.SAFE.BSS.TLIB.UserControl;


namespace JALDETRO.SAFE.BSS.TLIB.BizUtility
{
	/// <summary>
	/// 설정,결제 컨트롤에 대한 영업일 로직 처리 클래스
	/// </summary>
	public class BSSOrstBizGeneral
	{
#if BUZ_DATE_UTIL
		#region 메서드 : 설정, 결제 관련 영업일 계산 공통 로직
		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtTdDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			// A null parent is passed as the message box owner.
			GeneralTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtTdDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 4 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-",""); 
			// The picker text may carry '-' separators. They are removed so the value can be
			// compared with the yyyyMMdd strings returned by GetBuzDdString.
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			// When the trade date text is not a valid date, nothing changes, including the button
			// state.
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);

				// The settlement date is reset only when the trade date is not a business day. The
				// default pair is today and today plus 2 business days.
				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt.Text = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
				} 
				else 
				{
					// The settlement date follows the trade date and stays 2 business days after
					// it. It is only written when it differs, which keeps a repeated set off the
					// picker.
					if ( tdDdString != txtSetlDt_value )
					{
						txtSetlDt.Text = tdDdString;
					}
					// Both strings are parsed as yyyyMMdd integers, so later dates compare as
					// larger numbers. Example: 20120105 <= 20120106 disables the button. A trade
					// date on or before the business day three days back from today disables
					// btnEtrns.
					if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
					{
						btnEtrns.IsEnabled = false;
					}
					else
					{
						btnEtrns.IsEnabled = true;
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralTxtTdDt_LostFocus(string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			return GeneralTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralTxtTdDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 4 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = ""; 
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt; 
			// The string overloads touch no picker. The caller has to apply the returned {trade
			// date, settlement date} pair.
			txtSetlDt_value = txtSetlDt;

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					// On a non-business day the method returns early, so btnEtrns keeps its
					// previous state.
					return retArrayString;
				} 
				
				// Only the local copy is changed. The returned array carries the new settlement
				// date.
				if ( tdDdString != txtSetlDt_value )
				{
					txtSetlDt = tdDdString;
				}
				if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
				{
					btnEtrns.IsEnabled = false;
				}
				else
				{
					btnEtrns.IsEnabled = true;
				}				
			}
			#endregion 

			// Index 0 is always the trade date and index 1 the settlement date. When the format
			// check fails, the inputs come back unchanged.
			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}


		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtSetlDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			GeneralTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtSetlDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-","");
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			// Driven by the settlement date: the trade date is only checked for format, not for
			// being a business day.
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt.Text = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
				} 
				else 
				{
					if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
					{
						// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
						tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

						// 결제일자에 -2를 더한 결과 (결제일자 영업일)
						setlDdString_M2 = JALDETROBuzDateUtil.GetBuzDdString(txtSetlDt_value, -2);

						// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
						cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);
						
						// The trade date is moved back to 2 business days before the settlement
						// date whenever the pair is not already exactly 2 business days apart.
						if ( tdDdString != txtSetlDt_value )
						{
							txtTdDt.Text = setlDdString_M2;
						}
						// txtTdDt_value still holds the trade date from before line 248 changed
						// it, so the button state reflects the old trade date.
						if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
						{
							btnEtrns.IsEnabled = false;
						}
						else
						{
							btnEtrns.IsEnabled = true;
						}
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralTxtSetlDt_LostFocus(string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			return GeneralTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralTxtSetlDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt;
			txtSetlDt_value = txtSetlDt;

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				// If the trade date text is invalid, the settlement date is still accepted, and
				// the pair is returned without realignment.
				if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
				{
					// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
					tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

					// 결제일자에 -2를 더한 결과 (결제일자 영업일)
					setlDdString_M2 = JALDETROBuzDateUtil.GetBuzDdString(txtSetlDt_value, -2);

					// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
					cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);
					
					if ( tdDdString != txtSetlDt_value )
					{
						txtTdDt = setlDdString_M2;
					}
					// Uses the trade date as passed in, not the value that may have been replaced
					// at line 330.
					if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
					{
						btnEtrns.IsEnabled = false;
					}
					else
					{
						btnEtrns.IsEnabled = true;
					}
				}
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtTdDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			GeneralTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtTdDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			/* 4 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-",""); 
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt.Text = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
				} 
				else 
				{
					// Overloads without btnEtrns realign the dates but leave every button alone.
					if ( tdDdString != txtSetlDt_value )
					{
						txtSetlDt.Text = tdDdString;
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralTxtTdDt_LostFocus(string txtTdDt, string txtSetlDt)
		{
			return GeneralTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralTxtTdDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt)
		{
			/* 4 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt; 
			txtSetlDt_value = txtSetlDt;

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				
				if ( tdDdString != txtSetlDt_value )
				{
					txtSetlDt = tdDdString;
				}				
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}		
		
		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtSetlDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			GeneralTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralTxtSetlDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-","");
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt.Text = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
				} 
				else 
				{
					if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
					{
						// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
						tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

						// 결제일자에 -2를 더한 결과 (결제일자 영업일)
						setlDdString_M2 = JALDETROBuzDateUtil.GetBuzDdString(txtSetlDt_value, -2);

						// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
						cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);
						
						if ( tdDdString != txtSetlDt_value )
						{
							txtTdDt.Text = setlDdString_M2;
						}
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralTxtSetlDt_LostFocus(string txtTdDt, string txtSetlDt)
		{
			return GeneralTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralTxtSetlDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt;
			txtSetlDt_value = txtSetlDt;

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = JALDETROBuzDateUtil.GetBuzDdString();
					txtSetlDt = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
				{
					// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
					tdDdString = JALDETROBuzDateUtil.GetBuzDdString(txtTdDt_value, 2);

					// 결제일자에 -2를 더한 결과 (결제일자 영업일)
					setlDdString_M2 = JALDETROBuzDateUtil.GetBuzDdString(txtSetlDt_value, -2);

					// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
					cyStdDatebf3Days = JALDETROBuzDateUtil.GetBuzDdString(JALDETROBuzDateUtil.GetBuzDdString(), -3);
					
					if ( tdDdString != txtSetlDt_value )
					{
						txtTdDt = setlDdString_M2;
					}					
				}
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}
		#endregion

		#region 메서드 : 담보권 설정 관련 영업일 계산 공통 로직
		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			GeneralSecTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-",""); 
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			// The Sec variants take today from BSSDateUtil and check business days with
			// BuzDateType.Holiday, not with the JALDETROBuzDateUtil defaults used above.
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);

				// A trade date that fails the Holiday-type check resets the pair to today and
				// today plus 2 business days.
				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = cyStdDate;
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
				} 
				else 
				{
					if ( tdDdString != txtSetlDt_value )
					{
						txtSetlDt.Text = tdDdString;
					}
					if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
					{
						btnEtrns.IsEnabled = false;
					}
					else
					{
						btnEtrns.IsEnabled = true;
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralSecTxtTdDt_LostFocus(string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			return GeneralSecTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralSecTxtTdDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt; 
			txtSetlDt_value = txtSetlDt;
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = cyStdDate;
					txtSetlDt = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				
				if ( tdDdString != txtSetlDt_value )
				{
					txtSetlDt = tdDdString;
				}
				if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
				{
					btnEtrns.IsEnabled = false;
				}
				else
				{
					btnEtrns.IsEnabled = true;
				}				
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}


		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			GeneralSecTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 6 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */
			txtTdDt_value = txtTdDt.Text.Replace("-","");
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			// When the settlement date fails the check, the trade date is also reset, not just the
			// settlement date.
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = cyStdDate;
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
				} 
				else 
				{
					if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
					{
						// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
						tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

						// 결제일자에 -2를 더한 결과 (결제일자 영업일)
						setlDdString_M2 = BSSDateUtil.GetBuzDdString(txtSetlDt_value, -2);

						// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
						cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);
						
						if ( tdDdString != txtSetlDt_value )
						{
							txtTdDt.Text = setlDdString_M2;
						}
						if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
						{
							btnEtrns.IsEnabled = false;
						}
						else
						{
							btnEtrns.IsEnabled = true;
						}
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralSecTxtSetlDt_LostFocus(string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			return GeneralSecTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt, btnEtrns);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralSecTxtSetlDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt, JALDETROButtonCommit btnEtrns)
		{
			/* 6 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt;
			txtSetlDt_value = txtSetlDt;
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = cyStdDate;
					txtSetlDt = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
				{
					// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
					tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

					// 결제일자에 -2를 더한 결과 (결제일자 영업일)
					setlDdString_M2 = BSSDateUtil.GetBuzDdString(txtSetlDt_value, -2);

					// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
					cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);
					
					if ( tdDdString != txtSetlDt_value )
					{
						txtTdDt = setlDdString_M2;
					}
					if (int.Parse(txtTdDt_value) <= int.Parse(cyStdDatebf3Days))
					{
						btnEtrns.IsEnabled = false;
					}
					else
					{
						btnEtrns.IsEnabled = true;
					}
				}
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			GeneralSecTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-",""); 
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = cyStdDate;
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
				} 
				else 
				{
					if ( tdDdString != txtSetlDt_value )
					{
						txtSetlDt.Text = tdDdString;
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralSecTxtTdDt_LostFocus(string txtTdDt, string txtSetlDt)
		{
			return GeneralSecTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string [] GeneralSecTxtTdDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt; 
			txtSetlDt_value = txtSetlDt;
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = cyStdDate;
					txtSetlDt = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				
				if ( tdDdString != txtSetlDt_value )
				{
					txtSetlDt = tdDdString;
				}				
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}		
		
		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			GeneralSecTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt)
		{
			/* 6 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-","");
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt.Text = cyStdDate;
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
				} 
				else 
				{
					if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
					{
						// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
						tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

						// 결제일자에 -2를 더한 결과 (결제일자 영업일)
						setlDdString_M2 = BSSDateUtil.GetBuzDdString(txtSetlDt_value, -2);

						// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
						cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);
						
						if ( tdDdString != txtSetlDt_value )
						{
							txtTdDt.Text = setlDdString_M2;
						}
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralSecTxtSetlDt_LostFocus(string txtTdDt, string txtSetlDt)
		{
			return GeneralSecTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static string[] GeneralSecTxtSetlDt_LostFocus(DependencyObject parentObj, string txtTdDt, string txtSetlDt)
		{
			/* 6 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			/* 반환 string 배열 START */
			string [] retArrayString = new string[2];
			/* 반환 string 배열 END */
			txtTdDt_value = txtTdDt;
			txtSetlDt_value = txtSetlDt;
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					txtTdDt = cyStdDate;
					txtSetlDt = BSSDateUtil.GetBuzDdString(cyStdDate, 2);
					retArrayString[0] = txtTdDt; 
					retArrayString[1] = txtSetlDt; 					
					return retArrayString;
				} 
				if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
				{
					// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
					tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

					// 결제일자에 -2를 더한 결과 (결제일자 영업일)
					setlDdString_M2 = BSSDateUtil.GetBuzDdString(txtSetlDt_value, -2);

					// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
					cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);
					
					if ( tdDdString != txtSetlDt_value )
					{
						txtTdDt = setlDdString_M2;
					}					
				}
			}
			#endregion 

			retArrayString[0] = txtTdDt; 
			retArrayString[1] = txtSetlDt; 
			return retArrayString;
		}
		#endregion

		#region [입력 거래일 체크 메서드]
		/// <summary>
		/// Same check without an owner window for the message box.
		/// </summary>
		public static void checkInputAltDt(string inputType, string bizStd, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int termDd)
		{
			checkInputAltDt(null, inputType, bizStd, txtTdDt, txtSetlDt, termDd);
		}

		public static void checkInputAltDt(DependencyObject parentObj, string inputType, string bizStd, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int termDd)
		{
			string curTdDtString = "";
			string curSetlDtString = "";
			string rtnDt = "";
			bool vChk = true;

			curTdDtString = txtTdDt.Text.Replace("-", "");
			curSetlDtString = txtSetlDt.Text.Replace("-", "");

			// inputType "1" means the trade date was edited. Any other value means the settlement
			// date was edited. Only the edited field is checked for being a business day.
			if ("1".Equals(inputType))
			{
				// An invalid or empty date leaves vChk true, so execution falls into the
				// realignment branch with the unparsed text.
				if (BSSDateUtil.ValidateDateFormat(curTdDtString))
				{
					if (!JALDETROBuzDateUtil.IsBuzDd(curTdDtString, BuzDateType.Holiday)) vChk = false;
				}
			}
			else
			{
				if (BSSDateUtil.ValidateDateFormat(curSetlDtString))
				{
					if (!JALDETROBuzDateUtil.IsBuzDd(curSetlDtString, BuzDateType.Holiday)) vChk = false;
				}
			}

			if (vChk == false)
			{
				JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");

				string today = BSSDateUtil.GetBuzDdString();

				// bizStd "1" anchors today as the trade date, with settlement termDd business days
				// later. Otherwise today becomes the settlement date and the trade date is termDd
				// business days from it.
				if ("1".Equals(bizStd))
				{
					txtTdDt.Text = today;
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(today, termDd);
				}
				else
				{
					txtTdDt.Text = BSSDateUtil.GetBuzDdString(today, termDd);
					txtSetlDt.Text = today;
				}
			}
			else
			{
				// As in the reset above, termDd counts from the date bizStd anchors: from the trade
				// date to the settlement date for "1", from the settlement date to the trade date otherwise.
				int setlFromTd = "1".Equals(bizStd) ? termDd : -termDd;
				if ("1".Equals(inputType))
				{
					// The settlement date is the trade date shifted by setlFromTd business days.
					// Example: bizStd "1" and termDd = 2 give trade date + 2 business days.
					rtnDt = BSSDateUtil.GetBuzDdString(curTdDtString, setlFromTd);
					if (rtnDt != curSetlDtString)
					{
						txtSetlDt.Text = rtnDt;
					}
				}
				else
				{
					// The trade date is the settlement date shifted back by setlFromTd.
					rtnDt = BSSDateUtil.GetBuzDdString(curSetlDtString, -setlFromTd);
					if (rtnDt != curTdDtString)
					{
						txtTdDt.Text = rtnDt;
					}
				}
			}
		}
		#endregion
#endif

		#region [구성원 유형] 
		/// <summary>
		/// 구성원 유형
		/// </summary>
		/// <param name="recvService">수탁사업코드</param>
		/// <param name="recvServiceRole">수탁역할코드</param>
		public static string GetOrstMemberType(string recvService, string recvServiceRole)
		{
			// An unknown pair of codes returns an empty string.
			string value = "";

			// Only service "31" with roles 02, 87, 03 and service "51" with role 80 map to a
			// member type.
			if (recvService == "31")
			{
				if( recvServiceRole =="02")
					value = "8";
				else if(recvServiceRole =="87")
					value = "9";
				else if(recvServiceRole =="03")
					value = "10";
			}
			else if(recvService == "51")
			{
				if( recvServiceRole =="80")
					value = "1";
			}

			return value;
		}

		#region GetOrstServiceCodeRoleByTdSumiObjptTpcd : 거래내용요약대상종류코드로 수탁사업코드,수탁역할코드 찾는 함수
		/// <summary>
		/// 거래내용요약대상종류코드로 수탁사업코드,수탁역할코드 찾는 함수
		/// </summary>
		/// <param name="selectedTdSumiObjCd">거래내용요약대상종류코드</param>
		/// <returns>수탁사업코드, 수탁역할코드 배열</returns>
		public static string [] GetOrstServiceCodeRoleByTdSumiObjptTpcd(string selectedTdSumiObjCd)
		{
			// Any unmatched selection returns both elements as null, not as empty strings.
			string [] retVal = new string[2];

			if (selectedTdSumiObjCd == "1")
			{
				retVal[0] = "51";
				retVal[1] = "80";
			}
			else if (selectedTdSumiObjCd == "2")
			{
				retVal[0] = "31";
				retVal[1] = "87";
			}
			else if (selectedTdSumiObjCd == "3")
			{
				retVal[0] = "31";
				retVal[1] = "03";
			}
			else if (selectedTdSumiObjCd == "4")
			{
				retVal[0] = "31";
				retVal[1] = "02";
			}

			return retVal;
		}
		#endregion

		#region GetOrstServiceCodeRoleBySetlAprovorgObjptTpcd : 결제대상기관종류코드로 수탁사업코드,수탁역할코드 찾는 함수
		/// <summary>
		/// 결제대상기관종류코드로 수탁사업코드,수탁역할코드 찾는 함수
		/// </summary>
		/// <param name="selectedSetlAprovorgObjCd">결제대상기관종류코드</param>
		/// <returns>수탁사업코드, 수탁역할코드 배열</returns>
		public static string [] GetOrstServiceCodeRoleBySetlAprovorgObjptTpcd(string selectedSetlAprovorgObjCd)
		{
			string [] retVal = new string[2];

			// Selection "1" here maps to role "83". The same selection in
			// GetOrstServiceCodeRoleByTdSumiObjptTpcd maps to "80".
			if (selectedSetlAprovorgObjCd == "1")
			{
				retVal[0] = "51";
				retVal[1] = "83";
			}
			else if (selectedSetlAprovorgObjCd == "2")
			{
				retVal[0] = "31";
				retVal[1] = "87";
			}
			else if (selectedSetlAprovorgObjCd == "3")
			{
				retVal[0] = "31";
				retVal[1] = "03";
			}
			else if (selectedSetlAprovorgObjCd == "4")
			{
				retVal[0] = "31";
				retVal[1] = "02";
			}

			return retVal;
		}
		#endregion
		#endregion

		#region GetPartrServiceCodeRoleTpcd : 참여자 조회 대상별로 수탁사업코드와 수탁역할코드를 반환받는 함수
		/// <summary>
		/// 참여자 조회 대상별로 수탁사업코드와 수탁역할코드를 반환받는 함수
		/// </summary>
		/// <param name="selectedSchObj">참여자 조회 대상별로 수탁사업코드와 수탁역할코드를 반환받는 함수</param>
		/// <returns>수탁사업코드, 수탁역할코드 배열</returns>
		public static string [] GetPartrServiceCodeRoleTpcd(string selectedSchObj)
		{
			// Unmatched keys leave both slots null. Case order has no effect because each case
			// breaks.
			string [] retVal = new string[2];

			switch(selectedSchObj)
			{
				case "1":
					retVal[0] = "51";
					retVal[1] = "80";
					break;
				case "4":
					retVal[0] = "51";
					retVal[1] = "85";
					break;
				case "5":
					retVal[0] = "51";
					retVal[1] = "89";
					break;
				case "2":
					retVal[0] = "31";
					retVal[1] = "87";
					break;
				case "3":
					retVal[0] = "31";
					retVal[1] = "03";
					break;
				case "6":
					retVal[0] = "51";
					retVal[1] = "95";
					break;
				case "7":
					retVal[0] = "51";
					retVal[1] = "94";
					break;
			}

			return retVal;
		}
		#endregion

		#region 메서드 : 종목 정보를 조회하여 시장구분 체크
		/// <summary>
		/// 종목 정보를 조회하여 시장구분 체크
		/// </summary>
		/// <param name="conditonOfSecnInfo"></param>
		/// <returns></returns>
		public static Dictionary<string, object> CheckValidationOfSecn(Dictionary<string, object> conditonOfSecnInfo)
		{
			return CheckValidationOfSecn(null, conditonOfSecnInfo);
		}

		/// <summary>
		/// 종목 정보를 조회하여 시장구분 체크
		/// </summary>
		/// <param name="conditonOfSecnInfo"></param>
		/// <returns></returns>
		public static Dictionary<string, object> CheckValidationOfSecn(DependencyObject parentObj, Dictionary<string, object> conditonOfSecnInfo)
		{
			/* 6 치변수 선언 START */
			// 반환값
			bool rtnValid = true;
			// 입력하고 난 후 입력된 시장구분
			string inputMartTpcd = "";
			// 조회한 종목구분코드(주식/채권 여부 판단 필요)
			string IssuSecnTpcd = "";
			// 조회한 상장구분코드(주식일 경우 필요)
			string ListTpcd = "";
			// 조회한 결제대상구분코드(결제일자 더하기 계산시 mapping)
			string SetlSecTpcd = "";
			// 조회한 과표대상구분코드(결제일자 더하기 계산시 mapping)
			string TaxaObjSecTpcd = "";
			// 시장구분유형과 업무서비스종목정보와의 적합 여부
			string martTypeAccordYn = "";
			// 장외매매가능여부
			string tdDdCmprTrPossYn = "";
			/* 치변수 선언 END */

			Dictionary<string, object> dicParam = new Dictionary<string, object>();

			// 입력주체에 코드를 다시 재설정
			inputMartTpcd = BSSStringUtil.StrNull(conditonOfSecnInfo["martTpcd"] as string);
			// A null result means no security matched the condition. That case returns a
			// dictionary holding only "rtnValid".
			dicParam = BSSCmmProc.GetSecnInfo(conditonOfSecnInfo);

			// 조회 여부에 따른 처리
			if (dicParam == null)
			{
				JaldetroMessageBox.Show(parentObj, Options.OK, "시장구분에 해당하는 종목이 아닙니다.\n시장구분을 다시 선택하십시요!");
				rtnValid = false;

				dicParam = new Dictionary<string, object>();
				dicParam.Add("rtnValid", rtnValid);
				
				return dicParam;
			}
			else
			{
				// 종목구분코드
				IssuSecnTpcd = BSSStringUtil.StrNull(dicParam["issuSecnTpcd"] as string);
				// 조회한 상장구분코드(주식일 경우 필요)
				ListTpcd = BSSStringUtil.StrNull(dicParam["listTpcd"] as string);
				// 조회한 결제대상구분코드(결제일자 더하기 계산시 mapping)
				SetlSecTpcd = BSSStringUtil.StrNull(dicParam["setlSecTpcd"] as string);
				// 조회한 과표대상구분코드(결제일자 더하기 계산시 mapping)
				TaxaObjSecTpcd = BSSStringUtil.StrNull(dicParam["taxaObjSecTpcd"] as string);
				// 시장구분유형과 업무서비스종목정보와의 적합 여부
				martTypeAccordYn = BSSStringUtil.StrNull(dicParam["martTypeAccordYn"] as string);
				// 장외매매가능여부
				tdDdCmprTrPossYn = BSSStringUtil.StrNull(dicParam["tdDdCmprTrPossYn"] as string);

				// 조회한 결제대상구분코드를 최종 변수에 셋함
				dicParam.Add("searchedSetlSecTpcd", SetlSecTpcd);

				// Any value other than "Y", including empty, rejects the security. Callers read
				// "rtnValid" from the returned dictionary.
				if (martTypeAccordYn == "" || martTypeAccordYn !="Y")
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "시장구분에 해당하는 종목이 아닙니다.\n시장구분을 다시 선택하십시요!");
					rtnValid = false;

					dicParam.Add("rtnValid", rtnValid);

					return dicParam;
				}
				else
				{
					dicParam.Add("rtnValid", rtnValid);

					return dicParam;
				}
			}
		}
		#endregion

		#region [인자로 코드 값을 입력 받으면 코드의 이름을 리턴하는 메서드]
		/// <summary>
		/// 내부에서 코드기준값으로 코드값을 이용하여 코드의 이름을 리턴하는 메서드
		/// </summary>
		/// <param name="codeKey">코드기준값</param>
		/// <param name="inputCode">코드값</param>
		/// <returns>코드의 이름</returns>
		public static string GetCodeValueByCode(string codeKey, string inputCode)
		{
			string rtnVal = "";
			ViewBase vb = null;
			List<CommonCodeT> ct = new List<CommonCodeT>();

			vb = new ViewBase();
			// A new ViewBase is created on every call just to reach the service locator.
			ICommonCodeProvider CCService = vb.ServiceLocator.GetInstance<ICommonCodeProvider>();

			IList<CommonCodeT> list = CCService.GetCode(codeKey);

			// Returns the description of the first code that matches exactly. With no match, or a
			// duplicate later in the list, the result is the empty string or the first entry's
			// description.
			foreach (CommonCodeT code in list)
			{
				if (inputCode == code.CodeValue)
					return code.CodeValueDescription;
			}

			return rtnVal;
		}
		#endregion

		public static JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO GetSvcCd(string schObj)
		{
			var vo = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO();

			// Unmatched keys return a VO with svcCd and svcRoleCd left at their defaults.
			switch(schObj)
			{
				case "1":
					vo.svcCd = "51";
					vo.svcRoleCd = new string[1] { "80" };
					break;
				case "2":
					vo.svcCd = "31";
					vo.svcRoleCd = new string[1] { "87" };
					break;
				case "3":
					vo.svcCd = "31";
					vo.svcRoleCd = new string[1] { "03" };
					break;
				case "4":
					vo.svcCd = "31";
					vo.svcRoleCd = new string[1] { "02" };
					break;					
			}

			return vo;
		}

#if BUZ_DATE_UTIL
		#region [결제준비일 여부 체크 함수]
		/// <summary>
		/// Returns "Y" when the settlement date in the picker equals the business day derived from
		/// the qualifying Wednesday of its month, otherwise "N".
		/// </summary>
		public static string GetPayPreparDdYn(JALDETRODateTimePicker txtSetlDt)
		{
			string setlDdStr = "";
			int weekCnt = 1;

			// 결제일 여부
			string checkValue = "N";

			setlDdStr = txtSetlDt.Text.Replace("-", "");

			// ToDateTime is an extension method that parses the stripped text. The result gives
			// the year and month to scan.
			DateTime checkDt = setlDdStr.ToDateTime();
			
			DayOfWeek dw = checkDt.DayOfWeek;			
			
			int day = checkDt.Day;
			string startDay = "";   // yyyyMMdd'의 형접근. 첫날 데이터 담아 두는 변수.
            
			DateTime firstDay = new DateTime(checkDt.Year, checkDt.Month, 1);  // 날짜 계산을 위해 해당월의 첫번째 날짜 구함.
																			           
            
			// Walks the month day by day. weekCnt starts at 1 and goes up on each Saturday, so
			// Wednesdays in the first calendar week have weekCnt 1, the next week's have 2, and so
			// on. Example: in a month starting on a Thursday, the first Wednesday falls after one
			// Saturday and counts as week 2.
			while (firstDay.Month == checkDt.Month)
			{
				// 20120130까지는 둘째/넷째 수요일되는 영업일이 결제준비일
				if (int.Parse(setlDdStr) <= 20120130 && firstDay.DayOfWeek == DayOfWeek.Wednesday && (weekCnt == 2 || weekCnt == 4))	
				{
					// ToShortDateString follows the current culture. Only '-' is stripped, so the
					// result matches setlDdStr only where the short date pattern is yyyy-MM-dd.
					startDay = firstDay.ToShortDateString().Replace("-", "");						

					// The Wednesday is passed through GetBuzDdString, so a Wednesday that is a
					// holiday compares as whatever business day that call returns for it.
					if (setlDdStr.Equals(JALDETROBuzDateUtil.GetBuzDdString(startDay)))
					{
						checkValue = "Y";
						break;
					}

					// Once the week-4 Wednesday has been checked without a match, the loop stops
					// and returns "N".
					if (weekCnt == 4)
					{
						checkValue = "N";
						break;
					}
				}
				// 20120130 이후부터는 둘째 수요일되는 영업일이 결제준비일
				else if ( int.Parse(setlDdStr) > 20120130 && firstDay.DayOfWeek == DayOfWeek.Wednesday && weekCnt == 2 )
				{
					startDay = firstDay.ToShortDateString().Replace("-", "");

					if (setlDdStr.Equals(JALDETROBuzDateUtil.GetBuzDdString(startDay)))
					{
						checkValue = "Y";
					} 
					else
					{
						checkValue = "N";
					}

					// After dates past 20120130 there is only one candidate, so the loop always
					// ends at the first week-2 Wednesday.
					break;
				}
				else
				{
					if (firstDay.DayOfWeek == DayOfWeek.Saturday)
					{
						weekCnt++;
					}
				}	
				// Every pass that does not break resets the flag, so only a matching Wednesday can
				// return "Y".
				checkValue = "N";
				firstDay = firstDay.AddDays(1);
			} // end while

			return checkValue;
		}
		#endregion

		#region [담보권 설정 관련 영업일 계산 공통 로직]
		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int returnDt)
		{
			GeneralSecTxtTdDt_LostFocus(null, txtTdDt, txtSetlDt, returnDt);
		}

		/// <summary>
		/// 거래일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtTdDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtTdDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int returnDt)
		{
			/* 5 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */

			txtTdDt_value = txtTdDt.Text.Replace("-",""); 
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
			{
				// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
				tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

				// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
				cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);

				if (!JALDETROBuzDateUtil.IsBuzDd(txtTdDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					// returnDt is the settlement offset from today. The fallback trade date sits 2
					// business days before it. Example: returnDt 3 gives today+1 and today+3.
					txtTdDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, returnDt - 2);
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, returnDt);
				} 
				else 
				{
					if ( tdDdString != txtSetlDt_value )
					{
						txtSetlDt.Text = tdDdString;
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int returnDt)
		{
			GeneralSecTxtSetlDt_LostFocus(null, txtTdDt, txtSetlDt, returnDt);
		}

		/// <summary>
		/// 결제일자 텍스트박스에 대한 로직 처리
		/// 종류 : LostFocus, TextChanged, Etc..
		/// BSSOrstBizLogic.GeneralSecTxtSetlDt_LostFocus
		/// </summary>
		/// <param name="txtTdDt">거래일자</param>
		/// <param name="txtSetlDt">결제일자</param>
		public static void GeneralSecTxtSetlDt_LostFocus(DependencyObject parentObj, JALDETRODateTimePicker txtTdDt, JALDETRODateTimePicker txtSetlDt, int returnDt)
		{
			/* 6 치변수 선언 START */
			// 거래일자
			string txtTdDt_value = ""; 
			// 결제일자
			string txtSetlDt_value = ""; 
			// 거래일자 영업일자
			string tdDdString = ""; 
			// 결제일자 영업일자 -2
			string setlDdString_M2 = ""; 
			// 당일기준 당일로부터 영업일 -3 일자
			string cyStdDatebf3Days = "";
			// 당일일자
			string cyStdDate = ""; 
			/* 치변수 선언 END */
			txtTdDt_value = txtTdDt.Text.Replace("-","");
			txtSetlDt_value = txtSetlDt.Text.Replace("-","");
			cyStdDate = BSSDateUtil.GetBuzDdString();

			#region 날짜 입력값 체크 방법 (영업일이 아닐 경우 메세지 처리)
			if (BSSDateUtil.ValidateDateFormat(txtSetlDt_value)) 
			{
				// 결제일자 영업일자 체크
				if (!JALDETROBuzDateUtil.IsBuzDd(txtSetlDt_value, BuzDateType.Holiday))
				{
					JaldetroMessageBox.Show(parentObj, Options.OK, "영업일이 아닙니다.");
					// The fallback trade date here is today + returnDt and the settlement date is
					// today + returnDt + 2, unlike the trade date variant at line 1722.
					txtTdDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, returnDt);
					txtSetlDt.Text = BSSDateUtil.GetBuzDdString(cyStdDate, returnDt + 2);
				} 
				else 
				{
					if (BSSDateUtil.ValidateDateFormat(txtTdDt_value)) 
					{
						// 평일이 공휴일일 때도 영업일이 되도록 평일 기준의 날짜를 계산한다.
						tdDdString = BSSDateUtil.GetBuzDdString(txtTdDt_value, 2);

						// 결제일자에 -2를 더한 결과 (결제일자 영업일)
						setlDdString_M2 = BSSDateUtil.GetBuzDdString(txtSetlDt_value, -2);

						// 당일기준 영업일자 -3 (DataEnable 비교 기준 날짜)
						cyStdDatebf3Days = BSSDateUtil.GetBuzDdString(cyStdDate, -3);
						
						if ( tdDdString != txtSetlDt_value )
						{
							// Realigns the trade date to 2 business days before the settlement
							// date when the gap is not already 2.
							txtTdDt.Text = setlDdString_M2;
						}
					}
				}
			}
			#endregion 
		}
		#endregion
#endif
	}
}
