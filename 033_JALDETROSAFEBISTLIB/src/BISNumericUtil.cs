/*
 * Static helpers that spell a digit string in Korean numerals, turn empty values into 0 before
 * numeric conversion, and rewrite the Mask setter of JALDETROMaskedTextBox editor styles in a
 * JALDETRODataGrid. The three grid handlers take the argument types of the grid's
 * EditModeStarting, EditModeEnded and InitializeRecord events. While a cell is edited, its mask is
 * set to the style's Format value. After editing, or when a record loads, the mask becomes the
 * Format value with its fraction part rebuilt as one '#' per non-zero decimal digit of the cell
 * value. The handlers read the Format setter each time and never change it, so every new mask is
 * derived from the same Format.
 */
using System;
using System.Windows;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using JALDETRO.UIFramework.Security;

namespace JALDETRO.SAFE.BIS.TLIB
{
    public class BISNumericUtil
    {
        /// <summary>
        /// Digit names indexed by digit value; index 0 is empty because a zero digit writes
        /// nothing.
        /// </summary>
        public static string[] KOR_NUMBER_NM = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
        /// <summary>
        /// Group units for every fourth place, indexed by (place - 1) / 4. An input longer than 16
        /// digits indexes past this table and throws IndexOutOfRangeException.
        /// </summary>
        public static string[] TXT4_KOR_UNIT_NM = { "", "만", "억", "조" };
        /// <summary>
        /// Place units within a four-digit group, indexed by place % 4: place 1 gives empty, 2
        /// gives 십, 3 gives 백, and place 4 (remainder 0) gives 천.
        /// </summary>
        public static string[] TXT3_KOR_UNIT_NM = { "천", "", "십", "백" };
        /// <summary>
        /// Reads data as a string of decimal digits from the left. i is the number of places
        /// remaining, including the current one, and t1 is the index of the current character. Any
        /// non-digit character, such as a sign or a decimal point, makes Convert.ToInt32 throw
        /// FormatException. Null converts to an empty string and gives an empty result, and "0"
        /// also gives an empty result.
        /// </summary>
        public static string NumberToKor(object data)
        {
            string strNumberToKor = "";
            string t = Convert.ToString(data);
            int len_t = t.Length;

            int t0 = 0;
            int t1 = 0;
            // b100 is true while the current four-digit group has written something, so the group
            // unit is added only for groups that are not all zeros; it starts true for the leading
            // group.
            bool b100 = true;
            for (int i = len_t; i > 0; i--)
            {
                t0 = Convert.ToInt32(t.Substring(t1, 1));
                if (t0 > 0)
                {
                    // A digit 1 is spelled only when it is the leading digit, so 1100 gives 일천백
                    // rather than 일천일백; digits 2 to 9 are always spelled.
                    if ((t0 < 2 && i == len_t) || t0 > 1)
                    {
                        strNumberToKor += KOR_NUMBER_NM[t0];
                    }
                    // The place unit follows every non-zero digit, even when a 1 itself was not
                    // spelled.
                    strNumberToKor += TXT3_KOR_UNIT_NM[i % 4];    
                    b100 = true;
                }

                // A group ends at places 1, 5, 9 and 13. Trace for 12345: 일 and 만 at place 5, then
                // 이천, 삼백, 사십 and 오, giving 일만이천삼백사십오. For 110000, b100 is cleared after 만 at place
                // 5 and the zeros write nothing, giving 일십만.
                if ((i - 1) % 4 < 1 && b100)
                {
                    strNumberToKor += TXT4_KOR_UNIT_NM[(i - 1) / 4];
                    b100 = false;
                }
                t1++;
            }
            return strNumberToKor;
        }
        public static double ToDouble(object data)
        {
            if (BISValidationUtil.BISISEmpty(data))
            {
                return 0;
            }
            return Convert.ToDouble(data);
        }
        public static Int32 ToInt32(object data)
        {
            if (BISValidationUtil.BISISEmpty(data))
            {
                return 0;
            }
            return Convert.ToInt32(data);
        }
        public static void MaskedTextMaskString(object sender)
        {

        }

        #region Masking처리
        #region JALDETROMaskedTextBox MaskRawValue

        ///   : 화면에서의 JALDETROMaskedTextBox MaskRawValue의 변경시점에  UI상 Mask가 처리되지 않고
        ///     Text의 값이 바뀌어 버리는 문제를 해결하려고 노력하였으나 실패.

        static public void ObjectMaskedMaskChangedInitialization(object obj)
        {
        }
        static public void ObjectMaskedMaskChanged(object obj)
        {
        }

        #endregion JALDETROMaskedTextBox MaskRawValue
        #region Mask 값 설정 event
        static public void MaskedTextMaskEnded(object sender)
        {
        }
        #endregion Mask 값 설정 event
        #region DataGrid중 MaskedText
        #region EditModeStarting
        /// <summary>
        /// For cells whose field style targets JALDETROMaskedTextBox, the editor gets a copy of
        /// that style in which the Mask setter is replaced by one holding the Format value, so
        /// editing happens against the display format. Only e.Editor receives the new style; the
        /// field's EditorStyle is left as it was. If the style has no Format setter, the new Mask
        /// value is null.
        /// </summary>
        static public void DataGridMaskedText_EditModeString(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e)
        {
            //Mask처리 되어있는 대상에 대해서 Mask 삭제 처리
            if (sender is JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid)
                {
                    // Fields without an editor style keep their default editor and are not
                    // touched.
                    if (e.Cell.Field.Settings.EditorStyle == null)
                    {
                        return;
                    }
                    // Only fields whose editor style targets JALDETROMaskedTextBox are changed.
                    // Other editors keep their styles.
                    if (!("JALDETROMaskedTextBox".Equals(e.Cell.Field.Settings.EditorStyle.TargetType.Name)))
                    {
                        return;
                    }
                    JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid grid = (JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid)sender;
                    String Format_Value = null;

                    Style OriginalStyle = e.Cell.Field.Settings.EditorStyle;
                    Style NewStyle = new Style();
                    Setter NewSetter = null;
                    // Every setter except Mask is carried over, Format included; Format's value is
                    // also kept separately to become the new mask.
                    foreach (Setter esterSet in OriginalStyle.Setters)
                    {
                        if ("Format".Equals(esterSet.Property.Name))
                        {
                            Format_Value = Convert.ToString(esterSet.Value);
                        }
                        if (!("Mask".Equals(esterSet.Property.Name)))
                        {
                            NewSetter = esterSet;
                            NewStyle.Setters.Add(NewSetter);
                        }
                    }
                    NewSetter = new Setter();
                    NewSetter.Property = JALDETROMaskedTextBox.MaskProperty;
                    NewSetter.Value = Format_Value;
                    NewStyle.Setters.Add(NewSetter);
                    // A Style built with the parameterless constructor has no TargetType, so it is
                    // set here to the masked text box type before the style is applied.
                    NewStyle.TargetType = typeof(JALDETRO.UIFramework.UI.Controls.JALDETROMaskedTextBox);
                    e.Editor.Style = NewStyle;
                }
        }
        #endregion EditModeStarting
        #region EditModeEnded
        /// <summary>
        /// Resets the editor mask from the cell's new value. An empty value gets the Format value
        /// as its mask. A non-empty value gets a rebuilt mask only if the field style has a Mask
        /// setter; otherwise the editor style is left unchanged. The mask branch assumes a Format
        /// setter exists, because it calls LastIndexOf on that value.
        /// </summary>
        static public void DataGridMaskedText_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
                if (sender is JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid)
                {
                    if (e.Cell.Field.Settings.EditorStyle == null)
                    {
                        return;
                    }
                    if (!("JALDETROMaskedTextBox".Equals( e.Cell.Field.Settings.EditorStyle.TargetType.Name)))
                    {
                        return;
                    }
                    JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid grid = (JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid)sender;
                    String Mask_Value = null;

                    Style OriginalStyle = e.Cell.Field.Settings.EditorStyle;
                    String DecPlace = null;
                    Style NewStyle = new Style();
                    Setter NewSetter = null;
                    String Data_Format_Value = null;
                    // Mask_Value only records whether the original style defines a mask. Its
                    // content is not reused, because the new mask is always rebuilt from Format.
                    foreach (Setter esterSet in OriginalStyle.Setters)
                    {
                        if ("Format".Equals(esterSet.Property.Name))
                        {
                            Data_Format_Value = Convert.ToString(esterSet.Value);
                        }
                        if ("Mask".Equals(esterSet.Property.Name))
                        {
                            Mask_Value = Convert.ToString(esterSet.Value);
                        }
                        else
                        {
                            NewSetter = esterSet;
                            NewStyle.Setters.Add(NewSetter);
                        }
                    }
                    if (BISValidationUtil.BISISEmpty( e.Cell.Value))
                    {
                        NewSetter = new Setter();
                        NewSetter.Property = JALDETROMaskedTextBox.MaskProperty;
                        NewSetter.Value = Data_Format_Value;
                        NewStyle.Setters.Add(NewSetter);
                        NewStyle.TargetType = typeof(JALDETRO.UIFramework.UI.Controls.JALDETROMaskedTextBox);
                        e.Editor.Style = NewStyle;
                    }
                    else if (!(String.IsNullOrEmpty(Mask_Value)))
                    {
                        // DecPlace ends up as the fraction digits of the value with every zero
                        // removed, not only trailing zeros, so its length counts non-zero decimal
                        // digits. A '.' at index 0, or no '.' at all (as when the current culture
                        // formats with ','), gives no decimals.
                        DecPlace = Convert.ToString(e.Cell.Value);
                        if (DecPlace.LastIndexOf(".") > 0)
                        {
                            DecPlace = DecPlace.Substring(DecPlace.LastIndexOf(".") + 1);
                            DecPlace = DecPlace.Replace("0", "").Trim();
                        }
                        else
                        {
                            DecPlace = "";
                        }
                        // Format's fraction part is cut at its last '.' and rebuilt below with one
                        // optional '#' per counted digit. Example: Format #,##0.00 with value 12.5
                        // gives DecPlace 5 and mask #,##0.#, while value 100 gives #,##0.
                        if (Data_Format_Value.LastIndexOf(".") > 0)
                        {
                            Data_Format_Value = Data_Format_Value.Substring(0,Data_Format_Value.LastIndexOf("."));
                        }
                        for (int i = 0; i < DecPlace.Length; i++)
                        {
                            if (i == 0)
                            {
                                Data_Format_Value += ".";
                            }
                            Data_Format_Value += "#";
                        }
                        NewSetter = new Setter();
                        NewSetter.Property = JALDETROMaskedTextBox.MaskProperty;
                        NewSetter.Value = Data_Format_Value;
                        NewStyle.Setters.Add(NewSetter);
                        NewStyle.TargetType = typeof(JALDETROMaskedTextBox);
                        
                        // As in the edit-start handler, only this editor instance receives the
                        // style.
                        e.Editor.Style = NewStyle;
                    }
                }
        }

        #endregion
        #region InitializeRecord
        /// <summary>
        /// Sets the mask from each initialized record's values but writes it to the Field's
        /// EditorStyle, which all records of that field share. The last initialized record with a
        /// non-empty value therefore decides the mask for the whole column. Cells with empty values
        /// leave the style as it was.
        /// </summary>
        static public void DataGridMaskedText_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            if (sender is JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid)
                {
                    // The direct cast requires every initialized record to be a DataRecord; any
                    // other record type throws InvalidCastException.
                    Infragistics.Windows.DataPresenter.DataRecord r = (Infragistics.Windows.DataPresenter.DataRecord)e.Record;
                        for (int i = 0; i < r.Cells.Count; i++)
                        {
                            Infragistics.Windows.DataPresenter.Cell c = r.Cells[i];

                            if (c.Field.Settings.EditorStyle == null)
                            {
                                continue;
                            }
                            if (!("JALDETROMaskedTextBox".Equals(c.Field.Settings.EditorStyle.TargetType.Name)))
                            {
                                continue;
                            }
                            String Mask_Value = null;
                            Style OriginalStyle = c.Field.Settings.EditorStyle;
                            String DecPlace = null;
                            Style NewStyle = new Style();
                            Setter NewSetter = null;
                            String Data_Format_Value = null;
                            // After the first replacement, the field style already holds a
                            // computed Mask, but Format is carried over unchanged. Each record
                            // therefore derives its mask from the same Format rather than from the
                            // previous result.
                            foreach (Setter esterSet in OriginalStyle.Setters)
                            {
                                if ("Format".Equals(esterSet.Property.Name))
                                {
                                    Data_Format_Value = Convert.ToString(esterSet.Value);
                                }
                                if ("Mask".Equals(esterSet.Property.Name))
                                {
                                    Mask_Value = Convert.ToString(esterSet.Value);
                                }
                                else
                                {
                                    NewSetter = esterSet;
                                    NewStyle.Setters.Add(NewSetter);
                                }
                            }
                            // This check comes after the setter scan, so an empty cell skips the
                            // style change entirely instead of resetting the mask to Format as the
                            // edit-end handler does.
                            if (BISValidationUtil.BISISEmpty(c.Value))
                            {
                                continue;
                            }
                            if (!(String.IsNullOrEmpty(Mask_Value)))
                            {
                                DecPlace = Convert.ToString(c.Value);
                                if (DecPlace.LastIndexOf(".") > 0)
                                {
                                    DecPlace = DecPlace.Substring(DecPlace.LastIndexOf(".") + 1);
                                    DecPlace = DecPlace.Replace("0", "").Trim();
                                }
                                else
                                {
                                    DecPlace = "";
                                }
                                // Same fraction rebuild as the edit-end handler; for example,
                                // Format 0.000 with value 3.25 gives DecPlace 25 and mask 0.##.
                                if (Data_Format_Value.LastIndexOf(".") > 0)
                                {
                                    Data_Format_Value = Data_Format_Value.Substring(0, Data_Format_Value.LastIndexOf("."));
                                }
                                for (int h = 0; h < DecPlace.Length; h++)
                                {
                                    if (h == 0)
                                    {
                                        Data_Format_Value += ".";
                                    }
                                    Data_Format_Value += "#";
                                }
                                NewSetter = new Setter();
                                NewSetter.Property = JALDETROMaskedTextBox.MaskProperty;
                                NewSetter.Value = Data_Format_Value;
                                NewStyle.Setters.Add(NewSetter);
                                NewStyle.TargetType = typeof(JALDETROMaskedTextBox);
                                
                                c.Field.Settings.EditorStyle = NewStyle;
                            }
                    }
                }
        }
        #endregion InitializeRecord
        #endregion DataGrid중 MaskedText

        #endregion Masking처리
    }
}
