/*
 * Makes a set of toggle controls mutually exclusive: radio buttons share a generated GroupName,
 * while plain toggle buttons are kept in a list and unchecked by a shared click handler.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RadioButtonWrapper = UIRadioButton;


class ToggleButtonGroup {

    private string GROUPNAME = "";
    private List<ToggleButton> tbtnList = new List<ToggleButton>();

    public ToggleButtonGroup() {
        // Hash code plus ToString gives each group its own name.
        GROUPNAME = ("" + this.GetHashCode() + this.ToString());
    }

    public void add(RadioButtonWrapper child) {
        ((RadioButton)child.getOriginal()).GroupName = GROUPNAME;
    }

    public void add(ToggleButtonWrapper child) {
        ToggleButton tb = child.getOriginal() as ToggleButton;
        tb.Click += new RoutedEventHandler(tb_Click);
        tbtnList.Add(tb);
    }

    private void tb_Click(object sender, RoutedEventArgs e) {
        int size = tbtnList.Count;
        for (int i = 0; i < size; i++) {
            // The clicked button keeps its toggled state, so clicking a checked one can leave none
            // checked.
            if (sender != tbtnList[i]) {
                tbtnList[i].IsChecked = false;
            }
        }
    }
}
