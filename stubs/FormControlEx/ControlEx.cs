using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace FormControlEx
{
    public static class ControlEx
    {
        public static void SafeSetValue(this NumericUpDown ctrl, decimal value, int decimalPlaces = -1) { }
        public static void UpdateFormIcon(this Form form) { }
        public static void Offset(this Control ctrl, int dx, int dy) { }
    }
}
