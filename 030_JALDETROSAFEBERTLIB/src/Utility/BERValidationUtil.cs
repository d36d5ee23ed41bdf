using System;
using System.Collections;
using System.Collections.Generic;
using Cylerel.Controls;
using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.Windows;
using System.Text;

namespace JALDETRO.SAFE.BER.TLIB.Utility
{
    /// <summary>
    /// Static helpers that read each control's rules from its Uid, written as comma-separated
    /// key=value pairs such as "Name=Amount,IsRequired=Y,Max=10". The keys read here are
    /// IsRequired, Name, Min, Max, CompareTo, IsRequiredObj and IsRequiredCompareTo.
    /// </summary>
    public class BERValidationUtil
    {
        /// <summary>
        /// 객체의 하위 화면객체의 유효성 항목 리셋
        /// </summary>
        /// <param name="obj"></param>
        public static void BERValidationReset(object obj)
        {
            List<DependencyObject> stcckObjects = WpfTreeHelper.SelectObjects<DependencyObject>(obj as DependencyObject);

            foreach (DependencyObject data in stcckObjects)
            {
                // Only controls whose exact runtime type is listed are cleared. A subclass of one
                // of these controls is skipped, because GetType() is compared rather than tested
                // with "is".
                if (data.GetType() == typeof(JALDETROTextBox)
                    || data.GetType() == typeof(JALDETROMaskedTextBox)
                    || data.GetType() == typeof(JALDETROComboBox)
                    || data.GetType() == typeof(JALDETRODateTimePicker)
                    || data.GetType() == typeof(ISINSearchControl)
                    || data.GetType() == typeof(IssucoSearchControl)
#if NATION_SEARCH_CONTROL
                    || data.GetType() == typeof(NationSearchControl)
#endif
                    || data.GetType() == typeof(CommonSearchControl)
                    || data.GetType() == typeof(AccountSearchControl)
                    )
                {
                    ValidationManager.ResetArtificialValidationError(data as FrameworkElement);
                }
            }
        }

        /// <summary>
        /// 객체의 하위 화면객체의 유효성 체크
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool BERValidationChecked(object obj)
        {
            bool result = true;
            
            // Earlier errors are cleared first, so a control that now passes does not keep a
            // message from the previous check.
            BERValidationReset(obj);

            List<DependencyObject> stcckObjects = WpfTreeHelper.SelectObjects<DependencyObject>(obj as DependencyObject);

            Hashtable uidPro = new Hashtable();
            string val = "";
            string[] splicCompareTo = null;

            foreach (DependencyObject data in stcckObjects)
            {
                // Combo boxes get only the IsRequired check. Min, Max and CompareTo keys on them
                // are ignored.
                if (data.GetType() == typeof(JALDETROComboBox))
                {
                    val = BERGetValue(data);

                    // An empty Uid parses to a table without these keys, so the lookups return
                    // null and the control passes every check.
                    uidPro = BERGetUidProperty(BERGetUid(data));

                    // Any non-blank IsRequired value makes the field required, so "IsRequired=N"
                    // still requires it. Only a missing key, or a bare "IsRequired" with no value,
                    // leaves the field optional.
                    if (!BERISEmpty(uidPro["IsRequired"]))
                    {
                        if (BERISEmpty(val))
                        {
                            ValidationManager.SetArtificialValidationError(
                                data as FrameworkElement,
                                string.Format(Resources.DWSR0005, uidPro["Name"])
                                );
                        
                            result = false;
                        }
                    }
                } 
                else if (data.GetType() == typeof(JALDETROTextBox)
                    || data.GetType() == typeof(JALDETROMaskedTextBox)
                    || data.GetType() == typeof(JALDETRODateTimePicker)
                    )
                {
                    val = BERGetValue(data);

                    uidPro = BERGetUidProperty(BERGetUid(data));

                    if (!BERISEmpty(uidPro["IsRequired"]))
                    {
                        if (BERISEmpty(val))
                        {
                            ValidationManager.SetArtificialValidationError(
                                data as FrameworkElement, 
                                string.Format(Resources.DWSR0005, uidPro["Name"])
                                );

                            result = false;
                            // Each failing rule ends with continue, so a control shows at most one
                            // error: the first rule in this order that fails.
                            continue;
                        }
                    }

                    // An optional field left empty has a byte length of 0, so "Min=2" still flags
                    // it. Min and Max must be numeric text, or Convert.ToDecimal throws.
                    if (!BERISEmpty(uidPro["Min"]))
                    {
                        // Length is counted in bytes of the Korean code page, not in characters.
                        // "가나a" is 5 bytes, so Max=4 rejects it although it has only 3 characters.
                        if (BERByteLength(val) < Convert.ToDecimal(uidPro["Min"]))  
                        {
                            ValidationManager.SetArtificialValidationError(
                                data as FrameworkElement,
                                string.Format(
                                "입력값이 너무 작습니다. 최소 {0} 이상의 값이어야 합니다.[단위:Byte]", 
                                uidPro["Min"])
                                );

                            result = false;
                            continue;
                        }
                    }

                    if (!BERISEmpty(uidPro["Max"]))
                    {
                        if (BERByteLength(val) > Convert.ToDecimal(uidPro["Max"]))
                        {
                            ValidationManager.SetArtificialValidationError(
                                data as FrameworkElement,
                                string.Format(
                                "입력값이 너무 큽니다. 최대 {0} 이하의 값이어야 합니다.[단위:Byte]", 
                                uidPro["Max"])
                                );

                            result = false;
                            continue;
                        }
                    }

                    // The format is "otherControlName:OP:label", e.g. "CompareTo=txtEnd:GE:End".
                    // Fewer than three parts throws at the indexing below, and the label cannot
                    // contain ':', ',' or '='.
                    if (!BERISEmpty(uidPro["CompareTo"]))
                    {
                        // 0 : name
                        // 1 : 연산
                        // 2 : 연산0(Obj) 의 값
                        splicCompareTo = BERGetUidProperty(uidPro["CompareTo"].ToString(), ":");

                        // BERCompareTo sets the error itself. The field's Name and the label fill
                        // {0} and {1} of its message.
                        if (!BERCompareTo(obj, data, splicCompareTo[0], splicCompareTo[1], new string[] { Convert.ToString(uidPro["Name"]), splicCompareTo[2] }))
                        {
                            result = false;
                            continue;
                        }
                    }

                    if (!BERISEmpty(uidPro["IsRequiredObj"]))
                    {
                        if (BERISEmpty(val))
                        {
                            if (BERISEmpty(BERObjGetValue(obj, uidPro["IsRequiredObj"].ToString())))
                            {
                                ValidationManager.SetArtificialValidationError(
                                    data as FrameworkElement,
                                    string.Format(Resources.DWSR0005, uidPro["Name"])
                                    );

                                result = false;
                                continue;
                            }
                        }
                    }

                    // The format is "otherControlName:value". This field becomes required only
                    // when the named control's value equals that text exactly, case included. A
                    // name that matches no control compares "" instead.
                    if (!BERISEmpty(uidPro["IsRequiredCompareTo"]))
                    {
                        // 0 : 조건
                        // 1 : 조건 유형 값
                        splicCompareTo = BERGetUidProperty(uidPro["IsRequiredCompareTo"].ToString(), ":");

                        if (BERObjGetValue(obj, splicCompareTo[0]).Equals(splicCompareTo[1]))
                        {
                            if (BERISEmpty(val))
                            {
                                ValidationManager.SetArtificialValidationError(
                                    data as FrameworkElement, 
                                    string.Format(Resources.DWSR0005, uidPro["Name"])
                                    );

                                result = false;
                            }
                        }
                    }
                }
                else if (data.GetType() == typeof(ISINSearchControl))
                {
                    ISINSearchControl isin = data as ISINSearchControl;
                    // The Uid is parsed before the blank check below. An empty Uid yields no keys,
                    // so nothing is checked.
                    uidPro = BERGetUidProperty(isin.Uid);

                    if (!BERISEmpty(isin.Uid))
                    {
                         if (!BERISEmpty(uidPro["IsRequired"]))
                         {
                             // "Code" requires only the code, "Name" only the name, and any other
                             // non-blank value requires both. When both are required, only the
                             // first missing one is reported. The message uses the control's own
                             // title, not the Name key.
                             if ("Code".Equals(uidPro["IsRequired"]))
                             {
                                 if (BERISEmpty(isin.CodeValue))
                                 {
                                     ValidationManager.SetArtificialValidationError(
                                 isin,
                                 string.Format(Resources.DWSR0005, isin.CodeTitle)
                                 );

                                     result = false;
                                 }
                             }
                             else if ("Name".Equals(uidPro["IsRequired"]))
                             {
                                 if (BERISEmpty(isin.NameValue))
                                 {
                                     ValidationManager.SetArtificialValidationError(
                                 isin,
                                 string.Format(Resources.DWSR0005, isin.NameTitle)
                                 );

                                     result = false;
                                 }
                             }
                             else
                             {
                                 if (BERISEmpty(isin.CodeValue))
                                 {
                                     ValidationManager.SetArtificialValidationError(
                                 isin,
                                 string.Format(Resources.DWSR0005, isin.CodeTitle)
                                 );

                                     result = false;
                                 }
                                 else if (BERISEmpty(isin.NameValue))
                                 {
                                     ValidationManager.SetArtificialValidationError(
                                 isin,
                                 string.Format(Resources.DWSR0005, isin.NameTitle)
                                 );

                                     result = false;
                                 }
                             }
                         }
                    }
                }
                else if (data.GetType() == typeof(IssucoSearchControl))
                {
                    IssucoSearchControl issuco = data as IssucoSearchControl;
                    uidPro = BERGetUidProperty(issuco.Uid);

                    if (!BERISEmpty(issuco.Uid))
                    {
                        if (!BERISEmpty(uidPro["IsRequired"]))
                        {
                            if ("Code".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(issuco.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                issuco,
                                string.Format(Resources.DWSR0005, issuco.CodeTitle)
                                );

                                    result = false;
                                }
                            }
                            else if ("Name".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(issuco.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                issuco,
                                string.Format(Resources.DWSR0005, issuco.NameTitle)
                                );

                                    result = false;
                                }
                            }
                            else
                            {
                                if (BERISEmpty(issuco.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                issuco,
                                string.Format(Resources.DWSR0005, issuco.CodeTitle)
                                );

                                    result = false;
                                }
                                else if (BERISEmpty(issuco.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                 issuco,
                                 string.Format(Resources.DWSR0005, issuco.NameTitle)
                                 );

                                    result = false;
                                }
                            }
                        }
                    }
                }
#if NATION_SEARCH_CONTROL
                else if (data.GetType() == typeof(NationSearchControl))
                {
                    NationSearchControl nation = data as NationSearchControl;
                    uidPro = BERGetUidProperty(nation.Uid);

                    if (!BERISEmpty(nation.Uid))
                    {
                        if (!BERISEmpty(uidPro["IsRequired"]))
                        {
                            if ("Code".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(nation.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                nation,
                                string.Format(Resources.DWSR0005, nation.CodeTitle)
                                );

                                    result = false;
                                }
                            }
                            else if ("Name".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(nation.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                nation,
                                string.Format(Resources.DWSR0005, nation.NameTitle)
                                );

                                    result = false;
                                }
                            }
                            else
                            {
                                if (BERISEmpty(nation.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                nation,
                                string.Format(Resources.DWSR0005, nation.CodeTitle)
                                );

                                    result = false;
                                }
                                else if (BERISEmpty(nation.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                 nation,
                                 string.Format(Resources.DWSR0005, nation.NameTitle)
                                 );

                                    result = false;
                                }
                            }
                        }
                    }
                }
#endif
                else if (data.GetType() == typeof(CommonSearchControl))
                {
                    CommonSearchControl common = data as CommonSearchControl;
                    uidPro = BERGetUidProperty(common.Uid);

                    if (!BERISEmpty(common.Uid))
                    {
                        if (!BERISEmpty(uidPro["IsRequired"]))
                        {
                            if ("Code".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(common.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                common,
                                string.Format(Resources.DWSR0005, common.CodeTitle)
                                );

                                    result = false;
                                }
                            }
                            else if ("Name".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(common.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                common,
                                string.Format(Resources.DWSR0005, common.NameTitle)
                                );

                                    result = false;
                                }
                            }
                            else
                            {
                                if (BERISEmpty(common.CodeValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                common,
                                string.Format(Resources.DWSR0005, common.CodeTitle)
                                );

                                    result = false;
                                }
                                else if (BERISEmpty(common.NameValue))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                 common,
                                 string.Format(Resources.DWSR0005, common.NameTitle)
                                 );

                                    result = false;
                                }
                            }
                        }
                    }
                }
                else if (data.GetType() == typeof(AccountSearchControl))
                {
                    AccountSearchControl account = data as AccountSearchControl;
                    uidPro = BERGetUidProperty(account.Uid);

                    if (!BERISEmpty(account.Uid)) 
                    {
                        if (!BERISEmpty(uidPro["IsRequired"]))
                        {
                            // Unlike the other controls, only the exact text "True" makes the
                            // account required. "Y" or "true" leave it optional.
                            if ("True".Equals(uidPro["IsRequired"]))
                            {
                                if (BERISEmpty(account.CurrentAccount.Acopno))
                                {
                                    ValidationManager.SetArtificialValidationError(
                                account,
                                string.Format(Resources.DWSR0005, uidPro["Name"])
                                );

                                    result = false;
                                }
                            }
                        }
                    }
                }
            }

            // All controls are visited even after a failure, so every failing control shows its
            // error. The result is false if any control failed.
            return result;
        }

        /// <summary>
        /// Returns the text after the last occurrence of type, e.g. "C:\dir\a.txt" with "\" gives
        /// "a.txt". If type is absent the index is -1 and the whole string comes back. The +1 skips
        /// only one character, so type is expected to be a single character. Blank input gives "".
        /// </summary>
        public static string BERGetFileNm(string fileUrl, string type)
        {
            string fileNm = "";

            if (!BERISEmpty(fileUrl))
            {
                fileNm = fileUrl.Substring(
                    fileUrl.LastIndexOf(type) + 1);

            }

            return fileNm;
        }

        /// <summary>
        /// Returns the text after the first occurrence of type: "a.b.c" with "." gives "b.c". If
        /// type is absent, the whole string is returned.
        /// </summary>
        public static string BERGetLeftFileNm(string fileUrl, string type)
        {
            string fileNm = "";

            if (!BERISEmpty(fileUrl))
            {
                fileNm = fileUrl.Substring(
                    fileUrl.IndexOf(type) + 1);
            }

            return fileNm;
        }

        /// <summary>
        /// 파일명의 숫자형태 제외한 길이값이 len 보다 큰지 체크
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool BERISFileNmLength(string fileUrl, int len)
        {
            // Allows len characters plus 20 for the numeric part the name carries. With len 30,
            // names up to 50 characters pass. A blank path gives "" and passes.
            string fileNm = BERGetFileNm(fileUrl, "\\");

            // 숫자 년월일시간초밀리초20자리 
            // 20000101010101000000
            if ( fileNm.Length > len + 20 )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 값이 null 인지 확인
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool BERISEmpty(object obj)
        {
            // Whitespace-only text counts as empty. Numbers such as 0 do not, since they convert
            // to "0".
            if (obj == null)
            {
                return true;
            }
            else if (string.IsNullOrEmpty(Convert.ToString(obj).Trim()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Numeric zero, or text such as "0.00", also counts as empty. Non-blank text that is not a
        /// number makes Convert.ToDecimal throw.
        /// </summary>
        public static bool BERISEmptyZero(object obj)
        {
            if (obj == null)
            {
                return true;
            }
            else if (string.IsNullOrEmpty(Convert.ToString(obj).Trim()))
            {
                return true;
            }
            else if (Convert.ToDecimal(obj) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 문자열의 길이 반환
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int BERLength(object obj)
        {
            // Counts UTF-16 characters. Non-blank input must be a string; anything else becomes
            // null at the cast and throws.
            if (BERISEmpty(obj))
            {
                return 0;
            }
            else
            {
                return (obj as string).Length;
            }
        }

        /// <summary>
        /// 입력된 문자열의 Byte 수 반환
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int BERByteLength(object obj)
        {
            // Non-blank input must be a string, because a non-string becomes null at the cast and
            // GetByteCount throws. In this code page ASCII counts 1 byte and Hangul counts 2.
            if (BERISEmpty(obj))
            {
                return 0;
            }

            //Byte 길이 받아 오는 법
            return System.Text.Encoding.GetEncoding("ks_c_5601-1987").GetByteCount(obj as string);
        }

        /// <summary>
        /// 객체의 value 값을 가져오는 함수
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string BERGetValue(object obj)
        {
            // Returns "" for any other type, including a plain string. The date picker gives its
            // Value, not its Text, and a null Value or SelectedValue gives "". Here "is" also
            // matches subclasses, unlike the exact type tests in BERValidationChecked.
            string value = "";

            if (obj is JALDETROTextBox)
            {
                value = (obj as JALDETROTextBox).Text;
            }
            else if (obj is JALDETROMaskedTextBox)
            {
                value = Convert.ToString((obj as JALDETROMaskedTextBox).Text);
            }
            else if (obj is JALDETRODateTimePicker)
            {
                value = Convert.ToString((obj as JALDETRODateTimePicker).Value);
            }
            else if (obj is JALDETROComboBox)
            {
                value = Convert.ToString((obj as JALDETROComboBox).SelectedValue);
            }

            return value;
        }

        public static string BERObjGetValue(object obj, string arg)
        {
            // Returns the value of the first listed control (exact type) under obj whose Name
            // equals arg. It returns "" when none matches, so a missing control and an empty one
            // look the same. The date picker gives its Text here, while BERGetValue gives its
            // Value.
            List<DependencyObject> stcckObjects = WpfTreeHelper.SelectObjects<DependencyObject>(obj as DependencyObject);

            foreach (DependencyObject data in stcckObjects)
            {
                if (data.GetType() == typeof(JALDETROTextBox))
                {
                    if ((data as JALDETROTextBox).Name.Equals(arg))
                    {
                        return (data as JALDETROTextBox).Text;
                    }
                }
                else if (data.GetType() == typeof(JALDETROMaskedTextBox))
                {
                    if ((data as JALDETROMaskedTextBox).Name.Equals(arg))
                    {
                        return Convert.ToString((data as JALDETROMaskedTextBox).Text);
                    }
                }
                else if (data.GetType() == typeof(JALDETRODateTimePicker))
                {
                    if ((data as JALDETRODateTimePicker).Name.Equals(arg))
                    {
                        return Convert.ToString((data as JALDETRODateTimePicker).Text);
                    }
                }
                else if (data.GetType() == typeof(JALDETROComboBox))
                {
                    if ((data as JALDETROComboBox).Name.Equals(arg))
                    {
                        return Convert.ToString((data as JALDETROComboBox).SelectedValue);
                    }
                }
            }

            return "";
        }

        public static string BERGetUid(object obj)
        {
            // Returns "" for types not listed, which parses to an empty rule table.
            string uid = "";

            if (obj is JALDETROTextBox)
            {
                uid = (obj as JALDETROTextBox).Uid;
            }
            else if (obj is JALDETROMaskedTextBox)
            {
                uid = (obj as JALDETROMaskedTextBox).Uid;
            }
            else if (obj is JALDETRODateTimePicker)
            {
                uid = (obj as JALDETRODateTimePicker).Uid;
            }
            else if (obj is JALDETROComboBox)
            {
                uid = (obj as JALDETROComboBox).Uid;
            }

            return uid;
        }

        /// <summary>
        /// Control Uid 정보를 Hashtable 형태로 변환
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static Hashtable BERGetUidProperty(string uid)
        {
            // Example: "Name=금액,Max=10,IsRequired" gives Name→금액, Max→10 and IsRequired→"". Keys
            // are not trimmed, so "a=1, Max=3" stores " Max", which a lookup of "Max" misses. Text
            // after a second '=' is dropped, a repeated key keeps its last value, and a null uid
            // throws.
            Hashtable uidPro = new Hashtable();
            string[] splic = null;
           
            foreach (string proper in uid.Split(new string[] { "," }, StringSplitOptions.None))
            {
                splic = proper.Split(new string[] { "=" }, StringSplitOptions.None);

                if (splic.Length > 1)
                {
                    uidPro[splic[0]] = splic[1];
                }
                else
                {
                    uidPro[splic[0]] = "";
                }
            }

            return uidPro;
        }

        /// <summary>
        /// Hashtable 을 type 을 기준으로 반환
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string[] BERGetUidProperty(string uid, string type)
        {
            // Empty parts are kept: "a::b" split on ":" gives "a", "" and "b".
            return uid.Split(new string[] {type}, StringSplitOptions.None) ;
        }

        /// <summary>
        /// A 객체에 있는 내용을 B 길이 비교함.
        /// </summary>
        /// <param name="area"></param>
        /// <param name="obj"></param>
        /// <param name="operObj"></param>
        /// <param name="op">ex) EQ(같다), NE(다르다), GT(크다), GE(크거나같다), LT(작다), LE(작거나같다)</param>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static bool BERCompareTo(object area, object obj, string operObj, string op, string[] arg) 
        {
            // Passes when either value is blank. Otherwise both must be numeric text in the
            // current culture, or Convert.ToDecimal throws, so this check suits numeric fields
            // only.
            string val = BERGetValue(obj);
            string operVal = BERObjGetValue(area, operObj);

            if (BERISEmpty(val))
            {
                return true;
            }
            else if (BERISEmpty(operVal)) 
            {
                return true;
            }
            else
            {
                decimal value = Convert.ToDecimal(val);
                decimal operVa = Convert.ToDecimal(operVal);

                // arg must hold at least two items for {0} and {1}; as a string[] it is passed as
                // the whole params array. Example: GE with 5 against 10 fails and marks obj.
                if (op == "EQ")
                {
                    if (value != operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 와 같아야 합니다.", arg)
                                );

                        return false;
                    }
                }
                else if (op == "NE") 
                {
                    if (value == operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 와 같지 않아야 합니다.", arg)
                                );

                        return false;
                    }
                }
                else if (op == "GT") 
                {
                    if (value <= operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 보다 커야 합니다.", arg)
                                );

                        return false;
                    }
                }
                else if (op == "GE") 
                {
                    if (value < operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 보다 크거나 같아야 합니다.", arg)
                                );

                        return false;
                    }
                }
                else if (op == "LT") 
                {
                    if (value >= operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 보다 작아야 합니다.", arg)
                                );

                        return false;
                    }
                }
                else if (op == "LE") 
                {
                    if (value > operVa)
                    {
                        ValidationManager.SetArtificialValidationError(
                                obj as FrameworkElement,
                                string.Format("{0} 은(는) {1} 보다 작거나 같아야 합니다.", arg)
                                );

                        return false;
                    }
                }

                // An unknown op code also passes.
                return true;
            }
        }

        public static bool BERSnmtragYN(TaskView view)
        {
            // Returns false when the user type code is empty or parses to 1 or less. A non-numeric
            // code makes Int32.Parse throw.
            if (JALDETRO.UIFramework.JALDETROUserInfoUtil.GetUserTpcd(view).Equals("") || Int32.Parse(JALDETRO.UIFramework.JALDETROUserInfoUtil.GetUserTpcd(view)) <= 1)
            {
                return false;
            }
            return true;
        }

        public static string[] SplicAcnoF6_4_2(string acno)
        {
            // Blank input gives three empty parts. Otherwise the part count follows the input:
            // "123-45-6" gives three parts, and text without '-' gives one. Check Length before
            // indexing.
            if (BERISEmpty(acno))
            {
                return new string[3] { "", "", "" };
            }
            else 
            {
                return acno.Split(new string[] { "-" }, StringSplitOptions.None); 
            }
        }
    } 
}
