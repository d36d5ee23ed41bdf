#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Reflection;
using System.ComponentModel.Composition;
using System.ServiceModel;


using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multilingual;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS;
using JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS;


#endregion


namespace JALDETRO.SAFE.BELNELOR.TLIB
{    
    /// <summary>
    /// Static helpers shared by screens; methods that take a sender expect JALDETRO controls and do
    /// nothing useful for other types.
    /// </summary>
    public class BELNELORCmnUtil
    {

        #region Public Method Area

        /// <summary>
        /// 두개의 객체가 Property 이름이 같을 경우 그 Property의 값을 복사한다.
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            // Only properties with the same name and the exact same type are copied; others are
            // left as they were on the target.
            foreach (PropertyInfo fromProperty in source.GetType().GetProperties())
            {
                if (target.GetType().GetProperty(fromProperty.Name) != null)
                {
                    if (fromProperty.PropertyType.Equals(target.GetType().GetProperty(fromProperty.Name).PropertyType))
                    {
                        target.GetType().GetProperty(fromProperty.Name).SetValue(target, fromProperty.GetValue(source, null), null);
                    }
                }
            }
        }


        /// <summary>
        /// 두개의 객체가 Property 이름이 같을 경우 그 Property의 값을 비교
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool CompValueObject<S, T>(S source, T target)
        {
            // Starts false, so a source with no public properties counts as not equal.
            bool rtvBool = false;
            foreach (PropertyInfo fromProperty in source.GetType().GetProperties())
            {
                // Every source property must exist on the target, and the first value that differs
                // ends the loop with false.
                if (object.Equals(target.GetType().GetProperty(fromProperty.Name).GetValue(target, null), fromProperty.GetValue(source, null)))
                {
                    rtvBool = true;
                }
                else
                {
                    rtvBool = false;
                    break;
                }
            }
            return rtvBool;
        }


#if BUZ_DATE_UTIL
        /// <summary>
        /// 영업일 체크하고 영업일이 아닌경우 한국에 한하여 직전 영업일로..다른 값은 현재 월로..
        /// </summary>
        /// <param name="sender"></param>
        public static void setCurrentDate(object sender)
        {
            JALDETRODateTimePicker dtpSender = sender as JALDETRODateTimePicker;
            if (dtpSender != null)
            {

                // Sets the picker to the business day returned by the date utility, not the raw
                // system date.
                dtpSender.Value = JALDETROBuzDateUtil.GetBuzDd();   // 오늘일자
            }
        }

        /// <summary>
        /// JALDETRODataTimePicker에 대해 영업일 체크를 하고 영업일이 아닌경우, 직전 영업일로 변경...
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool checkBizDate(object sender)
        {
            bool bRes = false;
            JALDETRODateTimePicker dtpSender = sender as JALDETRODateTimePicker;
            if (dtpSender != null)
            {
                DateTime sDate = (DateTime)dtpSender.Value;     // Start Date

                // 영업일 체크
                bRes = JALDETROBuzDateUtil.IsBuzDd(sDate, BuzDateType.Tradb, "KR");
                // The message is shown before the value moves back one business day, and false is
                // returned even though the picker now holds a valid date.
                if (!bRes)
                {
                    string sMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.BCAP0021, "영업일", "조회");
                    JaldetroMessageBox.Show(dtpSender, Options.Ok, sMsg, MessageBoxType.Forbid);
                    dtpSender.Value = JALDETROBuzDateUtil.GetBuzDd(sDate, -1);
                }
            }
            return bRes;
        }

#endif
        /// <summary>
        /// To값에서 From값을 뺐을 때 0보다 작은 경우 리턴값은 false
        /// </summary>
        /// <param name="fromValue">From Sender</param>
        /// <param name="toValue">To Sender</param>
        /// <returns>From값-To값 결과가 0보다 작은경우 false</returns>
        public static bool checkFormTo(object fromSender, object toSender)
        {
            // Only the two JALDETRO text box types are read; any other control leaves both values
            // empty, which passes the check.
            bool bRes = true;
            string fromValue = "";
            string toValue = "";
            long formLongValue = 0;
            long toLongValue = 0;
            string sMsg = "";

            if (fromSender is JALDETROTextBox)
            {
                JALDETROTextBox fromTextBox = fromSender as JALDETROTextBox;
                JALDETROTextBox toTextBox = toSender as JALDETROTextBox;

                fromValue = fromTextBox.Text;
                toValue = toTextBox.Text;
            }
            else if (fromSender is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox fromTextBox = fromSender as JALDETROMaskedTextBox;
                JALDETROMaskedTextBox toTextBox = toSender as JALDETROMaskedTextBox;

                fromValue = fromTextBox.Text;
                toValue = toTextBox.Text;
            }

            //둘다 공백이거나 둘다 값이 들어왔을때 실행
            if ((string.IsNullOrEmpty(fromValue) && string.IsNullOrEmpty(toValue))
                || (!string.IsNullOrEmpty(fromValue) && !string.IsNullOrEmpty(toValue)))
            {

                // Both empty means no range was entered, so it passes without a message.
                if (string.IsNullOrEmpty(fromValue) && string.IsNullOrEmpty(toValue))
                {
                    bRes = true;
                    return bRes;
                }

                // Compared as numbers, so "007" and "7" are equal, and equal values pass.
                formLongValue = Convert.ToInt64(fromValue);
                toLongValue = Convert.ToInt64(toValue);

                if (formLongValue > toLongValue)
                {
                    sMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.XBCB0011);
                    bRes = false;
                }
                else
                {
                    bRes = true;
                }
            }
            else//둘중 하나만 값이 들어 왔을때 실행
            {
                // Only one side was entered; the message names the missing side (start or end
                // number).
                if (string.IsNullOrEmpty(fromValue))
                {
                    sMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.BCAP0013, "시작번호");
                }
                else
                {
                    sMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.BCAP0013, "끝번호");
                }

                

                bRes = false;
            }

            if (!bRes)
                JaldetroMessageBox.Show(fromSender as DependencyObject, Options.Ok, sMsg, MessageBoxType.Forbid);


            return bRes;
        }

        /// <summary>
        /// textbox에얼마인지 byte수로 체크해서 수정해줌 : 소스는 frame work소스에서 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="source"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static string modifyTextBoxDataForMaxLength(object sender, string source, int maxLength, bool bMoveFocus)
        {
            JALDETROTextBox textBox = sender as JALDETROTextBox;
            string str = "";
            // Length is counted in bytes of the system default code page, not in characters.
            int byteLenoftxt = System.Text.Encoding.Default.GetByteCount(source);

            if (byteLenoftxt > maxLength)
            {
                // Cut at the byte count, then back to whole characters, e.g. maxLength 5 on three
                // characters of 2 bytes each keeps the first two characters.
                byte[] bytetxt = System.Text.Encoding.Default.GetBytes(source);
                byte[] newbytetxt = new byte[maxLength];
                System.Array.Copy(bytetxt, newbytetxt, maxLength);

                str = System.Text.Encoding.Default.GetString(newbytetxt);
                int charLen = Math.Min(str.Length, source.Length);
                while (charLen > 0 && System.Text.Encoding.Default.GetByteCount(source.Substring(0, charLen)) > maxLength)
                {
                    charLen--;
                }
                str = source.Substring(0, charLen);
                textBox.Text = str;
                // The caret moves to the end of the trimmed text only when asked.
                if(bMoveFocus)
                {
                    textBox.CaretIndex = str.Length;
                }
            }

            // Returns an empty string when the text already fits, and the text box is then left
            // unchanged.
            return str;
        }


        /// <summary>
        /// 텔레뱅킹 관리자 여부
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool isTelgAdmin(TaskView view)
        {
            string mngrUseYn = JALDETROUserInfoUtil.GetMngrUseYn(view).ToString();
            // Only an exact "Y" counts as admin.
            if (mngrUseYn != null && "Y".Equals(mngrUseYn)) { return true; }
            else { return false; }
        }



        /// <summary>
        ///  환경번수에 통합통장 유저 테이블을 결재서버 또는 운영서버에서 읽어야 하는지 판단 Y면 운영서버
        /// </summary>
        /// <returns></returns>
        public static Boolean IsOperSvr()
        {
            using (MSGMTelgWrotAndInsideSenrcvWSPortTypeClient proxy = EndpointFactory.GetProxy<MSGMTelgWrotAndInsideSenrcvWSPortTypeClient>("MSGM.TelgWrotAndInsideSenrcvWS"))
            {
                try
                {
                    MSGM.TelgWrotAndInsideSenrcvWS.DefaultVO defaultVO = new MSGM.TelgWrotAndInsideSenrcvWS.DefaultVO();
                    // Only the reply "DEV" means the approval server; any other reply, including
                    // null, is treated as the operation server.
                    string operSvr = proxy.retrieveIsOperSvr(defaultVO);

                    if ("DEV".Equals(operSvr))
                    {
                        return false;
                    }

                    return true;
                }
                catch (System.Exception e)
                {
                    // Service errors reach the caller.
                    throw e;
                }
            }

            
        }

        public static bool IsTelgCharger(TaskView view, string telgChargerSectOrDeptNoInfo)
        { 
            string sectno = JALDETROUserInfoUtil.GetSectno(view);
            string dptno = JALDETROUserInfoUtil.GetDeptno(view);

            // Expects at least four ':'-separated parts: items 0 and 2 are section numbers, items
            // 1 and 3 are department numbers.
            string[] chargerSectDpt = telgChargerSectOrDeptNoInfo.Split(':');


            // When the user has a section number, only the section is matched and the department
            // is never checked.
            if (sectno.Length > 0) //부서번호가 있으면 팀과 부서 둘다 체크해라
            {
                if (sectno.Equals(chargerSectDpt[0]) || sectno.Equals(chargerSectDpt[2]))
                {
                    return true;
                }
            }
            else if(sectno.Length == 0 && dptno.Length > 0) //부서번호에 아무값도 없으면 팀만 체크해라
            {
                if (dptno.Equals(chargerSectDpt[1]) || dptno.Equals(chargerSectDpt[3]))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 통화코드 List가져오기
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.IList<JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdListVO>
               RetrieveCurCdInfo()
        {
            System.Collections.Generic.IList<CurCdListVO> retList = new BindingList<CurCdListVO>();
            // Uses a fresh default parameter, not one taken from a view.
            BehaviorParameterT parameter = new BehaviorParameterT();
            using (FEESIncfeeRcvpWSPortTypeClient proxy = EndpointFactory.GetExtendedProxy<FEESIncfeeRcvpWSPortTypeClient_Extended>("FEES.IncfeeRcvpWS", parameter, new WaitMessageBox()))
            {
                CurCdSchCondiVO curCd = new CurCdSchCondiVO();
                CurCdListVO[] list = proxy.retrieveCurCdList(curCd);
                retList.Clear();
                String displayStr;
                for (int i = 0; i < list.Length; i++)
                {
                    // The display name becomes code plus name, e.g. "USD" and "Dollar" give
                    // "USD(Dollar)", so curNm no longer holds the bare name.
                    displayStr = list[i].curCd + "(" +  list[i].curNm + ")";
                    list[i].curNm = displayStr;
                }
                // The returned list is the service array itself, replacing the empty BindingList
                // created above.
                retList = list;
                return retList;
            }
        }

        /// <summary>
        /// 통화코드 List가져오기
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.IList<JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdListVO>
               RetrieveCurCdInfo(TaskView view)
        {
            System.Collections.Generic.IList<CurCdListVO> retList = new BindingList<CurCdListVO>();

            // Same as the overload above, but the call carries the view's service parameters.
            using (FEESIncfeeRcvpWSPortTypeClient proxy = EndpointFactory.GetExtendedProxy<FEESIncfeeRcvpWSPortTypeClient_Extended>("FEES.IncfeeRcvpWS", view.GetWSParameter(), new WaitMessageBox()))
            {


                CurCdSchCondiVO curCd = new CurCdSchCondiVO();
                CurCdListVO[] list = proxy.retrieveCurCdList(curCd);
                retList.Clear();
                String displayStr;
                for (int i = 0; i < list.Length; i++)
                {
                    displayStr = list[i].curCd + "(" + list[i].curNm + ")";
                    list[i].curNm = displayStr;
                }
                retList = list;
                return retList;
            }
        }
        #endregion

    }
}
