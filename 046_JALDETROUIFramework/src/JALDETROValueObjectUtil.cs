using System;
using System.Reflection;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// VO helpers the business libraries share (their VoUtil hands on to these): whether two VOs
    /// hold the same values, and resetting a VO's values by their data type.
    /// </summary>
    public class JALDETROValueObjectUtil
    {
        /// <summary>
        /// True when both are null, or both are of one type and every public property holds equal
        /// values in the two.
        /// </summary>
        public static bool CompareVO(object firstVo, object secondVo)
        {
            if (firstVo == null || secondVo == null)
                return firstVo == secondVo;
            if (firstVo.GetType() != secondVo.GetType())
                return false;
            foreach (PropertyInfo p in firstVo.GetType().GetProperties())
            {
                if (p.GetIndexParameters().Length > 0)
                    continue;
                if (!object.Equals(p.GetValue(firstVo, null), p.GetValue(secondVo, null)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Int16, Int32, Int64, Double and Decimal properties become 0, String properties "";
        /// properties of other types keep their values.
        /// </summary>
        public static void InitVO(object vo)
        {
            InitVO(vo, "");
        }

        /// <summary>
        /// As InitVO(vo), with String properties set to initStr.
        /// </summary>
        public static void InitVO(object vo, string initStr)
        {
            foreach (PropertyInfo p in vo.GetType().GetProperties())
            {
                switch (p.PropertyType.Name)
                {
                    case "Int16": p.SetValue(vo, (short)0, null); break;
                    case "Int32": p.SetValue(vo, 0, null); break;
                    case "Int64": p.SetValue(vo, 0L, null); break;
                    case "Double": p.SetValue(vo, 0d, null); break;
                    case "Decimal": p.SetValue(vo, 0m, null); break;
                    case "String": p.SetValue(vo, initStr, null); break;
                }
            }
        }
    }
}
