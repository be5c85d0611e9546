using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class PlayerOutputMethod
    {
        public const int ByACRange = 0;
        public const int ByDUTSetting = 1;
        public const int ByDynamic = 2;
    }
}
