using System;
using System.Windows.Forms;

namespace obdaVo.View
{
    /// <summary>
    /// Shows a value read from a tool in a NumericUpDown. A value outside the control's range is
    /// shown at the nearest limit instead of throwing.
    /// </summary>
    static class NumericUpDownExtensions
    {
        public static void SetValue(this NumericUpDown control, object value)
        {
            decimal wert = Convert.ToDecimal(value);
            control.Value = Math.Max(control.Minimum, Math.Min(control.Maximum, wert));
        }
    }
}
