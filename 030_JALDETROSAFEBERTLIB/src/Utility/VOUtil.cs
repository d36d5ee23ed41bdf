/*
 * Reflection helpers for value objects that work on public properties by name, always looking them
 * up on the runtime type of the object passed rather than on the generic type parameter. Values
 * flow property to property: between two objects, from string arrays into every list item, or in
 * place when string properties are searched, rewritten or reset. IsDuplicated reads one named
 * field across a list, using the source item's position in that list to limit which items are
 * compared. The three-argument InitVO resets numbers and strings itself, using ExistsInArray for
 * exclusions, while CompareVO and the other InitVO overloads hand off to JALDETROValueObjectUtil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.Reflection;

namespace JALDETRO.SAFE.BER.TLIB.Utility
{
    public class VoUtil
    {
        /// <summary>
        /// VO -> VO로 값 복사(이름 똑같은 변수에 대한 값만 이동)
        /// </summary>
        /// <typeparam name="S">복사될 VO</typeparam>
        /// <typeparam name="T">복사할 VO</typeparam>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void CopyVO<S, T>(S source, ref T target)
        {
            System.Reflection.PropertyInfo[] pInfo = source.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in pInfo)
            {
                // A property is copied only when the target has one with the same name and exactly
                // the same type, so int to int? or int to long is skipped; the target property
                // also needs a setter.
                if (target.GetType().GetProperty(p.Name) != null && p.PropertyType.Equals(target.GetType().GetProperty(p.Name).PropertyType))
                    if (target.GetType().GetProperty(p.Name).CanWrite)
                        target.GetType().GetProperty(p.Name).SetValue(target, p.GetValue(source, null), null);
            }
        }
        public static void SetValueToVOList<T>(IList<T> inputVOList, string fieldName, string value)
        {
            foreach (T vo in inputVOList)
            {
                // Each item must have the named property and it must accept a string, since the
                // value is passed unconverted; a missing name makes GetProperty return null and
                // the call throws.
                vo.GetType().GetProperty(fieldName).SetValue(vo, value, null);
            }
        }
        public static void SetValueToVOList<T>(IList<T> inputVOList, string[] fieldNameArray, string[] valueArray)
        {
            foreach (T vo in inputVOList)
            {
                // Names and values are paired by position and i restarts at 0 for each item;
                // valueArray must be at least as long as fieldNameArray, or indexing throws.
                int i = 0;
                foreach(string fieldName in fieldNameArray)
                {
                    vo.GetType().GetProperty(fieldName).SetValue(vo, valueArray[i], null);
                    i++;
                }
            }
        }
        /// <summary>
        /// 해당 문자열이 있는지 확인(스트링만)
        /// </summary>
        /// <param name="source"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool Contains<S>(S source, string str)
        {
            System.Reflection.PropertyInfo[] pInfo = source.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in pInfo)
            {
                // Null properties are skipped, and only properties declared as string are
                // searched, with String.Contains, which is case-sensitive.
                if (p.GetValue(source, null) == null)
                    continue;
                else if (p.PropertyType.Equals(typeof(string)))
                {
                    if (p.GetValue(source, null).ToString().Contains(str))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 문자열 바꾸자(스트링만)
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <param name="source"></param>
        /// <param name="oldStr"></param>
        /// <param name="newStr"></param>
        public static void Replace<S>(S source, string oldStr, string newStr)
        {
            System.Reflection.PropertyInfo[] pInfo = source.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in pInfo)
            {
                if (p.GetValue(source, null) == null)
                    continue;
                else if (p.PropertyType.Equals(typeof(string)))
                {
                    // Every non-null string property is written back, so each needs a setter; an
                    // empty oldStr makes String.Replace throw.
                    string pStr = p.GetValue(source, null).ToString();
                    p.SetValue(source, pStr.Replace(oldStr, newStr), null);
                }
            }
        }
        public static bool IsDuplicated<S>(S sourceVO, string fieldName, IList<S> checkObjVOList)
        {
            return IsDuplicated<S>(sourceVO, fieldName, checkObjVOList, true);
        }
        public static bool IsDuplicated<S>(S sourceVO, string fieldName, IList<S> checkObjVOList, bool backwardComparison)
        {
            foreach (S vo in checkObjVOList)
            {
                // Equals locates sourceVO in the list. With backward comparison the loop stops
                // there, so only earlier items are compared; otherwise that item alone is skipped.
                // Example with fieldName x over A(x=1), B(x=2), C(x=1): source C backward finds A
                // and returns true; source A backward stops at once and returns false; source A
                // forward finds C and returns true.
                if (vo.Equals(sourceVO))
                {
                    if (backwardComparison)
                    {
                        break;
                    }
                    continue;
                }
                foreach (System.Reflection.PropertyInfo p in vo.GetType().GetProperties())
                {
                    if (p.Name.Equals(fieldName))
                    {
                        if (p.GetValue(vo, null) != null)
                        {
                            string val1 = p.GetValue(vo, null).ToString();
                            // Values are compared as strings, and an item whose value is null
                            // never matches. p is taken from the item's type but also read from
                            // sourceVO, so both should share that type.
                            string dest1 = p.GetValue(sourceVO, null) == null ? null : p.GetValue(sourceVO, null).ToString();
                            if (val1 == dest1)                                
                                return true;
                        }
                        // Once the named property is found, the rest are not scanned; an item with
                        // no property of that name is never a duplicate.
                        break;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// VO Object의 같음을 확인
        /// </summary>
        /// <param name="firstVo"></param>
        /// <param name="secondVo"></param>
        /// <returns></returns>
        public static bool CompareVO(object firstVo, object secondVo)
        {
            return JALDETROValueObjectUtil.CompareVO(firstVo, secondVo);
        }

        /// <summary>
        /// VO Object의 데이터타입에 맞추어 초기화
        /// </summary>
        /// <param name="vo"></param>
        public static void InitVO(object vo)
        {
            JALDETROValueObjectUtil.InitVO(vo);   
        }

        public static void InitVO(object vo, string initStr)
        {
            JALDETROValueObjectUtil.InitVO(vo, initStr);
        }
        

        /// <summary>
        /// VO Object의 데이터타입에 맞추어 초기화(예외필드존재)
        /// </summary>
        /// <param name="vo"></param>
        /// <param name="exceptFields"></param>
        public static void InitVO(object vo, string[] exceptFields)
        {
            System.Reflection.PropertyInfo[] voProps = vo.GetType().GetProperties();
            foreach (PropertyInfo voProp in voProps)
            {
                // exceptFields must not be null, because ExistsInArray enumerates it; names match
                // exactly, case included.
                if (!ExistsInArray(voProp.Name, exceptFields))
                {
                    // Types are matched by Type.Name, so nullable numbers (named Nullable`1),
                    // DateTime and bool keep their values. Each matched property must be writable.
                    if (voProp.PropertyType.Name.Equals("Int16"))
                    {
                        voProp.SetValue(vo, Int16.Parse("0"), null);
                    }
                    else if (voProp.PropertyType.Name.Equals("Int32"))
                    {
                        voProp.SetValue(vo, Int32.Parse("0"), null);
                    }
                    else if (voProp.PropertyType.Name.Equals("Int64"))
                    {
                        voProp.SetValue(vo, Int64.Parse("0"), null);
                    }
                    else if (voProp.PropertyType.Name.Equals("Double"))
                    {
                        voProp.SetValue(vo, Double.Parse("0"), null);
                    }
                    else if (voProp.PropertyType.Name.Equals("Decimal"))
                    {
                        voProp.SetValue(vo, Decimal.Parse("0"), null);
                    }
                    else if (voProp.PropertyType.Name.Equals("String"))
                    {
                        voProp.SetValue(vo, "", null);
                    }
                }
            }
        }

        /// <summary>
        /// 문자열이 배열에 있는지 확인
        /// </summary>
        /// <param name="searchStr"></param>
        /// <param name="strArray"></param>
        /// <returns></returns>
        public static bool ExistsInArray(string searchStr, string[] strArray)
        {
            foreach (string str in strArray)
            {
                if (searchStr.Equals(str))
                    return true;
            }
            return false;
        }
    }
}
