using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public class WaveformPlayerPPGHandler : WaveformPlayerHandler
    {
    }
}
