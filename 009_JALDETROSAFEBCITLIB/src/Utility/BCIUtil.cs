/*
 * Reflection helpers that work on the public properties of value objects, found from each object's
 * run-time type rather than its generic parameter. They copy matching properties between two
 * objects, write string values into named properties of every item in a list, and search or
 * rewrite the text of string properties. The methods keep no state and can be called in any order.
 * Each calls GetType on its arguments first, so none of them accepts null.
 */
using System.Reflection;
using System.Collections.Generic;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class BCIUtil
    {
        /// <summary>
        /// A property is copied only when the target has one with the same name, exactly the same
        /// type and a setter; any other property is skipped without error, so an int source and a
        /// long target are left alone.
        /// </summary>
        public static void CopyValueObject<S, T>(S source, ref T target)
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
        /// Names and values are paired by position: fields {"A","B"} with values {"1","2"} set A =
        /// "1" and B = "2" on every item. valueArray must be at least as long as fieldNameArray,
        /// and each named property must exist on the item and accept a string.
        /// </summary>
        public static void SetValueToVOCollection<T>(IList<T> inputVOList, string[] fieldNameArray, string[] valueArray)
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
                    // This is a case-sensitive ordinal substring test; an empty str matches as
                    // soon as any string property is non-null.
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
    }
}
