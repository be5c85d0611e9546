/*
 * Parses a comma-separated text waveform file into a WaveformSignal. Blank lines are skipped. The
 * first four non-blank lines give the sample rate, the sample count (NumberOfSignals), the channel
 * count and the channel labels. Each later line holds one sample row across the channels. Short
 * files are padded with zero rows up to the sample count. FilePath, and so IsValid, is set only
 * after a successful parse. TotalNumberOfSignals sizes a playback window from StartPosition,
 * Duration and SampleRate.
 */
using System;
using System.Globalization;
using System.IO;

namespace BelsaVex
{
    public class WaveformDatabaseMivoZa
    {
        /// <summary>
        /// Stays null until the channel-count line has been read.
        /// </summary>
        private WaveformSignal waveformSignal;

        #region Constructors

        public WaveformDatabaseMivoZa()
        {
            // -1 means no channel is selected, which makes TotalNumberOfSignals return 0.
            SelectedChannel = -1;
        }

        public WaveformDatabaseMivoZa(String filePath)
        {
            SelectedChannel = -1;

            // The result is discarded here, so callers should check IsValid.
            LoadFile(filePath);
        }
        #endregion

        #region Public Method

        public bool LoadFile(StreamReader file)
        {

            if (file == null) return false;
            try
            {
                String str;
                int count = 0;
                while ((str = file.ReadLine()) != null)
                {
                    str = str.Trim();
                    if (str != String.Empty)
                    {
                        // count counts only non-blank lines, so blank lines do not shift the
                        // header positions.
                        switch (count)
                        {
                            case 0:
                                // The invariant culture makes '.' the decimal separator on every
                                // locale.
                                SampleRate = Double.Parse(str, CultureInfo.InvariantCulture);
                                break;
                            case 1:
                                NumberOfSignals = Int32.Parse(str);
                                break;
                            case 2:
                                ChannelNumber = Int32.Parse(str);
                                waveformSignal = new WaveformSignal(ChannelNumber);
                                break;
                            case 3:
                                ChannelText = str.Split(',');
                                for (int i = 0; i < ChannelText.Length; i++)
                                {
                                    ChannelText[i] = ChannelText[i].Trim();
                                }

                                break;
                            default:
                                // count - 4 is the data-row index; rows at or beyond
                                // NumberOfSignals are read but ignored.
                                if (count - 4 < NumberOfSignals)
                                {
                                    String[] tokens = str.Split(',');
                                    // Rows with fewer values than channels are zero-filled by Add,
                                    // and extra values are dropped.
                                    double[] signals = new double[tokens.Length];
                                    for (int i = 0; i < signals.Length; i++)
                                        signals[i] = Double.Parse(tokens[i], CultureInfo.InvariantCulture);
                                    waveformSignal.Add(signals);
                                }
                                break;
                        }
                        count++;
                    }
                }

            }
            catch (Exception e)
            {
                // Any parse error ends loading with false, but properties already parsed keep
                // their values.
                return false;
            }

            if (waveformSignal == null || waveformSignal[0] == null) return false;

            // Pads the signal with zero rows, so a count of 1000 with 990 data rows appends 10
            // zero rows.
            while (waveformSignal[0].Length != NumberOfSignals)
            {
                double[] channels = new double[ChannelNumber];
                waveformSignal.Add(channels);
            }

            // Selects the first channel only when the file declared at least one.
            if (ChannelNumber != 0) SelectedChannel = 0;

            return true;
        }

        /// <summary>
        /// Opens the file, delegates to the reader overload and closes it; open or read failures
        /// return false.
        /// </summary>
        public bool LoadFile(String filePath)
        {
            if (String.IsNullOrEmpty(filePath)) return false;

            StreamReader file = null;
            try
            {
                file = new StreamReader(filePath);
                bool ret = LoadFile(file);
                file.Close();

                // FilePath is set only when parsing succeeded, so IsValid is false for a file that
                // returned false.
                FilePath = ret ? filePath : null;

                return ret;
            }
            catch (Exception e)
            {
                if (file != null) file.Close();

                return false;
            }
        }

        #endregion

        #region Public Property

        /// <summary>
        /// FilePath has a public setter, so assigning it directly marks the object valid without
        /// loading anything.
        /// </summary>
        public bool IsValid { get { return !String.IsNullOrEmpty(FilePath); } }

        public String FilePath { get; set; }
        public double SampleRate { get; private set; }
        public int NumberOfSignals { get; private set; }
        public int ChannelNumber { get; private set; }
        public String[] ChannelText { get; private set; }

        public WaveformSignal Signal { get { return waveformSignal; } }

        public int StartPosition { get; set; }
        public int Duration { get; set; }
        public int SelectedChannel { get; set; }

        /// <summary>
        /// StartPosition and Duration are scaled by SampleRate into sample counts. With rate 250,
        /// count 10000, start 10 and duration 20, the window end is 7500 samples, within the count,
        /// so the result is 5000. With duration 0, or a window ending past the count, the result is
        /// 10000 - 2500 = 7500.
        /// </summary>
        public int TotalNumberOfSignals
        {
            get
            {
                if (SelectedChannel == -1) return 0;

                if (Duration == 0 || (this.StartPosition + this.Duration) * SampleRate > NumberOfSignals)
                    return NumberOfSignals - (int)(StartPosition * SampleRate);

                return (int)(Duration * SampleRate);
            }
        }

        #endregion
    }
}
