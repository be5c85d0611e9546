/*
 * Turns simulator waveform settings into sampled voltage traces and writes them to a
 * comma-separated text file. Each public Save method builds one WaveformRawData per channel
 * through GenWaveformRawData. GenWaveformRawData fetches an integer waveform, divides it by 1000,
 * may add noise, and resamples it from 10000 samples per second to the requested rate. SaveToFile
 * then writes a four-line header, followed by one row per sample in which each channel is shifted
 * circularly by its offset. A write failure is shown in a message box and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace BelsaVex
{
    public class WaveformRawDataSavingHandler
    {
        public static void SaveECGWaveform(ECG_WAVEFORM waveform, int sampleRate, String filePath)
        {
            // Saves one ECG channel; new int[1] gives the single offset {0}.
            SaveToFile(new ArrayList() { GenWaveformRawData(waveform, sampleRate) }.ToArray(typeof(WaveformRawData)) as WaveformRawData[], new string[] { "ECG" }, new int[1], filePath);
        }

        public static void SavePWTTWaveform(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM[] ppgWaveform, int diffPeak, int sampleRate, String filePath)
        {
            ArrayList waveformRawData = new ArrayList();
            waveformRawData.Add(GenWaveformRawData(ecgWaveform, sampleRate));
            // Channels are added in a fixed order: ECG first, then each supported PPG channel. So
            // ppgWaveform must have an entry at every index read here.
            if (UtilConfig.PPGChannel1Supported)
            {
                waveformRawData.Add(GenWaveformRawData(ppgWaveform[0], sampleRate));
            }
            if (UtilConfig.PPGChannel2Supported)
            {
                waveformRawData.Add(GenWaveformRawData(ppgWaveform[1], sampleRate));
            }
            if (UtilConfig.PPGChannel3Supported)
            {
                waveformRawData.Add(GenWaveformRawData(ppgWaveform[2], sampleRate));
            }

            // Scales the start point by sampleRate / 1000 to give a sample shift at the output
            // rate, e.g. 200 at 500 Hz gives 100. The multiplication runs before the integer
            // division.
            int ppgStartPoint = Utils.CalculatePPGStartPoint(ecgWaveform, ppgWaveform[0], diffPeak) * sampleRate / 1000;
            string[] signalDescription = null;
            int[] offset = null;
            // Labels and offsets follow the highest supported channel. SaveToFile reads offset[i]
            // for every channel in waveformRawData, so offset needs at least that many entries.
            if (UtilConfig.PPGChannel3Supported)
            {
                signalDescription = new string[] { "ECG", "PPG-1", "PPG-2", "PPG-3" };
                offset = new int[] { 0, ppgStartPoint, ppgStartPoint, ppgStartPoint };
            }
            else if (UtilConfig.PPGChannel2Supported)
            {
                signalDescription = new string[] { "ECG", "PPG-1", "PPG-2" };
                offset = new int[] { 0, ppgStartPoint, ppgStartPoint };
            }
            else if (UtilConfig.PPGChannel1Supported)
            {
                signalDescription = new string[] { "ECG", "PPG" };
                offset = new int[] { 0, ppgStartPoint };
            }
            else
            {
                signalDescription = new string[] { "ECG" };
                offset = new int[] { 0 };
            }
            SaveToFile(waveformRawData.ToArray(typeof(WaveformRawData)) as WaveformRawData[], signalDescription, offset, filePath);
        }

        public static void SavePPGWaveform(PPG_WAVEFORM[] ppgWaveform, int sampleRate, String filePath)
        {
            ArrayList waveformRawData = new ArrayList();
            for (int i = 0; i < ppgWaveform.Length; i++)
            {
                waveformRawData.Add(GenWaveformRawData(ppgWaveform[i], sampleRate));
            }
            string[] signalDescription = null;
            // Three zero offsets cover up to three channels. Any length other than 1 or 2 gets
            // three labels.
            int[] offset = new int[] { 0, 0, 0 };
            if (ppgWaveform.Length == 1)
            {
                signalDescription = new string[] { "PPG" };
            }
            else if (ppgWaveform.Length == 2)
            {
                signalDescription = new string[] { "PPG-1", "PPG-2" };
            }
            else
            {
                signalDescription = new string[] { "PPG-1", "PPG-2", "PPG-3" };
            }

            SaveToFile(waveformRawData.ToArray(typeof(WaveformRawData)) as WaveformRawData[], signalDescription, offset, filePath);
        }

        private static WaveformRawData GenWaveformRawData(ECG_WAVEFORM waveform, int sampleRate)
        {
            int[] dataShort = HRS300.GetECGWaveformEx2(waveform, 10);
            double[] data = new double[dataShort.Length];
            // Indexed by NoiseFrequency. Entry 0 is never read, because zero skips the noise.
            double[] fs = new double[] { 0, 50, 60, 100, 120 };
            for (int i = 0; i < dataShort.Length; i++)
            {
                data[i] = dataShort[i] / 1000.0;
                if (waveform.NoiseFrequency != 0)
                {
                    // i / 10000.0 treats the sample index as time at 10000 samples per second.
                    // Halving the amplitude makes the full swing equal to NoiseAmplitude. The
                    // result is then clamped to ±5.
                    data[i] += Math.Sin(2 * Math.PI * i / 10000.0 * fs[waveform.NoiseFrequency]) * waveform.NoiseAmplitude / 2.0;
                    data[i] = Math.Max(-5, Math.Min(5, data[i]));
                }
            }
            double[] newData;
            AdjustSampleRate(data, 10000, out newData, sampleRate);
            return new WaveformRawData(sampleRate, newData, null);
        }

        private static WaveformRawData GenWaveformRawData(PPG_WAVEFORM waveform, int sampleRate)
        {
            int[] dataShort = HRS300.GetPPGWaveformEx2(waveform, 10);
            double[] data = new double[dataShort.Length];
            Random rand = new Random();
            for (int i = 0; i < dataShort.Length; i++)
            {
                data[i] = dataShort[i] / 1000.0;
                // Every type except 3 is halved.
                if (waveform.WaveformType != 3)
                {
                    data[i] = data[i] / 2;
                }

                if (waveform.NoiseFrequency != 0 && waveform.NoiseAmplitude != 0)
                {
                    if (waveform.NoiseFrequency == 7)
                    {

                        // Frequency code 7 adds random noise instead of a sine. The difference of
                        // two Next() values, taken modulo amplitude×1000, lies strictly between
                        // ±amplitude. For example, amplitude 0.5 gives modulus 500 and noise
                        // within ±0.499. An amplitude below 0.001 truncates to 0, and the modulo
                        // throws DivideByZeroException.
                        data[i] = data[i] + (rand.Next() - rand.Next()) % (int)(waveform.NoiseAmplitude * 1000) / 1000.0;
                    }
                    else
                    {
                        // Unlike ECG noise, the sine here uses the full NoiseAmplitude, and the
                        // result is clamped to 0..30.
                        data[i] = data[i] + Math.Sin(2 * Math.PI * i / 10000.0 * UtilConfig.PPGNoiseFrequencyValues[waveform.NoiseFrequency]) * waveform.NoiseAmplitude;
                    }
                    data[i] = Math.Max(0, Math.Min(30, data[i]));
                }
            }
            double[] newData;
            AdjustSampleRate(data, 10000, out newData, sampleRate);
            return new WaveformRawData(sampleRate, newData, null);
        }

        private static void SaveToFile(WaveformRawData[] signalData, string[] signalDescription, int[] offset, String filePath)
        {
            // Holds one row's values and is reused for every row.
            string[] lines = new String[signalData.Length];
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    // The header comes from the first channel: rate, sample count, channel count,
                    // then labels. Each other channel needs at least that many samples.
                    sw.WriteLine(signalData[0].SampleRate);
                    sw.WriteLine(signalData[0].AC.Length);
                    sw.WriteLine(signalData.Length);
                    sw.WriteLine(String.Join(",", signalDescription));

                    int totalLength = signalData[0].AC.Length;
                    for (int column = 0; column < totalLength; column++)
                    {
                        for (int i = 0; i < signalData.Length; i++)
                        {
                            // The modulo wraps the shifted index. With 1000 samples and offset
                            // 100, row 950 reads sample 50. Values keep up to five decimals.
                            lines[i] = String.Format("{0:0.#####}", signalData[i].AC[(column + offset[i]) % totalLength]);
                        }
                        sw.WriteLine(String.Join(",", lines));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the try also land here, including an empty signalData
                // failing at signalData[0].
                String message = String.Format("Error: save file failed ({0})", ex.Message);
                Program.ShowMessageBox(null, message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Resamples by linear interpolation between neighbouring source samples.
        /// </summary>
        private static void AdjustSampleRate(double[] dataSrc, int sampleRateSrc, out double[] dataDst, int sampleRateDst)
        {
            if (sampleRateSrc == sampleRateDst)
            {
                dataDst = new double[dataSrc.Length];
                dataSrc.CopyTo(dataDst, 0);
            }
            else
            {
                // Length scales with the rate ratio, e.g. 20000 samples from 10000 to 500 gives
                // 1000.
                int totalOutputSamples = (int)((double)dataSrc.Length / sampleRateSrc * sampleRateDst);
                dataDst = new double[totalOutputSamples];
                for (int i = 0; i < totalOutputSamples; i++)
                {
                    // pos is the fractional source index. At 20000 Hz output, i = 1 gives pos 0.5,
                    // the midpoint of samples 0 and 1.
                    double pos = (double)i / sampleRateDst * sampleRateSrc;
                    int intPos = (int)pos;
                    int d0 = intPos % dataSrc.Length;
                    int d1 = d0 + 1;
                    dataDst[i] = dataSrc[d0];
                    // The last source sample has no successor, so it is copied without
                    // interpolation.
                    if (d1 < dataSrc.Length)
                    {
                        dataDst[i] += (dataSrc[d1] - dataSrc[d0]) * (pos - intPos);
                    }
                }
            }
        }
    }
}
