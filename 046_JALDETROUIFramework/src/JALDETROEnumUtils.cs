/*
 * Converts enum members to display text and back. A member's text is its DescriptionAttribute text
 * if it has one, and its name otherwise.
 */
using System;

namespace JALDETRO.UIFramework
{
    public class JALDETROEnumUtils
    {
        public static String stringValueOf(Enum value)
        {
            // Finds the declared field whose name equals value.ToString(); this matches when value
            // is a single declared member.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                return value.ToString();
            }
        }
        public static Object enumValueOf(String value, System.Type enumType)
        {
            String[] names = Enum.GetNames(enumType);
            foreach (String name in names)
            {
                // Each member's text is built the same way as in stringValueOf, so a member with a
                // description is matched only by that description, not by its name. The first name
                // in Enum.GetNames order that matches is returned.
                if (stringValueOf((Enum)Enum.Parse(enumType, name)).Equals(value))
                {
                    return Enum.Parse(enumType, name);
                }
            }
            // Reached when no member's text equals value, which includes a null value.
            throw new ArgumentException("The string is not a description or value of the specified enum.");
        }
    }
}
