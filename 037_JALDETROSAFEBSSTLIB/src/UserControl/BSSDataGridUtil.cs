/*
 * Static helpers that reach into the live editor of one cell in an Infragistics grid record. They
 * either read a check box's state or switch a masked text box's read-only flag or a check box's
 * enabled and checked state. Every method takes the same path: it asks
 * CellValuePresenter.FromRecordAndField for the presenter of the record's cell in targetField,
 * keeps it only if its Editor is the expected editor type, and then reads or writes one property
 * on that editor. When no presenter is found or the editor is another type, the setters do nothing
 * and the getter returns false. They work on editor properties, never on the cell's Value.
 */
namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// Data Grid 공통 유틸
    /// </summary>
    public class BSSDataGridUtil
    {
        public static bool GetIsCheckedOfCheckBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField)
        {
// Stays false unless a check editor is found and reports checked, so a missing presenter, another
// editor type or an unchecked box all give false.
bool returnString = false;

Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
Infragistics.Windows.Editors.XamCheckEditor tempCheckBox = null;

// The field is looked up by name in the record's own field layout; the cast to Record only widens
// the type to reach FieldLayout. The presenter can be null when no presenter element exists for
// that cell, and the next line handles that case.
cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is Infragistics.Windows.Editors.XamCheckEditor)
                tempCheckBox = cellValuePresenter.Editor as Infragistics.Windows.Editors.XamCheckEditor;

            // IsChecked is a nullable bool, so comparing with true treats both false and the
            // indeterminate null state as not checked.
            if (tempCheckBox != null && tempCheckBox.IsChecked == true)
            {
                returnString = true;
            }
            return returnString;
        }
        /// <summary>
        /// Same lookup as the overload taking setReadOnly, but always makes the masked text box
        /// read-only; it has the same effect as calling that overload with true.
        /// </summary>
        public static void SetReadOnlyOfTextBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField)
        {
            Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
            UIFramework.UI.Controls.JALDETROMaskedTextBox tempXamMaskedEditor = null;

            cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is UIFramework.UI.Controls.JALDETROMaskedTextBox)
            {
                tempXamMaskedEditor = cellValuePresenter.Editor as UIFramework.UI.Controls.JALDETROMaskedTextBox;
            }
            // Only a JALDETROMaskedTextBox editor is touched; any other editor in that cell is
            // left as it was.
            if (tempXamMaskedEditor != null) tempXamMaskedEditor.IsReadOnly = true;
        }
        /// <summary>
        /// Masked Edit Information
        /// </summary>
        /// <param name="checkedRecord"></param>
        /// <param name="targetField"></param>
        /// <param name="setReadOnly"></param>
        public static void SetReadOnlyOfTextBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField, bool setReadOnly)
        {
            Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
            UIFramework.UI.Controls.JALDETROMaskedTextBox tempXamMaskedEditor = null;

            cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is UIFramework.UI.Controls.JALDETROMaskedTextBox)
            {
                tempXamMaskedEditor = cellValuePresenter.Editor as UIFramework.UI.Controls.JALDETROMaskedTextBox;
            }
            // Unlike the neighbouring overloads, the flag comes from the caller, so this one can
            // both lock and unlock the box.
            if (tempXamMaskedEditor != null) tempXamMaskedEditor.IsReadOnly = setReadOnly;
        }
        /// <summary>
        /// Masked Edit UnRead Only
        /// </summary>
        /// <param name="checkedRecord"></param>
        /// <param name="targetField"></param>
        public static void SetUnReadOnlyOfTextBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField)
        {
            Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
            UIFramework.UI.Controls.JALDETROMaskedTextBox tempXamMaskedEditor = null;

            cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is UIFramework.UI.Controls.JALDETROMaskedTextBox)
            {
                tempXamMaskedEditor = cellValuePresenter.Editor as UIFramework.UI.Controls.JALDETROMaskedTextBox;
            }
            // Counterpart of the two-argument SetReadOnlyOfTextBoxInGrid: it clears the read-only
            // flag, the same as passing setReadOnly false.
            if (tempXamMaskedEditor != null) tempXamMaskedEditor.IsReadOnly = false;
        }
        /// <summary>
        /// checkYn is copied straight to IsEnabled, so passing true enables the check box and false
        /// disables it.
        /// </summary>
        public static void SetDisabledOfCheckBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField, bool checkYn)
        {
            Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
            Infragistics.Windows.Editors.XamCheckEditor tempCheckBox = null;

            cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is Infragistics.Windows.Editors.XamCheckEditor)
                tempCheckBox = cellValuePresenter.Editor as Infragistics.Windows.Editors.XamCheckEditor;
            if (tempCheckBox != null) tempCheckBox.IsEnabled = checkYn;
        }
        /// <summary>
        /// Writes the checked state on the same editor that GetIsCheckedOfCheckBoxInGrid reads, so
        /// the two work as a pair on one cell; as with the other setters, nothing happens when no
        /// check editor is present.
        /// </summary>
        public static void SetIsCheckedOfCheckBoxInGrid(Infragistics.Windows.DataPresenter.DataRecord checkedRecord, string targetField, bool checkYn)
        {
            Infragistics.Windows.DataPresenter.CellValuePresenter cellValuePresenter = null;
            Infragistics.Windows.Editors.XamCheckEditor tempCheckBox = null;

            cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromRecordAndField(checkedRecord, ((Infragistics.Windows.DataPresenter.Record)checkedRecord).FieldLayout.Fields[targetField]);
            if (cellValuePresenter != null && cellValuePresenter.Editor is Infragistics.Windows.Editors.XamCheckEditor)
                tempCheckBox = cellValuePresenter.Editor as Infragistics.Windows.Editors.XamCheckEditor;
            if (tempCheckBox != null) tempCheckBox.IsChecked = checkYn;
        }
    }
}
