/*
 * Exercises the static helpers in Utils and UtilConfig with xUnit. Each test builds its input in
 * place, calls one helper or a small group of them, and checks the result against a hand-worked
 * value. The pulse-table test changes the shared static PulseLEDTable and restores it in a finally
 * block, so other code that reads that table sees it unchanged afterwards.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelsaVex;
using Xunit;

namespace BelsaVex.Tests
{
    public class UtilsTests
    {
        [Theory]
        [InlineData("1.2.10", "1.2.9", 1)]
        [InlineData("1.2", "1.2.0", 0)]
        [InlineData("8.1", "8.2", -1)]
        [InlineData("10.0", "9.9", 1)]
        [InlineData(null, "8.2", -1)]
        public void VersionsCompareNumericallyPartByPart(string v1, string v2, int sign)
        {
            // Only the sign is compared, so the two helpers may return different magnitudes;
            // "1.2.10" beats "1.2.9" because parts compare as numbers, and "1.2" equals "1.2.0",
            // so a missing part counts as zero.
            Assert.Equal(sign, Math.Sign(Utils.compareVersion(v1, v2)));
            Assert.Equal(sign, Math.Sign(Utils.CheckVersion(v1, v2)));
        }

        [Fact]
        public void TimesAreFormattedAsHoursMinutesSecondsMilliseconds()
        {
            // 3725.5 s is 1 h, 2 min, 5 s and 500 ms.
            Assert.Equal("01:02:05.500", Utils.TimeToStr(3725.5));
            // 650000 / 360 is 1805.555… s, or 30 min 5.555 s; the milliseconds are cut off, since
            // rounding would give .556.
            Assert.Equal("00:30:05.555", Utils.FormatSampleNumberToTimeStr(650000, 360));
            // A zero rate with zero samples gives zero time instead of throwing.
            Assert.Equal("00:00:00.000", Utils.FormatSampleNumberToTimeStr(0, 0));
        }

        [Fact]
        public void PPGRangeIsStretchedOntoZeroToAC()
        {
            var data = new WaveformRawData { AC = new double[] { 2, 4, 6, 100 } };
            // Only the first 3 items are stretched: min 2 and max 6 map onto 0..10, so 4 becomes
            // (4 - 2) / 4 × 10 = 5, and 100 is left alone.
            Utils.ScalePPGRange(ref data, 10, 3);
            Assert.Equal(new double[] { 0, 5, 10, 100 }, data.AC);

            var flat = new WaveformRawData { AC = new double[] { 3, 3 } };
            // When max equals min, every item becomes 0 rather than dividing by zero.
            Utils.ScalePPGRange(ref flat, 10, 2);
            Assert.Equal(new double[] { 0, 0 }, flat.AC);
        }

        [Fact]
        public void PPGLevelsAreMappedByFormulaAndByDeviceTable()
        {
            var data = new WaveformRawData { DC = new double[] { 1, 2 } };
            // Here the gain is 100, the offset is 50 and the minimum is 1, so 1 gives 50 and 2
            // gives 150.
            Utils.MappingPPGLevelByFormula(ref data, 100, 50);
            Assert.Equal(new double[] { 50, 150 }, data.DC);   // offset + gain x (data - min)

            // The DUT reads 10 at level 100, 20 at 300 and 40 at 500; readings outside are held.
            var config = new DeviceConfig { pdCh2 = new double[] { 40, 10, 20 }, dc = new[] { 500, 100, 300 } };
            // 5 is below the lowest reading, 15 lies halfway between 10 and 20, 30 lies halfway
            // between 20 and 40, and 99 is above the highest reading.
            data.DC = new double[] { 5, 15, 30, 40, 99 };
            // Channel2 selects the pdCh2 readings, and the last argument is the number of items to
            // map.
            Utils.MappingPPGLevelByTable(ref data, config, PPGChannel.Channel2, 5);
            Assert.Equal(new double[] { 100, 200, 400, 500, 500 }, data.DC);
        }

        [Fact]
        public void RespirationVariationIsLimitedByTheAmplitudeHeadroom()
        {
            ECG_WAVEFORM ecg = UtilConfig.GetECGWaveformDefault();
            Assert.Equal(16, UtilConfig.GetRespirationVariationMaximumValue(ecg));
            ecg.Amplitude = 5;
            // Raising the amplitude to 5 cuts the allowed variation from 16 to 14.
            Assert.Equal(14, UtilConfig.GetRespirationVariationMaximumValue(ecg));
            ecg.WaveformType = (int)ECGWaveformType.Sine;
            // For a sine wave the amplitude no longer lowers the limit.
            Assert.Equal(16, UtilConfig.GetRespirationVariationMaximumValue(ecg));

            PPG_WAVEFORM[] ppg = UtilConfig.GetPPGWaveformDefault();
            ppg[1].VolSP = 55;
            // Each channel gets its own limit, and only channel index 1, with VolSP 55, drops to
            // 9.
            Assert.Equal(new double[] { 16, 9, 16 }, UtilConfig.GetRespirationVariationMaximumValue(ppg));
        }

        [Fact]
        public void DefaultWaveformsAreThePWTTPageShapes()
        {
            ECG_WAVEFORM ecg = UtilConfig.GetECGWaveformDefault();
            Assert.Equal(1000, ecg.TimePeriod);
            Assert.True(Utils.IsPWTTECGNormalWaveform(ecg));
            ecg.QTInterval = 400;
            // Changing QTInterval alone is enough to fail the normal-shape check.
            Assert.False(Utils.IsPWTTECGNormalWaveform(ecg));

            PPG_WAVEFORM[] ppg = UtilConfig.GetPPGWaveformDefault();
            Assert.Equal(2.0, ppg[0].VolSP / ppg[0].VolDC * 100);
            Assert.True(Utils.IsPWTTPPGNormalWaveform(ppg));
            ppg[2] = Utils.UpdateSpO2TimeRatioByBPM(ppg[2], 72);
            // 60000 / 72 rounds down to 833 ms, and the other times are rescaled to match it.
            Assert.Equal(new[] { 833, 124, 299, 383 }, new[] { ppg[2].TimePeriod, ppg[2].TimeSP, ppg[2].TimeDN, ppg[2].TimeDP });
            Assert.True(Utils.IsPWTTPPGNormalWaveform(ppg));
            ppg[1].WaveformType = (int)PPGWaveformType.Sine;
            Assert.False(Utils.IsPWTTPPGNormalWaveform(ppg));
        }

        [Fact]
        public void PPGStartPointPutsThePulsePeakDiffPeakAfterTheECGPeak()
        {
            // A 400 ms sine peaks at 100 ms; TimeSP 150 lands at 300 after a shift of 850.
            var ecg = new ECG_WAVEFORM { WaveformType = (int)ECGWaveformType.Sine, TimePeriod = 400 };
            // The third argument is the wanted gap: the ECG peak at 100 plus 200 gives 300.
            Assert.Equal(850, Utils.CalculatePPGStartPoint(ecg, UtilConfig.GetPPGChannel1WaveformDefault(), 200));
        }

        [Fact]
        public void WaveformsAreMarshalledForTheDevice()
        {
            PPG_WAVEFORM ppg = UtilConfig.GetPPGChannel2WaveformDefault();
            IntPtr ptr = Utils.AllocWaveformMemory(ppg);
            // The struct must be read back before the memory is freed.
            var back = (PPG_WAVEFORM)Marshal.PtrToStructure(ptr, typeof(PPG_WAVEFORM));
            Utils.FreeGlobalMemory(ptr);
            // Freeing IntPtr.Zero must not throw.
            Utils.FreeGlobalMemory(IntPtr.Zero);
            Assert.Equal(ppg.VolSP, back.VolSP);
            Assert.Equal(ppg.TimeDP, back.TimeDP);
        }

        [Fact]
        public void PulseTableDecidesWhichPPGChannelsOutput()
        {
            // The table is shared static state, so a copy is kept for the restore below.
            byte[] saved = (byte[])UtilConfig.PPGLedPulseSetting.PulseLEDTable.Clone();
            try
            {
                // With only red and green set in the first entry, channels 1 and 3 report output
                // and channel 2 does not.
                UtilConfig.PPGLedPulseSetting.PulseLEDTable = new byte[] { (byte)(LEDPulse.LEDPulseRed | LEDPulse.LEDPulseGreen), 0, 0, 0, 0, 0, 0, 0 };
                Assert.True(UtilConfig.CheckOutputChannelByPPGPulseTable(PPGChannel.Channel1));
                Assert.False(UtilConfig.CheckOutputChannelByPPGPulseTable(PPGChannel.Channel2));
                Assert.True(UtilConfig.CheckOutputChannelByPPGPulseTable(PPGChannel.Channel3));
            }
            finally
            {
                UtilConfig.PPGLedPulseSetting.PulseLEDTable = saved;
            }
        }

        [Fact]
        public void RecordChannelsAreFoundByTheirLabels()
        {
            var data = new WaveformDatabaseMivoZa();
            // The labels line names the channels, so II is found at index 1 and PLETH at index 2.
            data.LoadFile(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes("125\n2\n3\nRESP,II,PLETH\n1,2,3\n4,5,6\n"))));
            Assert.Equal(1, Utils.FindECGSignalChannel(ref data));
            Assert.Equal(2, Utils.FindPPGSignalChannel(ref data));

            // An unknown embedded record still yields an object, and its channel lookup gives -1.
            WaveformDatabaseMivoZa missing = Utils.LoadEmbedMivoZaDatabase("no-such-record");
            Assert.Equal(-1, Utils.FindPPGSignalChannel(ref missing));
        }

        [Fact]
        public void LanguageTableSetsKnownControlsAndLeavesTheOthers()
        {
            Assert.Equal("Stop", Utils.GetCtrlText("ECGPage.Stop"));
            // An unknown key returns the key itself.
            Assert.Equal("No.Such.Key", Utils.GetCtrlText("No.Such.Key"));

            var page = new Panel { Name = "page" };
            var group = new GroupBox { Name = "groupPPG", Text = "x" };
            var button = new Button { Name = "btnSignalOutput", Text = "Stop" };
            var other = new Label { Name = "_labelCurrentPosition", Text = "00:00:01.000" };
            group.Controls.Add(button);
            page.Controls.Add(group);
            page.Controls.Add(other);
            // The prefix plus each control name is looked up: the group and the button get new
            // text, while the label keeps its own.
            Utils.UpdateCtrlLanguage(page, "PWVPage.");
            Assert.Equal(new[] { "PPG", "Play", "00:00:01.000" }, new[] { group.Text, button.Text, other.Text });
        }

        [Fact]
        public void NoiseComboIsSelectedInFrequencyOrder()
        {
            var combo = new ComboBox();
            for (int i = 0; i < 15; i++)
                combo.Items.Add(i);
            // The combo needs all 15 entries; 50 Hz sits at index 8 and white noise is last.
            Utils.SelectNoiseFrequency(combo, PPGNoiseFrequency._50Hz);
            Assert.Equal(8, combo.SelectedIndex);
            Utils.SelectNoiseFrequency(combo, PPGNoiseFrequency.WhiteNoise);
            Assert.Equal(14, combo.SelectedIndex);
        }

        [Fact]
        public void SpO2FormulaShowsTheFittedCoefficients()
        {
            var reg = new PolynomialRegression();
            reg.AddData(0.5, 97.5);
            reg.AddData(1.0, 85);
            Assert.True(reg.Calculate());
            // The line through (0.5, 97.5) and (1.0, 85) has slope −25 and intercept 110, shown
            // with one decimal place.
            Assert.Equal("SpO2 = 110.0 - 25.0R", Utils.FormatSpO2FormulaText(reg));
        }

        [Fact]
        public void DataFoldersAreCreatedUnderTheUserDataFolder()
        {
            string table = Utils.SPO2TablePath;
            // Reading the path is enough for the folder to exist.
            Assert.True(Directory.Exists(table));
            Assert.StartsWith(Utils.DataFolder(), table);

            string dir = Path.Combine(Utils.AutoSPO2Path, "remove-me");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.spo"), "");
            File.SetAttributes(Path.Combine(dir, "a.spo"), FileAttributes.ReadOnly);
            // The read-only file must not stop the removal.
            Utils.ForceRemoveDirectory(dir);
            Assert.False(Directory.Exists(dir));
            // A second call on a folder that is already gone must not throw.
            Utils.ForceRemoveDirectory(dir);
        }
    }
}
