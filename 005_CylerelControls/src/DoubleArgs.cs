/*
 * Event arguments carrying one double, read and written through Value.
 */
using System;
using System.Windows.Controls;
namespace Cylerel.Controls
{
    public class DoubleArgs: EventArgs
    {

        double value;

        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
