// Stand-in for the outside FormControlEx library (not in this repository): only the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormControlEx
{
    public static class ControlEx
    {
        /// <summary>
        /// Sets the value held within Minimum..Maximum, so no out-of-range value throws.
        /// decimalPlaces >= 0 first rounds the value to that many digits (callers pass one more
        /// than the box shows to keep the extra digit); -1 leaves it as given.
        /// </summary>
        public static void SafeSetValue(this NumericUpDown ctrl, decimal value, int decimalPlaces = -1)
        {
            if (decimalPlaces >= 0)
                value = decimal.Round(value, decimalPlaces, MidpointRounding.AwayFromZero);
            ctrl.Value = Math.Max(ctrl.Minimum, Math.Min(ctrl.Maximum, value));
        }

        public static void UpdateFormIcon(this Form form)
        {
            form.Icon = BelsaVex.Properties.Resources.mivoza;
        }

        public static void Offset(this Control ctrl, int dx, int dy)
        {
            ctrl.Location = new Point(ctrl.Left + dx, ctrl.Top + dy);
        }
    }
}
