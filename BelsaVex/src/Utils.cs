using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class Utils
    {
        private static Dictionary<string, string> language;

        /// <summary>
        /// The user's data folder, Documents\BelsaVex\, with a trailing separator. Created when
        /// missing.
        /// </summary>
        public static string DataFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BelsaVex");
            Directory.CreateDirectory(folder);
            return folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The folder the program itself runs from.
        /// </summary>
        public static string WorkingDirectory()
        {
            return Path.GetDirectoryName(typeof(Utils).Assembly.Location);
        }

        public static string SPO2TablePath { get { return CreateDataSubFolder("SpO2Table"); } }
        public static string AutoSPO2Path { get { return CreateDataSubFolder("AutoSpO2"); } }

        private static string CreateDataSubFolder(string name)
        {
            string folder = DataFolder() + name;
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Channel1Text { get { return "Red"; } }
        public static string Channel2Text { get { return "Infrared"; } }
        public static string Channel3Text { get { return "Green"; } }
        public static string Channel1TextShort { get { return "R"; } }
        public static string Channel2TextShort { get { return "IR"; } }
        public static string Channel3TextShort { get { return "G"; } }

        #region Language

        /// <summary>
        /// Text of a key in the language table (Language/English.txt, lines Key=Text, "\n" for a
        /// line break); a key that is not there comes back unchanged.
        /// </summary>
        public static string GetCtrlText(string key)
        {
            string text;
            return Language.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>
        /// Sets the Text of ctrl and of every control below it whose prefix + Name is in the
        /// table; the others keep their designer text.
        /// </summary>
        public static void UpdateCtrlLanguage(Control ctrl, string prefix)
        {
            string text;
            if (!string.IsNullOrEmpty(ctrl.Name) && Language.TryGetValue(prefix + ctrl.Name, out text))
                ctrl.Text = text;
            foreach (Control child in ctrl.Controls)
                UpdateCtrlLanguage(child, prefix);
        }

        private static Dictionary<string, string> Language
        {
            get
            {
                if (language != null)
                    return language;
                var table = new Dictionary<string, string>();
                using (Stream stream = typeof(Utils).Assembly.GetManifestResourceStream("BelsaVex.Language.English.txt"))
                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int pos = line.IndexOf('=');
                        if (pos > 0)
                            table[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Replace("\\n", "\n");
                    }
                }
                return language = table;
            }
        }

        #endregion

        #region Versions and time

        /// <summary>
        /// Compares dotted versions part by part as numbers; missing parts count as 0. Returns a
        /// positive number when v1 is newer, 0 when equal and a negative one when v1 is older.
        /// </summary>
        public static int compareVersion(string v1, string v2)
        {
            string[] a = (v1 ?? "").Split('.');
            string[] b = (v2 ?? "").Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x, y;
                int.TryParse(i < a.Length ? a[i] : "0", out x);
                int.TryParse(i < b.Length ? b[i] : "0", out y);
                if (x != y)
                    return x < y ? -1 : 1;
            }
            return 0;
        }

        /// <summary>
        /// Same rule as compareVersion: the update checks skip when the latest version is not newer.
        /// </summary>
        public static int CheckVersion(string v1, string v2)
        {
            return compareVersion(v1, v2);
        }

        /// <summary>
        /// Seconds as hh:mm:ss.fff, truncated to the millisecond: 3725.5 gives "01:02:05.500".
        /// </summary>
        public static string TimeToStr(double time)
        {
            long ms = (long)(time * 1000);
            return string.Format("{0:00}:{1:00}:{2:00}.{3:000}", ms / 3600000, ms / 60000 % 60, ms / 1000 % 60, ms % 1000);
        }

        /// <summary>
        /// Play length of a record: 650000 samples at 360 Hz give "00:30:05.555". A rate of 0
        /// (no record) gives zero.
        /// </summary>
        public static string FormatSampleNumberToTimeStr(int sampleNumber, double sampleRate)
        {
            return TimeToStr(sampleRate > 0 ? sampleNumber / sampleRate : 0);
        }

        #endregion

        #region Waveforms

        public static IntPtr AllocWaveformMemory(ECG_WAVEFORM waveform)
        {
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ECG_WAVEFORM)));
            Marshal.StructureToPtr(waveform, ptr, false);
            return ptr;
        }

        public static IntPtr AllocWaveformMemory(PPG_WAVEFORM waveform)
        {
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PPG_WAVEFORM)));
            Marshal.StructureToPtr(waveform, ptr, false);
            return ptr;
        }

        /// <summary>
        /// Frees memory from AllocWaveformMemory; IntPtr.Zero is ignored.
        /// </summary>
        public static void FreeGlobalMemory(IntPtr ptr)
        {
            if (ptr != IntPtr.Zero)
                Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// Rotation in ms of the PPG period that puts its peak diffPeak ms after the ECG peak, the
        /// same shift the PWTT preview draws (PWVPreviewGraph).
        /// </summary>
        public static int CalculatePPGStartPoint(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM ppgWaveform, int diffPeak)
        {
            int ecgPeak;
            int period = ecgWaveform.TimePeriod;
            switch ((ECGWaveformType)ecgWaveform.WaveformType)
            {
                case ECGWaveformType.Sine:
                case ECGWaveformType.Triangle:
                    ecgPeak = period >> 2;
                    break;
                case ECGWaveformType.Square:
                    ecgPeak = 0;
                    break;
                case ECGWaveformType.TrianglePulse:
                    ecgPeak = ecgWaveform.PulseWidth >> 1;
                    break;
                default:
                    int qrs = ecgWaveform.QRSDuration;
                    int rPeak = (int)(qrs * 0.875);
                    if (period <= qrs + 100)
                        ecgPeak = rPeak / 2;
                    else if (period < qrs + 280)
                        ecgPeak = 100 + rPeak / 2;
                    else if (period < qrs + 380)
                        ecgPeak = period - qrs - 180 + rPeak / 2;
                    else
                        ecgPeak = ecgWaveform.PRInterval + rPeak / 2;
                    break;
            }

            int length = ppgWaveform.TimePeriod;
            if (ppgWaveform.WaveformType == (int)PPGWaveformType.PPG)
                return (length - ((ecgPeak + diffPeak - ppgWaveform.TimeSP + length) % length)) % length;
            if (ppgWaveform.WaveformType == (int)PPGWaveformType.Square)
                return (2 * length - (ecgPeak + diffPeak + length)) % length;
            return (2 * length - (int)(ecgPeak + diffPeak + 0.75 * length)) % length;
        }

        /// <summary>
        /// A PWTT-page ECG: the ECG shape with QT = QRS + 250 and the default P, PR, ST and T
        /// duration, i.e. one this page edits itself.
        /// </summary>
        public static bool IsPWTTECGNormalWaveform(ECG_WAVEFORM waveform)
        {
            ECG_WAVEFORM d = UtilConfig.GetECGWaveformDefault();
            return waveform.WaveformType == (int)ECGWaveformType.ECG && waveform.QTInterval == waveform.QRSDuration + 250
                && waveform.PRInterval == d.PRInterval && waveform.PWave == d.PWave && waveform.STSegment == d.STSegment
                && waveform.TDuration == d.TDuration;
        }

        /// <summary>
        /// PPG shapes whose times follow the PWTT page's ratios (UpdateSpO2TimeRatioByBPM) on every
        /// channel.
        /// </summary>
        public static bool IsPWTTPPGNormalWaveform(PPG_WAVEFORM[] waveforms)
        {
            foreach (PPG_WAVEFORM w in waveforms)
            {
                PPG_WAVEFORM n = UpdateSpO2TimeRatioByBPM(w, (int)(w.Frequency * 60.0 + 0.5));
                if (w.WaveformType != (int)PPGWaveformType.PPG || w.TimePeriod != n.TimePeriod
                    || w.TimeSP != n.TimeSP || w.TimeDN != n.TimeDN || w.TimeDP != n.TimeDP)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the rate and the times of a pulse to the PWTT ratios: SP at 15%, DN at 36% and DP
        /// at 46% of the period (60 BPM: 1000, 150, 360, 460 ms).
        /// </summary>
        public static PPG_WAVEFORM UpdateSpO2TimeRatioByBPM(PPG_WAVEFORM waveform, int bpm)
        {
            int period = 60000 / bpm;
            waveform.Frequency = bpm / 60.0;
            waveform.TimePeriod = period;
            waveform.TimeSP = (int)(period * 0.15);
            waveform.TimeDN = (int)(period * 0.36);
            waveform.TimeDP = (int)(period * 0.46);
            return waveform;
        }

        #endregion

        #region Player data

        /// <summary>
        /// Stretches the first length AC samples linearly onto 0..ac (a flat signal becomes 0).
        /// </summary>
        public static void ScalePPGRange(ref WaveformRawData data, double ac, int length)
        {
            double min = double.MaxValue, max = double.MinValue;
            for (int i = 0; i < length; i++)
            {
                min = Math.Min(min, data.AC[i]);
                max = Math.Max(max, data.AC[i]);
            }
            for (int i = 0; i < length; i++)
                data.AC[i] = (max > min) ? (data.AC[i] - min) / (max - min) * ac : 0;
        }

        /// <summary>
        /// DC level = offset + gain x (sample - smallest sample), as the player dialog shows it.
        /// </summary>
        public static void MappingPPGLevelByFormula(ref WaveformRawData data, double gain, double offset)
        {
            double min = System.Linq.Enumerable.Min(data.DC);
            for (int i = 0; i < data.DC.Length; i++)
                data.DC[i] = (data.DC[i] - min) * gain + offset;
        }

        /// <summary>
        /// Turns the DUT readings in DC into the output levels that produce them, by linear
        /// interpolation in the DUT table (reading pd[k] at level dc[k]), held at its ends.
        /// </summary>
        public static void MappingPPGLevelByTable(ref WaveformRawData data, DeviceConfig config, PPGChannel channel, int dataLength)
        {
            double[] pd = (double[])config.GetPDByChannel(channel).Clone();
            double[] dc = Array.ConvertAll(config.dc, x => (double)x);
            Array.Sort(pd, dc);
            for (int i = 0; i < dataLength; i++)
            {
                double v = data.DC[i];
                int k = 1;
                while (k < pd.Length - 1 && v > pd[k])
                    k++;
                if (pd.Length == 1 || v <= pd[0])
                    data.DC[i] = dc[0];
                else if (v >= pd[pd.Length - 1])
                    data.DC[i] = dc[pd.Length - 1];
                else
                    data.DC[i] = dc[k - 1] + (dc[k] - dc[k - 1]) * (v - pd[k - 1]) / (pd[k] - pd[k - 1]);
            }
        }

        /// <summary>
        /// A record embedded as the manifest resource "BelsaVex.Database.&lt;name&gt;.txt" (the
        /// WaveformDatabaseMivoZa text format). A missing record gives an empty database, whose
        /// channel search returns -1.
        /// </summary>
        public static WaveformDatabaseMivoZa LoadEmbedMivoZaDatabase(string name)
        {
            var data = new WaveformDatabaseMivoZa();
            Stream stream = typeof(Utils).Assembly.GetManifestResourceStream("BelsaVex.Database." + name + ".txt");
            if (stream != null)
            {
                using (var reader = new StreamReader(stream))
                    data.LoadFile(reader);
            }
            return data;
        }

        public static int FindECGSignalChannel(ref WFDB_HEADER header)
        {
            return FindChannel(WFDBSignalNames(header), false);
        }

        public static int FindECGSignalChannel(ref WaveformDatabaseMivoZa data)
        {
            return FindChannel(data.ChannelText, false);
        }

        public static int FindPPGSignalChannel(ref WFDB_HEADER header)
        {
            return FindChannel(WFDBSignalNames(header), true);
        }

        public static int FindPPGSignalChannel(ref WaveformDatabaseMivoZa data)
        {
            return FindChannel(data.ChannelText, true);
        }

        private static string[] WFDBSignalNames(WFDB_HEADER header)
        {
            string[] names = new string[header.NumberOfSignals];
            for (int i = 0; i < names.Length; i++)
                names[i] = new string(header.Signal[i].Description).TrimEnd('\0');
            return names;
        }

        /// <summary>
        /// Index of the first ECG lead (ECG, I, II or III) or pulse channel (PLETH, PPG...), or -1.
        /// </summary>
        private static int FindChannel(string[] names, bool ppg)
        {
            for (int i = 0; names != null && i < names.Length; i++)
            {
                string name = names[i].Trim().ToUpperInvariant();
                if (ppg ? (name == "PLETH" || name.StartsWith("PPG")) : (name == "ECG" || name == "I" || name == "II" || name == "III"))
                    return i;
            }
            return -1;
        }

        #endregion

        #region Controls

        /// <summary>
        /// Shows gender, age and each disease of a record as labels in the panel, each with a
        /// tooltip; the tooltips are returned so the form keeps them.
        /// </summary>
        public static ToolTip[] UpdateDiseaseInformation(Panel panel, DatabaseRecordDetail detail)
        {
            var items = new List<string[]>();
            items.Add(new[] { detail.gender.ToString(), "Gender" });
            items.Add(new[] { detail.age.ToString(), "Age" });
            if (detail.disease == Disease.Normal)
                items.Add(new[] { "Normal", "Normal sinus rhythm" });
            foreach (Disease d in new[] { Disease.AF, Disease.APC, Disease.VPC, Disease.FirstAVBlock })
            {
                if ((detail.disease & d) != 0)
                    items.Add(new[] { d == Disease.FirstAVBlock ? "1st AVB" : d.ToString(), DiseaseNames[d] });
            }

            panel.Controls.Clear();
            var tips = new ToolTip[items.Count];
            int x = 0;
            for (int i = 0; i < items.Count; i++)
            {
                var label = new Label { AutoSize = true, Text = items[i][0], Location = new Point(x, 3) };
                panel.Controls.Add(label);
                x += label.PreferredWidth + 6;
                tips[i] = new ToolTip();
                tips[i].SetToolTip(label, items[i][1]);
            }
            return tips;
        }

        private static readonly Dictionary<Disease, string> DiseaseNames = new Dictionary<Disease, string>
        {
            { Disease.AF, "Atrial fibrillation" },
            { Disease.APC, "Atrial premature contraction" },
            { Disease.VPC, "Ventricular premature contraction" },
            { Disease.FirstAVBlock, "First degree AV block" },
        };

        /// <summary>
        /// Draws the etched line 10 px above ctrl across its parent form, as the dialogs do above
        /// their buttons.
        /// </summary>
        public static void FormDrawSeparatorLine(Graphics g, Control ctrl)
        {
            Point p1 = new Point(10, ctrl.Top - 10);
            Point p2 = new Point(ctrl.Parent.ClientRectangle.Width - 10, ctrl.Top - 10);
            using (var dark = new Pen(SystemColors.ControlDark))
                g.DrawLine(dark, p1, p2);
            p1.Offset(0, 1);
            p2.Offset(0, 1);
            g.DrawLine(Pens.White, p1, p2);
        }

        /// <summary>
        /// The noise combo lists the frequencies in ascending order, which is not the order of
        /// the PPGNoiseFrequency values.
        /// </summary>
        public static void SelectNoiseFrequency(ComboBox combo, PPGNoiseFrequency frequency)
        {
            combo.SelectedIndex = Array.IndexOf(NoiseFrequencyComboOrder, frequency);
        }

        private static readonly PPGNoiseFrequency[] NoiseFrequencyComboOrder =
        {
            PPGNoiseFrequency.Off, PPGNoiseFrequency._0_5Hz, PPGNoiseFrequency._1Hz, PPGNoiseFrequency._2Hz,
            PPGNoiseFrequency._3Hz, PPGNoiseFrequency._5Hz, PPGNoiseFrequency._10Hz, PPGNoiseFrequency._25Hz,
            PPGNoiseFrequency._50Hz, PPGNoiseFrequency._60Hz, PPGNoiseFrequency._100Hz, PPGNoiseFrequency._120Hz,
            PPGNoiseFrequency._1KHz, PPGNoiseFrequency._5KHz, PPGNoiseFrequency.WhiteNoise,
        };

        /// <summary>
        /// Short name of a PPGAmbientLightMode for the graph status: OFF, 50Hz, 60Hz, 1kHz..10kHz,
        /// DC or SUN.
        /// </summary>
        public static string GetAmbientLightTextShort(int mode)
        {
            switch ((PPGAmbientLightMode)mode)
            {
                case PPGAmbientLightMode.PPGAmbientLightOff: return GetCtrlText("OFF");
                case PPGAmbientLightMode.PPGAmbientLight50Hz: return "50Hz";
                case PPGAmbientLightMode.PPGAmbientLight60Hz: return "60Hz";
                case PPGAmbientLightMode.PPGAmbientLightDirectCurrent: return "DC";
                case PPGAmbientLightMode.PPGAmbientLightSunLight: return "SUN";
                default: return (mode - 2) + "kHz";
            }
        }

        #endregion

        /// <summary>
        /// "SpO2 = b0 + b1R + b2R²" with the coefficients as rounded by the caller, one decimal.
        /// </summary>
        public static string FormatSpO2FormulaText(PolynomialRegression reg)
        {
            string text = string.Format("SpO2 = {0:0.0}", reg.Beta[0]);
            for (int i = 1; i <= reg.Degree; i++)
                text += string.Format(" {0} {1:0.0}R{2}", reg.Beta[i] < 0 ? "-" : "+", Math.Abs(reg.Beta[i]), i == 1 ? "" : i == 2 ? "²" : "^" + i);
            return text;
        }

        /// <summary>
        /// Deletes a folder with everything in it, read-only files included; nothing happens when
        /// it does not exist.
        /// </summary>
        public static void ForceRemoveDirectory(string dir)
        {
            if (!Directory.Exists(dir))
                return;
            foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                File.SetAttributes(file, FileAttributes.Normal);
            Directory.Delete(dir, true);
        }
    }
}
