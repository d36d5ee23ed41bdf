/*
 * Ties a NumericUpDown to a SpinnerNumberModel. The control's text is produced and read back by
 * the model, and setModel copies the model's allow-empty flag, value, range and step onto the
 * control. getModel makes a default model bound to this control on first use, so formatting works
 * before any setModel call.
 */
using CustomControlLibrary;
using System;
namespace oz.viewer.ui.util
{
    /// <summary>
    /// Numeric up/down whose formatting and parsing are delegated to a SpinnerNumberModel model, created on
    /// demand when none is set.
    /// </summary>
    class OZNumericUpDown : NumericUpDown
    {
        SpinnerNumberModel model = null;

        public SpinnerNumberModel getModel()
        {
            if (model == null){
                model = new SpinnerNumberModel();
                model.setTarget(this);
            }
            return model;
        }

        public void setModel(SpinnerNumberModel model)
        {
            this.model = model;
            m_bAllowEmpty = model.xYxdQ;
            this.model.setTarget(this);
            Value = model.getValue();
            Maximum = model.getMaximum();
            Minimum = model.getMinimum();
            Change = model.getStepSize();
        }

        protected override string FormatValue()
        {
            return getModel().formatValue((double)Value);
        }
        protected override double ParseValue(string value)
        {
            return getModel().parseValue(value);
        }

        public void OZSetValue(String value)
        {
            // The string becomes a number through the model before the shown text is refreshed
            // from it.
            Value = ParseValue(value);
            updateValueString();
        }

        public String OZGetValue()
        {
            return FormatValue();
        }
    }
}
