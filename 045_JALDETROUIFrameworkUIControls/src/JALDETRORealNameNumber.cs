/*
 * Masked input for a 13-digit number whose displayed text comes from RealNameNumberConverter.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRORealNameNumber : JALDETROMaskedTextBox
    {
        public JALDETRORealNameNumber() : base()
        {
            this.Mask = "9999999999999";
            this.ValueToDisplayTextConverter = new RealNameNumberConverter();
        }
    }
}
