/*
 * Shows spinner numbers with a unit-dependent number of decimals followed by a unit label, and
 * reads typed text back by cutting off that label before converting the rest to a double. The unit
 * type and label are set together, either through the two-argument constructor or through setUnit,
 * and both formatValue and parseValue rely on them.
 */
using SpinnerModel = SpinnerNumberModel;
using CStdLib = zyuZ;
using System;

namespace oz.viewer.ui.util {
    class OZSpinnerNumberModel : SpinnerModel {
        public const int UNIT_POINT = 0;  // unit Point
        public const int UNIT_INCH = 1;   // unit Inch
        public const int UNIT_CENTI = 2;  // unit Centi
        public const int UNIT_POINT_3 = 3; // unit Point to 3 size
        public const int UNIT_NONE_3 = 4; // unit None to 3 size

        private String unitTypeStr;
        private int unitType;

        public OZSpinnerNumberModel() {
        }

        /// <summary>
        /// set unit
        /// </summary>
        public OZSpinnerNumberModel(int unitType, String unitTypeStr) {
            this.unitType = unitType;
            this.unitTypeStr = unitTypeStr;
        }

        /// <summary>
        /// set unit
        /// </summary>
        public void setUnit(int unitType, String unitTypeStr) {
            this.unitType = unitType;
            this.unitTypeStr = unitTypeStr;
        }

        /// <summary>
        /// Convert value to display string
        /// </summary>
        public override String formatValue(double value) {
            // The unit type sets the decimal places: point 0, centi 1, inch 2, and both 3-digit
            // units 3. For example, 2.54 with UNIT_CENTI and label "cm" becomes "2.5 cm".
            switch (unitType) {
                case UNIT_CENTI:
                    return String.Format("{0:F1} {1}", value, unitTypeStr);
                case UNIT_POINT:
                    return String.Format("{0:F0} {1}", value, unitTypeStr);
                case UNIT_INCH:
                    return String.Format("{0:F2} {1}", value, unitTypeStr);
                case UNIT_POINT_3:
                    return String.Format("{0:F3} {1}", value, unitTypeStr);
                case UNIT_NONE_3:
                    // The label is left out here, so parseValue has nothing to strip.
                    return String.Format("{0:F3}", value);
                default:
                    // Unknown unit types give null instead of a string.
                    return null;
            }
        }

        /// <summary>
        /// Convert user input string to value
        /// </summary>
        public override double parseValue(String obj) {
            String value = JavaStringMethods.toString(obj);
            // The label is stripped only when it is non-null and non-empty. The first match and
            // everything after it are dropped and the rest is trimmed, so "12.50 in" with label
            // "in" becomes "12.50" before conversion.
            if (unitTypeStr != null) {
                if (JavaStringMethods.length(unitTypeStr) > 0) {
                    int index = value.IndexOf(unitTypeStr);
                    if (index > -1) {
                        value = JavaStringMethods.substring(value, 0, index);
                        value = value.Trim();
                    }
                }
            }
            return CStdLib._tcstod(value);
        }
    }
}
