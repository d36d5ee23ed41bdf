/*
 * Reflection helpers for value objects: copying same-named properties, setting string values
 * across a list, searching and rewriting string properties, checking whether a list holds another
 * item with the same value in a named field, and resetting properties to zero or empty. All
 * property lookups use the objects' run-time types, so null arguments fail at the first GetType
 * call. CompareVO and two of the InitVO overloads only pass their arguments on to
 * JALDETROValueObjectUtil. The methods keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class VoUtil
    { 
        /// <summary>
        /// A property is copied only when the target has one with the same name, exactly the same
        /// type and a setter; all others are skipped without error, so an int source and a long
        /// target are not linked.
        /// </summary>
        public static void CopyVO<S, T>(S source, ref T target)
        {
            PropertyInfo sourcePropertyInfo;
            PropertyInfo[] sourcePropertyInfoArray = source.GetType().GetProperties();

            int nArrayLength = sourcePropertyInfoArray.Length;

            for (int i = 0; i < nArrayLength; i++)
            {
                sourcePropertyInfo = sourcePropertyInfoArray[i];

                if (target.GetType().GetProperty(sourcePropertyInfo.Name) != null
                && sourcePropertyInfo.PropertyType.Equals(target.GetType().GetProperty(sourcePropertyInfo.Name).PropertyType)
                && target.GetType().GetProperty(sourcePropertyInfo.Name).CanWrite)
                    target.GetType().GetProperty(sourcePropertyInfo.Name).SetValue(target,
                                                                                 sourcePropertyInfo.GetValue(source, null),
                                                                                 null);
            }
        }

        /// <summary>
        /// Every item gets the same value; the named property must exist on each item and accept a
        /// string.
        /// </summary>
        public static void SetValueToVOList<T>(IList<T> inputVOList, string fieldName, string value)
        {
            foreach (T vo in inputVOList)
            {
                vo.GetType().GetProperty(fieldName).SetValue(vo, value, null);
            }
        }

        /// <summary>
        /// Names and values are paired by position: fields {"A","B"} with values {"1","2"} set A =
        /// "1" and B = "2" on every item, so valueArray must be at least as long as fieldNameArray.
        /// </summary>
        public static void SetValueToVOList<T>(IList<T> inputVOList, string[] fieldNameArray, string[] valueArray)
        {
            foreach (T vo in inputVOList)
            {
                int i = 0;
                foreach (string fieldName in fieldNameArray)
                {
                    vo.GetType().GetProperty(fieldName).SetValue(vo, valueArray[i], null);
                    i++;
                }
            }
        }

        public static bool Contains<S>(S source, string str)
        {
            PropertyInfo sourcePropertyInfo;
            PropertyInfo[] sourcePropertyInfoArray = source.GetType().GetProperties();

            int nArrayLength = sourcePropertyInfoArray.Length;

            for (int i = 0; i < nArrayLength; i++)
            {
                sourcePropertyInfo = sourcePropertyInfoArray[i];

                if (sourcePropertyInfo.GetValue(source, null) == null)
                    continue;
                else if (sourcePropertyInfo.PropertyType.Equals(typeof(string)))
                {
                    // This is a case-sensitive ordinal substring test over string properties only;
                    // an empty str matches as soon as one string property is non-null.
                    if (sourcePropertyInfo.GetValue(source, null).ToString().Contains(str)) return true;
                }
            }
            return false;
        }

        public static void Replace<S>(S source, string oldStr, string newStr)
        {
            PropertyInfo sourcePropertyInfo;
            PropertyInfo[] sourcePropertyInfoArray = source.GetType().GetProperties();

            int nArrayLength = sourcePropertyInfoArray.Length;
            string tmpStr;

            for (int i = 0; i < nArrayLength; i++)
            {
                sourcePropertyInfo = sourcePropertyInfoArray[i];

                if (sourcePropertyInfo.GetValue(source, null) == null)
                    continue;
                else if (sourcePropertyInfo.PropertyType.Equals(typeof(string)))
                {
                    tmpStr = sourcePropertyInfo.GetValue(source, null).ToString();
                    // string.Replace needs a non-empty oldStr, and every string property that
                    // holds a value must have a setter.
                    sourcePropertyInfo.SetValue(source, tmpStr.Replace(oldStr, newStr), null);
                }
            }
        }

        /// <summary>
        /// Defaults to backward comparison, which checks sourceVO only against the items placed
        /// before it.
        /// </summary>
        public static bool IsDuplicated<S>(S sourceVO, string fieldName, IList<S> checkObjVOList)
        {
            return IsDuplicated<S>(sourceVO, fieldName, checkObjVOList, true);
        }

        public static bool IsDuplicated<S>(S sourceVO, string fieldName, IList<S> checkObjVOList, bool backwardComparison)
        {
            string propertyValue;
            string propertyValue2;
            foreach (S obj in checkObjVOList)
            {
                //backwardComparison Parameter가 true이면 앞에서부터 중복되는 건을 찾았을 때, 나머지는 비교하지 않음.
                if (obj.Equals(sourceVO))
                {
                    // Items are recognised as sourceVO through Equals. Take field values a="1",
                    // b="2", c="1". For source c with backward comparison, a already matches and
                    // the result is true. For source a it stops at a itself and returns false.
                    // Without backward comparison, source a skips itself, passes b and matches c.
                    // A sourceVO that is not in the list is compared with every item.
                    if (backwardComparison)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }


                // The PropertyInfo comes from each item's type and is then also read from
                // sourceVO, so both are expected to share that type; an item without the named
                // property adds nothing to the check.
                PropertyInfo[] voPropertyInfos = obj.GetType().GetProperties();

                foreach (PropertyInfo propertyInfo in voPropertyInfos)
                {
                    if (propertyInfo.Name.Equals(fieldName))
                    {
                        // Items whose field value is null never count as duplicates, nor does a null
                        // value on sourceVO.
                        if (propertyInfo.GetValue(obj, null) != null)
                        {
                            propertyValue = propertyInfo.GetValue(obj, null).ToString();
                            propertyValue2 = propertyInfo.GetValue(sourceVO, null) == null ? null : propertyInfo.GetValue(sourceVO, null).ToString();
                            // Values are compared by their ToString text, so the decimals 1.0 and
                            // 1.00 do not count as equal.
                            if (propertyValue == propertyValue2)
                            {
                                return true;
                            }
                        }
                        break;
                    }
                }
            }
            return false;
        }

        public static bool CompareVO(object firstVo, object secondVo)
        {
            return JALDETROValueObjectUtil.CompareVO(firstVo, secondVo);
        }

        #region VO Init
        public static void InitVO(object vo)
        {
            JALDETROValueObjectUtil.InitVO(vo);            
        }

        public static void InitVO(object vo, string initStr)
        {
            JALDETROValueObjectUtil.InitVO(vo, initStr);
        }

        public static void InitVO(object vo, string[] exceptFields)
        {
            PropertyInfo sourcePropertyInfo;
            PropertyInfo[] sourcePropertyInfoArray = vo.GetType().GetProperties();

            int nArrayLength = sourcePropertyInfoArray.Length;

            for (int i = 0; i < nArrayLength; i++)
            {
                sourcePropertyInfo = sourcePropertyInfoArray[i];

                // exceptFields must not be null; names are matched exactly and case-sensitively.
                if (!ExistsInArray(sourcePropertyInfo.Name, exceptFields))
                {
                    // Types are matched by their simple name, so nullable numbers (named
                    // Nullable`1), bool, DateTime and all other types keep their values.
                    if (sourcePropertyInfo.PropertyType.Name.Equals("Int16"))
                    {
                        sourcePropertyInfo.SetValue(vo, short.Parse("0"), null);
                    }
                    else if (sourcePropertyInfo.PropertyType.Name.Equals("Int32"))
                    {
                        sourcePropertyInfo.SetValue(vo, int.Parse("0"), null);
                    }
                    else if (sourcePropertyInfo.PropertyType.Name.Equals("Int64"))
                    {
                        sourcePropertyInfo.SetValue(vo, long.Parse("0"), null);
                    }
                    else if (sourcePropertyInfo.PropertyType.Name.Equals("Double"))
                    {
                        sourcePropertyInfo.SetValue(vo, double.Parse("0"), null);
                    }
                    else if (sourcePropertyInfo.PropertyType.Name.Equals("Decimal"))
                    {
                        sourcePropertyInfo.SetValue(vo, decimal.Parse("0"), null);
                    }
                    else if (sourcePropertyInfo.PropertyType.Name.Equals("String"))
                    {
                        sourcePropertyInfo.SetValue(vo, "", null);
                    }
                }
            }
        }

        /// <summary>
        /// Uses ordinal case-sensitive equality; an empty array gives false.
        /// </summary>
        public static bool ExistsInArray(string searchStr, string[] strArray)
        {
            foreach (string checkStr in strArray)
            {
                if (searchStr.Equals(checkStr))
                    return true;
            }
            return false; 
        }
        #endregion

    }
}
