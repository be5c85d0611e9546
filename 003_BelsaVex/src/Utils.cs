using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    public static class Utils
    {
        public static string AutoSPO2Path { get; }
        public static string SPO2TablePath { get; }
        public static string Channel1Text { get; }
        public static string Channel2Text { get; }
        public static string Channel3Text { get; }
        public static string Channel1TextShort { get; }
        public static string Channel2TextShort { get; }
        public static string Channel3TextShort { get; }
        public static IntPtr AllocWaveformMemory(ECG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static IntPtr AllocWaveformMemory(PPG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static void FreeGlobalMemory(IntPtr ptr) { }
        public static int CalculatePPGStartPoint(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM ppgWaveform, int diffPeak) { throw new NotImplementedException(); }
        public static int CheckVersion(string v1, string v2) { throw new NotImplementedException(); }
        public static int compareVersion(string v1, string v2) { throw new NotImplementedException(); }
        public static string DataFolder() { throw new NotImplementedException(); }
        public static string WorkingDirectory() { throw new NotImplementedException(); }
        public static int FindECGSignalChannel(ref WFDB_HEADER header) { throw new NotImplementedException(); }
        public static int FindECGSignalChannel(ref WaveformDatabaseMivoZa data) { throw new NotImplementedException(); }
        public static int FindPPGSignalChannel(ref WFDB_HEADER header) { throw new NotImplementedException(); }
        public static int FindPPGSignalChannel(ref WaveformDatabaseMivoZa data) { throw new NotImplementedException(); }
        public static void ForceRemoveDirectory(string dir) { }
        public static void FormDrawSeparatorLine(Graphics g, Control ctrl) { }
        public static string FormatSampleNumberToTimeStr(int sampleNumber, double sampleRate) { throw new NotImplementedException(); }
        public static string FormatSpO2FormulaText(PolynomialRegression reg) { throw new NotImplementedException(); }
        public static string GetAmbientLightTextShort(int mode) { throw new NotImplementedException(); }
        public static string GetCtrlText(string key) { throw new NotImplementedException(); }
        public static bool IsPWTTECGNormalWaveform(ECG_WAVEFORM waveform) { throw new NotImplementedException(); }
        public static bool IsPWTTPPGNormalWaveform(PPG_WAVEFORM[] waveforms) { throw new NotImplementedException(); }
        public static WaveformDatabaseMivoZa LoadEmbedMivoZaDatabase(string name) { throw new NotImplementedException(); }
        public static void MappingPPGLevelByFormula(ref WaveformRawData data, double gain, double offset) { }
        public static void MappingPPGLevelByTable(ref WaveformRawData data, DeviceConfig config, PPGChannel channel, int dataLength) { }
        public static void ScalePPGRange(ref WaveformRawData data, double ac, int length) { }
        public static void SelectNoiseFrequency(ComboBox combo, PPGNoiseFrequency frequency) { }
        public static string TimeToStr(double time) { throw new NotImplementedException(); }
        public static void UpdateCtrlLanguage(Control ctrl, string prefix) { }
        public static ToolTip[] UpdateDiseaseInformation(Panel panel, DatabaseRecordDetail detail) { throw new NotImplementedException(); }
        public static PPG_WAVEFORM UpdateSpO2TimeRatioByBPM(PPG_WAVEFORM waveform, int bpm) { throw new NotImplementedException(); }
    }
}
