/*
 * Provides reflection and WPF helpers for value objects and radio panels. They make shallow
 * property copies, copy matching properties into another object, set the same string fields across
 * a list, and read the checked radio button of a panel. None keeps state; each works only on the
 * objects passed in.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework;
using System.Reflection;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    public class BSSGeneralUtil
    {
        #region 4.METHODS

        /// <summary>
        /// Needs a public parameterless constructor on the runtime type and a setter on every
        /// public property. Values are assigned as they are, so reference-type properties end up
        /// shared between the original and the copy.
        /// </summary>
        public static object CopyObject(object ob)
        {
            Type type = ob.GetType();           

            object newInstance = Activator.CreateInstance(type);

            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo p_info in properties)
            {
                p_info.SetValue(newInstance, p_info.GetValue(ob, null), null);
            }

            return newInstance;
        }

        /// <summary>
        /// Only direct children are examined. If several buttons are checked the last one wins, and
        /// no checked button gives an empty string. The value is the button's DataContext, and a
        /// null DataContext becomes an empty string.
        /// </summary>
        public static string GetRadioValue(JALDETROLeftPanel radioPanel)
        {
            string radioValue = "";

            foreach (FrameworkElement control in radioPanel.Children)
            {
                if (control is JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton)
                {
                    JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton radioButton = control as JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton;
                    if (radioButton.IsChecked == true)
                        radioValue = Convert.ToString(radioButton.DataContext);
                }
            }

            return radioValue;
        }

        /// <summary>
        /// Same lookup as above for a search group panel.
        /// </summary>
        public static string GetRadioValue(JALDETROSearchGroupPanel radioPanel)
        {
            string radioValue = "";

            foreach (FrameworkElement control in radioPanel.Children)
            {
                if (control is JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton)
                {
                    JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton radioButton = control as JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton;
                    if (radioButton.IsChecked == true)
                        radioValue = Convert.ToString(radioButton.DataContext);
                }
            }

            return radioValue;
        }

        /// <summary>
        /// Returns the checked button's Content as text instead of its DataContext.
        /// </summary>
        public static string GetRadioName(JALDETROLeftPanel radioPanel)
        {
            string radioValue = "";

            foreach (FrameworkElement control in radioPanel.Children)
            {
                if (control is JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton)
                {
                    JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton radioButton = control as JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton;
                    if (radioButton.IsChecked == true)
                        radioValue = Convert.ToString(radioButton.Content);
                }
            }

            return radioValue;
        }

        public static string GetRadioName(JALDETROSearchGroupPanel radioPanel)
        {
            string radioValue = "";

            foreach (FrameworkElement control in radioPanel.Children)
            {
                if (control is JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton)
                {
                    JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton radioButton = control as JALDETRO.UIFramework.UI.Controls.JALDETRORadioButton;
                    if (radioButton.IsChecked == true)
                        radioValue = Convert.ToString(radioButton.Content);
                }
            }

            return radioValue;
        }

        /// <summary>
        /// Uses the runtime types of both objects. A property is copied only when the target has
        /// one with the same name and exactly the same type; others are skipped, and values are
        /// assigned without cloning.
        /// </summary>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            PropertyInfo[] properties = source.GetType().GetProperties();

            foreach (PropertyInfo property in properties)
            {
                if (target.GetType().GetProperty(property.Name) != null)
                {
                    if (property.PropertyType.Equals(target.GetType().GetProperty(property.Name).PropertyType))
                        target.GetType().GetProperty(property.Name).SetValue(target, property.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="inputVOList"></param>
        /// <param name="fieldNameArray"></param>
        /// <param name="valueArray"></param>
        public static void SetValueToVOCollection<T>(System.Collections.Generic.IList<T> inputVOList, String[] fieldNameArray, string[] valueArray)
        {

            // fieldNameArray and valueArray pair by index, and every VO gets the same values.
            // Example: fields ["a","b"] with values ["1","2"] set a to "1" and b to "2" on each
            // VO. A missing property name or a shorter valueArray throws, and each named property
            // must accept a string.
            foreach (T inputVO in inputVOList)
            {
                int index = 0;
                foreach (String fieldName in fieldNameArray)
                {
                    inputVO.GetType().GetProperty(fieldName).SetValue(inputVO, valueArray[index], null);
                    index++;
                }
            }
        }


        #endregion
    }
}
