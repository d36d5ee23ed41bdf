/*
 * Resets WPF input controls under an element to empty, walking the visual tree (ClearControl) or
 * the logical tree (ClearControl2) down to a depth limit. Each visited node first has its
 * validation errors reset, then ClearInputControl clears it if it is a known input type, and only
 * nodes it does not clear are descended into.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public partial class BCIUIUtil
    {
        // The depth-limited walks ClearControls, ClearControl and ClearControl2 hand on to: ClearControl walks the
        // visual tree, ClearControl2 the logical tree, and each resets the input controls it meets.
        private static void ClearControl(FrameworkElement Item, Int32 depth, Int32 maxDepth)
        {
            // A node at exactly maxDepth is still cleared; its children, at maxDepth + 1, are not
            // visited.
            if (Item == null || depth > maxDepth)
                return;

            // A cleared control's children are skipped, so parts inside it are not reset one by
            // one.
            if (ClearInputControl(Item))
                return;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(Item); i++)
            {
                ClearControl(VisualTreeHelper.GetChild(Item, i) as FrameworkElement, depth + 1, maxDepth);
            }
        }

        private static void ClearControl2(FrameworkElement Item, Int32 depth, Int32 maxDepth)
        {
            if (Item == null || depth > maxDepth)
                return;

            if (ClearInputControl(Item))
                return;

            foreach (object child in LogicalTreeHelper.GetChildren(Item))
            {
                // Logical children that are not FrameworkElements, such as plain string content,
                // become null here and are dropped by the null check.
                ClearControl2(child as FrameworkElement, depth + 1, maxDepth);
            }
        }

        private static bool ClearInputControl(FrameworkElement Item)
        {
            // This runs on every visited node, including containers that are not cleared.
            Cylerel.Controls.Validation.ValidationManager.ValidationErrorReset(Item);
            Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(Item);

            // The first matching type wins, so a type deriving from an earlier one gets the
            // earlier branch's reset.
            if (Item is PasswordBox)
                ((PasswordBox)Item).Clear();
            else if (Item is TextBox)
                ((TextBox)Item).Text = "";
            else if (Item is JALDETROMaskedTextBox)
                ((JALDETROMaskedTextBox)Item).Text = "";
            else if (Item is JALDETRODateTimePicker)
                ((JALDETRODateTimePicker)Item).Text = "";
            else if (Item is JALDETROComboBox)
                ((JALDETROComboBox)Item).SelectedIndex = -1;
            else if (Item is JALDETRORadioButton)
                ((JALDETRORadioButton)Item).IsChecked = false;
            else if (Item is CommonSearchControl)
            {
                ((CommonSearchControl)Item).CodeValue = "";
                ((CommonSearchControl)Item).NameValue = "";
            }
            else if (Item is AccountSearchControl)
                ((AccountSearchControl)Item).CurrentAccount = new AccountT();
            else
                return false;
            // Returning true stops the walk below this control.
            return true;
        }
    }
}
