/*
 * Static helpers for securities screens. Denomination-code tables turn a code and a count into a
 * multiplied quantity. Validators mark empty or over-long input on a WPF element and move focus to
 * it. Setup helpers fill combo boxes and account search controls based on the user's type code.
 * Department helpers ask a web service for the user's business number and choose between a
 * department and a section name. The combo helpers keep only the common codes whose parsed integer
 * value is in the user's allowed goods, and CallMgrAprv, the one instance member, opens an
 * approval dialog and returns its output.
 */
using System.Collections.Generic;
using System.Windows;
using System.Data;
using System;
using System.Collections;
using System.Text;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.SAFE.BDR.TLIB.COMN.BizNoByDeptWS;
using JALDETRO.UIFramework.Communication;
using System.Windows.Input;
namespace JALDETRO.SAFE.BDR.TLIB.BizUtility
{
    /// <summary>
    /// 증권업무 유틸
    /// </summary>
    public class BizUtil
    {
        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="Key">권종코드</param>
        /// <param name="Qty">입력수량</param>
        /// <returns>증권수량</returns>
        public static long Get_CisecStockQty(int Key, int Qty)
        {
            // Any code outside 1–13 falls through the switch and yields 0, so callers cannot tell
            // an unknown code from a zero quantity.
            long returnValue = 0;
            // Each case multiplies by a long literal, so Qty is widened before the product. Even
            // 1000000000L times int.MaxValue, about 2.1e18, fits in a long. Example: Key 4 with
            // Qty 3 gives 50 × 3 = 150.
            switch (Key)
            {
                case 1:
                    returnValue = Qty;
                    break;
                case 2:
                    returnValue = 5L * Qty;
                    break;
                case 3:
                    returnValue = 10L * Qty;
                    break;
                case 4:
                    returnValue = 50L * Qty;
                    break;
                case 5:
                    returnValue = 100L * Qty;
                    break;
                case 6:
                    returnValue = 500L * Qty;
                    break;
                case 7:
                    returnValue = 1000L * Qty;
                    break;
                case 8:
                    returnValue = 10000L * Qty;
                    break;
                case 9:
                    returnValue = 100000L * Qty;
                    break;
                case 10:
                    returnValue = 1000000L * Qty;
                    break;
                case 11:
                    returnValue = 10000000L * Qty;
                    break;
                case 12:
                    returnValue = 100000000L * Qty;
                    break;
                case 13:
                    returnValue = 1000000000L * Qty;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="Key">권종코드</param>
        /// <param name="Qty">입력수량</param>
        /// <returns>증권수량</returns>
        public static long Get_StockQty(int Key, int Qty)
        {
            // Unknown codes return 0, and so does code 0 in Get_CisecStockQty, but here code 0 has
            // its own case.
            long returnValue = 0;
            // Codes 1–8 match Get_CisecStockQty, but 9 multiplies by 3 and both 0 and 10 multiply
            // by 4, so the two tables are not interchangeable. For codes 1–10 this table agrees
            // with GetDnomGty. Example: Key 9 with Qty 2 gives 6.
            switch (Key)
            {
                case 1:
                    returnValue = Qty;
                    break;
                case 2:
                    returnValue = 5L * Qty;
                    break;
                case 3:
                    returnValue = 10L * Qty;
                    break;
                case 4:
                    returnValue = 50L * Qty;
                    break;
                case 5:
                    returnValue = 100L * Qty;
                    break;
                case 6:
                    returnValue = 500L * Qty;
                    break;
                case 7:
                    returnValue = 1000L * Qty;
                    break;
                case 8:
                    returnValue = 10000L * Qty;
                    break;
                case 9:
                    returnValue = 3L * Qty;
                    break;
                case 0:
                case 10:
                    returnValue = 4L * Qty;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="dnomCd">권종코드</param>
        /// <param name="qty">입력수량</param>
        /// <returns>증권수량</returns>
        public static long GetDnomGty(int dnomCd, int qty)
        {
            // Codes not listed, such as 0, 12 or 14, give 0.
            long returnValue = 0;
            // The factors do not rise with the code: 9 and 10 give 3 and 4 while 8 gives 10000,
            // and codes 20, 30, 40, 50 and 60 carry factors unrelated to their neighbours, so this
            // table is the only source of each factor. The largest, 1240000000L for code 30, times
            // int.MaxValue is about 2.7e18, still within long. Example: dnomCd 13 with qty 2 gives
            // 6000.
            switch (dnomCd)
            {
                case 1: returnValue = qty; break;                           //1원권
                case 2: returnValue = 5L * qty; break;                      //5원권
                case 3: returnValue = 10L * qty; break;                     //10원권
                case 4: returnValue = 50L * qty; break;                     //50원권
                case 5: returnValue = 100L * qty; break;                    //100원권
                case 6: returnValue = 500L * qty; break;                    //500원권
                case 7: returnValue = 1000L * qty; break;                   //1,000원권
                case 8: returnValue = 10000L * qty; break;                  //10,000원권
                case 9: returnValue = 3L * qty; break;                      //25,000원권
                case 10: returnValue = 4L * qty; break;                     //50,000원권
                case 11: returnValue = 1000L * qty; break;                  //1,000원권(증서)
                case 13: returnValue = 3000L * qty; break;                  //3,000원권(증서)
                case 15: returnValue = 5000L * qty; break;                  //5,000원권(증서)
                case 20: returnValue = 1160000000L * qty; break;            //1,160,000,000원권(증서)
                case 21: returnValue = 10000L * qty; break;                 //10,000원권(보통증서)
                case 23: returnValue = 30000L * qty; break;                 //30,000원권(보통증서)
                case 25: returnValue = 50000L * qty; break;                 //50,000원권(보통증서)
                case 30: returnValue = 1240000000L * qty; break;            //1,240,000,000원권(증서)
                case 31: returnValue = 100000L * qty; break;                //100,000원권(보통증서)
                case 32: returnValue = 200000L * qty; break;                //200,000원권(보통증서)
                case 33: returnValue = 300000L * qty; break;                //300,000원권(보통증서)
                case 35: returnValue = 500000L * qty; break;                //500,000원권(보통증서)
                case 40: returnValue = 330000000L * qty; break;             //330,000,000원권(증서)
                case 41: returnValue = 1000000L * qty; break;               //1,000,000원권(보통증서)
                case 45: returnValue = 5000000L * qty; break;               //5,000,000원권(보통증서)
                case 50: returnValue = 370000000L * qty; break;             //370,000,000원권(증서)
                case 51: returnValue = 10000000L * qty; break;              //10,000,000원권(보통증서)
                case 55: returnValue = 50000000L * qty; break;              //50,000,000원권(보통증서)
                case 60: returnValue = 22000000L * qty; break;              //22,000,000원권(증서)
                case 61: returnValue = 100000000L * qty; break;             //100,000,000원권(보통증서)
                case 64: returnValue = 400000000L * qty; break;             //400,000,000원권(보통증서)
                case 65: returnValue = 500000000L * qty; break;             //500,000,000원권(보통증서)
                case 71: returnValue = 1000000000L * qty; break;            //1,000,000,000원권(증서)
            }
            return returnValue;
        }

        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="dnomCd">권종코드</param>
        /// <param name="qty">입력수량</param>
        /// <returns>증권수량</returns>
        public static long GetDnomGty(string dnomCd, int qty)
        {
            // Int32.Parse throws ArgumentNullException on null and FormatException on non-numeric
            // text. Leading zeros are accepted, so "05" maps to code 5.
            return GetDnomGty(Int32.Parse(dnomCd), qty);
        }

        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="dnomCd">권종코드</param>
        /// <returns>증권수량</returns>
        public static long GetDnomGty(string dnomCd)
        {
            // With a quantity of 1 the per-unit factor itself is returned; for example "21" gives
            // 10000.
            return GetDnomGty(Int32.Parse(dnomCd), 1);
        }

        /// <summary>
        /// 권종코드에 대한 
        /// 증권 수량 반환
        /// </summary>
        /// <param name="dnomCd">권종코드</param>
        /// <returns>증권수량</returns>
        public static long GetDnomGty(int dnomCd)
        {
            // Same as the string overload without parsing; for example 8 gives 10000.
            return GetDnomGty(dnomCd, 1);
        }

        /// <summary>
        /// 공2 공200 처리2부 처리2부서 잘못설정된 내역을 321200 서비스지원부(검증업무 시스템 보안성 심의 승인에 따른 거래지원부에서 서비스지원부로 부서 변경)
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static string Get_DeptNo(TaskView view)
        {
            // The value comes from GetDeptno, so it is the bizNo returned by the department web
            // service, not the raw session department code.
            string deptNo = GetDeptno(view);
            //공2 공200 처리2부 처리2부서 잘못설정된 내역을 (검증업무 시스템 보안성 심의 승인에 따른 거래지원부에서 서비스지원부로 부서 변경)
            if (!"151200".Equals(deptNo) && !"310000".Equals(deptNo) && !"310100".Equals(deptNo) && !"310200".Equals(deptNo) && !"310300".Equals(deptNo) && !"310400".Equals(deptNo))
            {
                // Anything outside the six accepted codes is replaced here, including a null or
                // empty result from the service, so the method never returns null.
                deptNo = "151200";
            }
            return deptNo;
        }

        /// <summary>
        /// 입력 된 증권번호에 대한 Validation Check
        /// </summary>
        /// <param name="element">Validation Check Control</param>
        /// <param name="isin"></param>
        /// <returns>ture or false</returns>
        public static bool ISIN_Validation(FrameworkElement element, string isin)
        {
            // True means the code is missing and the error marker was set. This is the reverse of
            // ValidationCheck, where true means the input passed. A string of spaces counts as
            // entered.
            if (isin == null || string.Empty.Equals(isin))
            {
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, "종목번호를 입력해 주십시요");
                return true;
            }
            else
            {
                // Clearing here removes a marker left by an earlier failed check on the same
                // element.
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
                return false;
            }
        }

        /// <summary>
        /// 필수 Validation Check
        /// </summary>
        /// <param name="value">입력 값</param>
        /// <param name="element">Validation Check Control</param>
        /// <param name="mes">Validation Message 설정</param>
        /// <returns>ture or false</returns>
        public static bool ValidationCheck(string value, FrameworkElement element, string mes)
        {
            // The opening reset clears any stale marker, so only the outcome of this call remains
            // on the element.
            Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);

            if (string.IsNullOrEmpty(value))
            {
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, string.Format(Resources.DEPO0014, mes));
            }
            else
            {
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
            }

            // Marking and reporting are separate steps. The marker above is set first, then a
            // warning box shows the same formatted message and focus moves to the element before
            // false is returned.
            if (string.IsNullOrEmpty(value))
            {
                JaldetroMessageBox.Show(element, JaldetroMessageBoxButton.OK, Options.FadeIn, string.Format(Resources.DEPO0014, mes), MessageBoxType.Warning);
                element.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 필수 Validation Check
        /// </summary>
        /// <param name="value">입력 값</param>
        /// <param name="element">Validation Check Control</param>
        /// <param name="mes">Validation Message 설정</param>
        /// <returns>ture or false</returns>
        public static bool ValidationCheck(string value, FrameworkElement element, string mes, int len)
        {
            // Emptiness is tested before length, so an empty value fails with the required-field
            // message and never reaches the byte-length test.
            Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);

            if (string.IsNullOrEmpty(value))
            {
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, string.Format(Resources.DEPO0014, mes));
            }
            else
            {
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
            }

            if (string.IsNullOrEmpty(value))
            {
                JaldetroMessageBox.Show(element, JaldetroMessageBoxButton.OK, Options.FadeIn, string.Format(Resources.DEPO0014, mes), MessageBoxType.Warning);
                element.Focus();
                return false;
            }

            //길이체크
            if (GetByteLen(value) > len)
            {
                // Length is measured in encoded bytes, not characters. With len 4, "가나" at 2 bytes
                // per syllable passes at 4 bytes, while "가나A" at 5 bytes fails.
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, string.Format(Resources.DPKP0013, mes, len));
            }
            else
            {
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
            }

            // On overflow the user gets a warning box and focus before false is returned. A value
            // within the limit leaves the marker cleared and returns true.
            if (GetByteLen(value) > len)
            {
                JaldetroMessageBox.Show(element, JaldetroMessageBoxButton.OK, Options.FadeIn, string.Format(Resources.DPKP0013, mes), MessageBoxType.Warning);
                element.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 길이 Validation Check
        /// </summary>
        /// <param name="value">입력 값</param>
        /// <param name="element">Validation Check Control</param>
        /// <param name="mes">Validation Message 설정</param>
        /// <returns>ture or false</returns>
        public static bool LengthCheck(string value, FrameworkElement element, string mes, int len)
        {
            // Unlike ValidationCheck, there is no emptiness test here. Null or empty text measures
            // 0 bytes and passes for any len of 0 or more. A failure only sets the marker and
            // moves focus, with no message box.
            Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);

            //길이체크
            if (GetByteLen(value) > len)
            {
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, string.Format(Resources.DPKP0013, mes, len));
            }
            else
            {
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
            }

            if (GetByteLen(value) > len)
            {
                Cylerel.Controls.Validation.ValidationManager.SetArtificialValidationError(element, string.Format(Resources.DPKP0013, mes, len));
                element.Focus();
                return false;
            }
            else
            {
                Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(element);
            }

            return true;

        }

        /// <summary>
        /// 입력된 문자열의 바이트 길이를 반환한다.  
        /// </summary>
        /// <param name="str">문자열</param>
        public static int GetByteLen(string str)
        {
            // Code page 51949 is EUC-KR, where Korean syllables take two bytes and ASCII
            // characters one, so the result differs from string.Length for Korean text. The
            // encodings are fetched even when the input turns out to be empty.
            Encoding enc_Kor = Encoding.GetEncoding(51949);
            Encoding enc_Uni = Encoding.Unicode;

            if (string.IsNullOrEmpty(str) == true)
            {
                return 0;
            }
            else
            {
                //utf-8 to ansi byte length
                int nLen = 0;

                // The string is encoded as UTF-16 and then converted to EUC-KR. Characters EUC-KR
                // cannot represent go through the encoding's default replacement fallback.
                // Example: "한A" gives 2 + 1 = 3.
                byte[] uniByte = enc_Uni.GetBytes(str);
                byte[] korByte = Encoding.Convert(enc_Uni, enc_Kor, uniByte);
                nLen = korByte.Length;

                return nLen;
            }
        }

        /// <summary>
        /// 유저구분으로 사용가능한 증권종류 설정
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <param name="combos">사용가능한 증권종류를 가져오는 Control</param>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos, string CodeID)
        {
            // User type "1" takes its goods from GetGoodsForDtailBizdiv; any other value,
            // including null, uses GetGoodsForServiceRole.
            string userTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            IApplication app = Application.Current as IApplication;
            // Without an IApplication host the method returns before touching any combo, leaving
            // them all unconfigured.
            if (app == null)
                return;
            var codeProvider = app.ServiceLocator.GetInstance<ICommonCodeProvider>();


            IList<CommonCodeT> codeList = codeProvider.GetCode(CodeID);
            CommonCodeTCollection goodsForUser = null;
            //Session Deptno가 있을경우 사용가능업무 코드를 사용한다.
            if ("1".Equals(userTpcd))
            {
                goodsForUser = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(view);
            }
            else
            {
                //TB_UBSV_SVCROLE_DTAILBIZDIV 테이블 조회하여 서비스 구분코드를 Mapping 시킨다.
                //위수탁 은 사용가능한 업무코드를 사용한다
                goodsForUser = JALDETROUserInfoUtil.GetGoodsForServiceRole(view);
            }

            // Allowed codes are kept as parsed integers so that "021" and "21" count as the same
            // code. int.Parse throws on any non-numeric CodeValue in either list.
            Dictionary<int, bool> goodSet = new Dictionary<int, bool>();

            foreach (CommonCodeT code in goodsForUser)
            {

                // Repeated codes in the allowed list are skipped, which avoids a duplicate-key
                // exception from Add.
                if (!goodSet.ContainsKey(int.Parse(code.CodeValue)))
                {
                    goodSet.Add(int.Parse(code.CodeValue), true);
                    // Allowing code 21 always also allows 121, even if 121 was already present
                    // because the list holds 121 before 21.
                    if (int.Parse(code.CodeValue) == 21)
                    {
                        goodSet[121] = true;
                    }
                }
            }

            CommonCodeTCollection commoneCollection = new CommonCodeTCollection();
            // The filter keeps the order of codeList, not of the allowed list, and drops codes the
            // user may not use.
            foreach (CommonCodeT code in codeList)
            {
                if (goodSet.ContainsKey(int.Parse(code.CodeValue)))
                {
                    commoneCollection.Add(code);
                }
            }

            // Every combo is bound to the same filtered collection instance, so all of them show
            // identical items.
            for (int i = 0; i < combos.Length; i++)
            {
                JALDETROComboBox combo = combos[i];
                combo.DisplayMemberPath = "CodeValueDescription";
                combo.SelectedValuePath = "CodeValue";
                // When nothing survives the filter, the combo's existing ItemsSource and selection
                // are left as they were; only the display and value paths are set.
                if (commoneCollection.Count > 0)
                {
                    combo.ItemsSource = commoneCollection;
                    combo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 유저구분으로 사용가능한 증권종류 설정
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <param name="combos">사용가능한 증권종류를 가져오는 Control</param>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos, string CodeID)
        {
            // Wraps the single combo in an array so the filtering logic stays in one method.
            setUserComboSecType(view, new JALDETROComboBox[] { combos }, CodeID);
        }

        /// <summary>
        /// 유저구분으로 사용가능한 증권종류 설정
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <param name="combos">사용가능한 증권종류를 가져오는 Control</param>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos)
        {
            // This overload builds the same allowed-code set as the CodeID overload. Each combo
            // supplies its own code ID through the attached CommonCode.CodeIDProperty.
            string userTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            CommonCodeTCollection goodsForUser = null;
            //Session Deptno가 있을경우 사용가능업무 코드를 사용한다.
            if ("1".Equals(userTpcd))
            {
                goodsForUser = JALDETROUserInfoUtil.GetGoodsForDtailBizdiv(view);
            }
            else
            {
                //TB_UBSV_SVCROLE_DTAILBIZDIV 테이블 조회하여 서비스 구분코드를 Mapping 시킨다.
                //위수탁 은 사용가능한 업무코드를 사용한다
                goodsForUser = JALDETROUserInfoUtil.GetGoodsForServiceRole(view);
            }

            Dictionary<int, bool> goodSet = new Dictionary<int, bool>();
            foreach (CommonCodeT code in goodsForUser)
            {
                if (!goodSet.ContainsKey(int.Parse(code.CodeValue)))
                {
                    goodSet.Add(int.Parse(code.CodeValue), true);
                    if (int.Parse(code.CodeValue) == 21)
                    {
                        goodSet[121] = true;
                    }
                }
            }

            // Here the host check comes after the user's goods are fetched, so those lookups still
            // run when there is no IApplication.
            IApplication app = Application.Current as IApplication;
            if (app == null)
                return;
            var codeProvider = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> codeList = null;
            CommonCodeTCollection commoneCollection = null;
            for (int i = 0; i < combos.Length; i++)
            {

                JALDETROComboBox combo = combos[i];

                combo.DisplayMemberPath = "CodeValueDescription";
                combo.SelectedValuePath = "CodeValue";

                String CodeID = combo.GetValue(CommonCode.CodeIDProperty) as string;
                codeList = codeProvider.GetCode(CodeID);
                // A fresh collection is built per combo because each combo may use a different
                // code ID.
                commoneCollection = new CommonCodeTCollection();
                foreach (CommonCodeT code in codeList)
                {
                    if (goodSet.ContainsKey(int.Parse(code.CodeValue)))
                    {
                        commoneCollection.Add(code);
                    }
                }

                if (commoneCollection.Count > 0)
                {
                    combo.ItemsSource = commoneCollection;
                    combo.SelectedIndex = 0;
                }
                else
                {
                    // An empty result is still assigned here, so old items are replaced. The
                    // CodeID overload instead leaves the previous items in place.
                    combo.ItemsSource = commoneCollection;
                    //사용할수 있는 증권이 없을 경우 
                    //콤보가 비어있게 된다.
                }
            }
        }

        /// <summary>
        /// 유저구분으로 사용가능한 증권종류 설정
        /// </summary>
        /// <param name="view">TaskView</param>
        /// <param name="combos">사용가능한 증권종류를 가져오는 Control</param>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos)
        {
            setUserComboSecType(view, new JALDETROComboBox[] { combos });
        }

        public static void setUserAcccount(string userTpcd, AccountSearchControl depoAc, TaskView view, string service, string serviceRole, string onlyAccacd, string aboliAcIncluYn)
        {
            // Only type "2" searches a fixed account list; every other value, including null,
            // takes the unspecified-search branch.
            if ("2".Equals(userTpcd))  //회원
            {
                //계좌 조회
                depoAc.SearchSpecificAccount = true;
                // service and serviceRole pass straight to the user-info lookup; the shorter
                // overloads send empty strings.
                var accounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, service, serviceRole);


                if (string.IsNullOrEmpty(onlyAccacd))
                {
                    depoAc.SpecificAccounts = accounts;
                }
                else
                {
                    AccountTCollection col = new AccountTCollection();
                    foreach (AccountT actItem in accounts)
                    {
                        // Filtering is a substring test on the raw onlyAccacd string, not a split
                        // on commas. "71,72" keeps accounts whose Accacd is "71" or "72", and also
                        // any Accacd that occurs anywhere inside the string.
                        if (onlyAccacd.Contains(actItem.Accacd))
                        {
                            col.Add(actItem);
                        }
                    }
                    depoAc.SpecificAccounts = col;
                }
            }
            else
            {   //비회원
                depoAc.SearchSpecificAccount = false;
                CmmUbAcListSchCondiVO input = new CmmUbAcListSchCondiVO();
                if (string.IsNullOrEmpty(onlyAccacd))
                {
                    // With no filter given, the search is limited to the account codes 71, 72 and
                    // 73, passed as one comma-separated string.
                    input.accacd = "71,72,73";
                }
                else
                {
                    input.accacd = onlyAccacd;
                }
                input.aboliAcIncluYn = aboliAcIncluYn;//폐지계좌 포함 여부

                // A new search service carrying the current conditions is assigned on each call,
                // replacing any earlier one on the control.
                depoAc.AccountSearchService = new UnspecificAccountSearchService() { requestCondiVO = input };
            }

        }


        public static void setUserAcccount(string userTpcd, AccountSearchControl depoAc, TaskView view, string service, string serviceRole, string onlyAccacd)
        {
            // Defaults aboliAcIncluYn to "Y".
            setUserAcccount(userTpcd, depoAc, view, service, serviceRole, onlyAccacd, "Y");
        }

        public static void setUserAcccount(string userTpcd, AccountSearchControl depoAc, TaskView view, string service,String serviceRole) {

            // An empty onlyAccacd means no filtering for type "2" and the default account codes
            // for every other type.
            setUserAcccount(userTpcd, depoAc, view, service, serviceRole, "", "Y");
        }

        /// <summary>
        /// 유저구분에 따라 계좌 조회 조건을 설정한다.
        /// </summary>
        /// <param name="view">TaskView</param>
        public static void setUserAcccount(string userTpcd, AccountSearchControl depoAc, TaskView view)
        {
            // Sends empty service and role strings to the specific-account lookup, plus the same
            // defaults as the overload above.
            setUserAcccount(userTpcd, depoAc, view, "", "", "", "Y");
        }

        /// <summary>
        /// 유저구의 부서 코드를 가져온다.
        /// </summary>
        /// <param name="view">TaskView</param>
        public static string GetDeptno(TaskView view)
        {
            // The request carries the session user's department and section numbers.
            BizNoByDeptSchCondiVO ub01Condition = new BizNoByDeptSchCondiVO();
            ub01Condition.deptNo = JALDETROUserInfoUtil.GetDeptno(view); //부서 코드
            ub01Condition.sectNo = JALDETROUserInfoUtil.GetSectno(view); //섹션 코드

            // The proxy is disposed when the using block ends, after bizNo has been read. A null
            // response would throw a NullReferenceException at bizVO.bizNo.
            using (COMNBizNoByDeptWSPortTypeClient client = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS"))
            {
                BizNoByDeptVO bizVO = client.retrieveBizInfoByDept(ub01Condition);
                // The result is the service's bizNo for that department and section, which
                // Get_DeptNo then restricts to its accepted list.
                return bizVO.bizNo;
            }
        }

        /// <summary>
        /// 유저구의 부서 명칭을 가져온다.
        /// </summary>
        /// <param name="view">TaskView</param>
        public static string GetDeptnm(TaskView view)
        {
            string sectno = JALDETROUserInfoUtil.GetSectno(view); //섹션 코드
            string deptno = JALDETROUserInfoUtil.GetDeptno(view); //부서 코드
            string deptnm = JALDETROUserInfoUtil.GetDeptNm(view); //부서 명칭
            string sectnm = JALDETROUserInfoUtil.GetSectNm(view); //섹션 명칭

            // Only departments 310000 and 310400 may show a section name; for every other
            // department the department name is returned.
            if (BDRUtil.isExist(new string[] { "310000", "310400" }, deptno))
            {
                // The section name replaces the department name only when the section number is
                // set and differs from the department number. For example, department 310400 with
                // section 310410 returns the section name, while section 310400 keeps the
                // department name.
                if (BDRUtil.isNotEmpty(sectno) && !(deptno.Equals(sectno)))
                {
                    deptnm = sectnm;
                }
            }

            return deptnm;

        }

        /// <summary>
        /// Unlike the other helpers this is an instance method, so callers need a BizUtil object.
        /// </summary>
        public ArrayList CallMgrAprv(TaskView view, String yn)
        {
            ArrayList returnVal = null;

            ArrayList param = new ArrayList();
            // The yn flag is the only dialog input, passed as the first ArrayList element.
            param.Add(yn);

            var dialogParam = new DialogParameter();
            dialogParam.Input = param;
            dialogParam.Header = "책임자승인";
            dialogParam.HideOKButton = true;
            dialogParam.HideCancelButton = true;
            //승인화면 호출
            JALDETROPopupUtil.ShowDialog(view, "BCM_TRAC02026D", dialogParam, PopupSize.Small);
            // Output is read after ShowDialog returns.
            var returnedValue = dialogParam.Output;

            if (returnedValue != null)
            {
                // The exact-type comparison accepts only ArrayList itself, not a subclass. Any
                // other output, or none, makes the method return null.
                if (returnedValue.GetType() == param.GetType())
                {
                    returnVal = (ArrayList)returnedValue;
                }
            }
            return returnVal;
        }
    }
}
