/*
 * Converts enum values to and from text. A value's text is its DescriptionAttribute when it has
 * one, otherwise its name. Parsing tries the descriptions first and then falls back to Enum.Parse
 * on names.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Ionic
{
    /// <summary>
    /// Has only static members; the private constructor stops instances from being created.
    /// </summary>
    internal sealed class EnumUtil
    {
        private EnumUtil() { }

        internal static string GetDescription(System.Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());
            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            // Only the first DescriptionAttribute is used.
            if (attributes.Length > 0) return attributes[0].Description;
            else return value.ToString();
        }

        internal static object Parse(Type enumType, string stringRepresentation)
        {
            return Parse(enumType, stringRepresentation, false);
        }

        /// <summary>
        /// With ignoreCase both sides are lowercased. For example, a member Foo marked
        /// [Description("bar")] parses from "BAR", and text matching no description is passed to
        /// Enum.Parse, which throws if no name matches either.
        /// </summary>
        internal static object Parse(Type enumType, string stringRepresentation, bool ignoreCase)
        {
            if (ignoreCase)
                stringRepresentation = stringRepresentation.ToLower();

            foreach (System.Enum val in System.Enum.GetValues(enumType))
            {
                string description = GetDescription(val);
                if (ignoreCase)
                    description = description.ToLower();
                if (description == stringRepresentation)
                    return val;
            }

            return System.Enum.Parse(enumType, stringRepresentation, ignoreCase);
        }
    }
}
