/*
 * Creates the default editor for a spinner and aligns the spinner's text as requested.
 */
using Spinner = UISpinner;
using System.Windows;

namespace oz.viewer.ui.util {
    class OZSpinnerEditor : SpinnerDefaultEditor {
        public OZSpinnerEditor(Spinner spinner, HorizontalAlignment horizontalAlignment) : base(spinner) {
            spinner.setTextAlgin(horizontalAlignment);
        }
    }
}
