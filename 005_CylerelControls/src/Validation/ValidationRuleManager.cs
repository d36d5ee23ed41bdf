using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Linq;
using System.Reflection;
using System.Globalization;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// Holds the validation rules of one type, keyed by property name, with one shared instance per
    /// type.
    /// </summary>
    internal class ValidationRuleManager
    {
        #region Fields
        //This field is used to store the ValidationRuleManager instance corresponding to the corresponding type
        private static Dictionary<Type, ValidationRuleManager> validationRuleManagerDic = new Dictionary<Type, ValidationRuleManager>();
        /// <summary>
        ///This field is used to store all the validation rules of the corresponding type, 
        ///and store them according to property classification
        /// </summary>
        private Dictionary<string, List<ValidationRuleBase>> validationRuleDic = new Dictionary<string, List<ValidationRuleBase>>();
        /// <summary>
        /// This field is used to store the PropertyInfo of the Property with validation rules
        /// </summary>
        private Dictionary<string, PropertyInfo> propertyInfoDic = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// This field indicates whether the validation rules of this type can be dynamically added by the user
        /// </summary>
        private bool isFreezed = false;
        #endregion


        #region Methods
        /// <summary>
        /// Initialize a ValidationRuleManager instance through Type
        /// </summary>
        /// <param name="type">an instance of Type</param>
        private ValidationRuleManager(Type type)
        {
            // Collects rules from ValidationRuleAttributeBase attributes declared directly on each
            // public property, not inherited ones; properties without rules are not stored.
            foreach (PropertyInfo propertyInfo in type.GetProperties())
            {
                List<ValidationRuleBase> validationRuleList = new List<ValidationRuleBase>();
                foreach (ValidationRuleAttributeBase validationRuleAttribute 
                    in (ValidationRuleAttributeBase[])propertyInfo.GetCustomAttributes(typeof(ValidationRuleAttributeBase), false))
                {
                    validationRuleList.Add(validationRuleAttribute.ValidationRule);
                }
                if (validationRuleList.Count > 0)
                {
                    validationRuleDic.Add(propertyInfo.Name, validationRuleList);
                    propertyInfoDic.Add(propertyInfo.Name, propertyInfo);
                }
            }
        }

        /// <summary>
        /// Initialize a ValidationRuleManager instance through Type,PropertyName and ValidationRuleBase
        /// </summary>
        /// <param name="type">an instance of Type</param>
        /// <param name="propertyName">a String of PropertyName</param>
        /// <param name="rule">an instance of ValidationRule</param>
        private ValidationRuleManager(Type type, string propertyName, ValidationRuleBase rule)
            : this(type)
        {
            // Builds a manager holding the type's attribute rules plus the registered rule.
            if (type.GetProperty(propertyName) == null)
            {
                throw new ArgumentException("PropertyName doesn't exist in that Type");
            }
            AddRule(type.GetProperty(propertyName), rule);
        }

        /// <summary>
        /// Adding ValidationRule by PropertyInfo and ValidationRuleBase
        /// </summary>
        /// <param name="propertyInfo">PropertyInfo of Property</param>
        /// <param name="rule">ValidationRuleBase that will be added</param>
        private void AddRule(PropertyInfo propertyInfo, ValidationRuleBase rule)
        {
            if (!propertyInfoDic.ContainsKey(propertyInfo.Name))
            {
                propertyInfoDic.Add(propertyInfo.Name, propertyInfo);
            }
            if (!validationRuleDic.ContainsKey(propertyInfo.Name))
            {
                validationRuleDic.Add(propertyInfo.Name, new List<ValidationRuleBase> { rule });
            }
            else
            {
                if (validationRuleDic[propertyInfo.Name].Where(
                    s => s.Equals(rule)).Count() == 0)
                {
                    validationRuleDic[propertyInfo.Name].Add(rule);
                }
            }
        }

        /// <summary>
        /// Add a ValidationRule to the corresponding property of this Type(Type,PropertyName,ValidationRule)
        /// </summary>
        /// <param name="type">Type of object</param>
        /// <param name="propertyName">PropertyName</param>
        /// <param name="validationRule">ValidationRule</param>
        internal static void RegisterValidationRule(Type type, string propertyName, ValidationRuleBase validationRule)
        {
            if (!validationRuleManagerDic.ContainsKey(type))
            {
                validationRuleManagerDic.Add(type, new ValidationRuleManager(type, propertyName, validationRule));
            }
            else if (!validationRuleManagerDic[type].isFreezed)
            {
                // GetProperty returns null for an unknown name here, which AddRule does not check.
                validationRuleManagerDic[type].AddRule(type.GetProperty(propertyName), validationRule);
            }
        }

        /// <summary>
        /// Freeze the ValidationRuleManager of the corresponding type
        /// </summary>
        /// <param name="type">Type of Object</param>
        internal static void Freeze(Type type)
        {
            if (!validationRuleManagerDic.ContainsKey(type))
            {
                throw new ArgumentException("There is no Type to freeze!");
            }

            validationRuleManagerDic[type].Freeze();
        }

        public void Freeze()
        {
            isFreezed = true;
        }

        /// <summary>
        /// Get the ValidationRuleManager of the corresponding type
        /// </summary>
        /// <param name="type">Type of Object</param>
        /// <returns>ValidationRuleManager of the corresponding type</returns>
        internal static ValidationRuleManager GetValidationRuleManager(Type type)
        {
            if (!validationRuleManagerDic.ContainsKey(type))
            {
                validationRuleManagerDic.Add(type, new ValidationRuleManager(type));
            }
            return validationRuleManagerDic[type];
        }

        /// <summary>
        /// Check which type of ValidationRule the Error message of the corresponding property of the corresponding Object fails
        /// </summary>
        /// <param name="obj">an Object</param>
        /// <param name="propertyName">property name</param>
        /// <returns>a string contains the type of ValidationRule that fails validation</returns>
        internal string GetErrorMessage(object obj, string propertyName)
        {
            string errorMessage = string.Empty;
            if (validationRuleDic.ContainsKey(propertyName))
            {
                List<ValidationRuleBase> validationRuleList = validationRuleDic[propertyName];
                foreach (ValidationRuleBase rule in validationRuleList)
                {
                    // Values are validated with the invariant culture regardless of the current UI
                    // culture.
                    ValidationResult validationResult =
                        rule.Validate(propertyInfoDic[propertyName].GetValue(obj, null), CultureInfo.InvariantCulture);
                    if (validationResult.IsValid == false)
                    {
                        errorMessage += validationResult.ErrorContent.ToString() + "\n";
                    }
                }
            }
            return errorMessage;
        }

        /// <summary>
        /// Check if the corresponding object validation passes
        /// </summary>
        /// <param name="obj">an Object of corresponding Type</param>
        /// <returns>if the Object verifies, return true, otherwise return false</returns>
        internal bool IsValid(object obj)
        {
            foreach (string propertyName in validationRuleDic.Keys)
            {
                foreach (ValidationRule rule in validationRuleDic[propertyName])
                {
                    if (rule.Validate(propertyInfoDic[propertyName].GetValue(obj, null), CultureInfo.InvariantCulture).IsValid == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Get all validation rule messages of the corresponding type
        /// </summary>
        /// <param name="obj">an object</param>
        /// <returns>All validation rules of this type return validation rules that fail validation</returns>
        internal string GetAllErrorMessage(object obj)
        {
            string errorMessage = string.Empty;
            foreach (string propertyName in validationRuleDic.Keys)
            {
                foreach (ValidationRule rule in validationRuleDic[propertyName])
                {
                    ValidationResult validationResult =
                        rule.Validate(propertyInfoDic[propertyName].GetValue(obj, null), CultureInfo.InvariantCulture);
                    if (validationResult.IsValid == false)
                    {
                        errorMessage += validationResult.ErrorContent.ToString() + "\n";
                    }
                }
            }
            return errorMessage;
        }
        #endregion
    }
}
