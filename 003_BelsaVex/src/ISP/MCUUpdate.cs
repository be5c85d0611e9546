using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ISP
{
    public static class MCUUpdate
    {
        public static void Update(string filePath) { }
    }
}
