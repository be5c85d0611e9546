using System;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Schedule editor of a PWTT entry: an ECGEditPanel and a PPGEditPanel on two tabs, and the
    /// peak time difference. Save writes the .pwv file back.
    /// </summary>
    public partial class PWVEditPanel : UserControl, IScheduleEditPage
    {
        private string filePath;
        private ECGEditPanel ecgEditPanel;
        private PPGEditPanel ppgEditPanel;

        /// <summary>
        /// Throws FormatException when the file is not a PWTT waveform file.
        /// </summary>
        public PWVEditPanel(string filePath)
        {
            ECG_WAVEFORM ecgWaveform = UtilConfig.GetECGWaveformDefault();
            PPG_WAVEFORM[] ppgWaveform = new PPG_WAVEFORM[] {
                UtilConfig.GetPPGChannel1WaveformDefault(), UtilConfig.GetPPGChannel2WaveformDefault(), UtilConfig.GetPPGChannel3WaveformDefault()
            };
            int timeDiffPTTPeak = 0;
            if (!PWVSetting.Load(filePath, ref ecgWaveform, ref ppgWaveform, ref timeDiffPTTPeak))
            {
                throw new FormatException("invalid format");
            }
            this.filePath = filePath;
            InitPanels(ecgWaveform, ppgWaveform, timeDiffPTTPeak);
        }

        public PWVEditPanel(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM[] ppgWaveform, int timeDiffPTTPeak)
        {
            InitPanels(ecgWaveform, ppgWaveform, timeDiffPTTPeak);
        }

        public ECG_WAVEFORM ECGWaveform
        {
            get { return ecgEditPanel.Waveform; }
        }

        public PPG_WAVEFORM[] PPGWaveform
        {
            get { return new PPG_WAVEFORM[] { ppgEditPanel.WaveformChannel1, ppgEditPanel.WaveformChannel2, ppgEditPanel.WaveformChannel3 }; }
        }

        public int GetTimeDiffPeak()
        {
            return (int)numTimeDiffP.Value;
        }

        public void onConnected()
        {
            ppgEditPanel.onConnected();
        }

        private void InitPanels(ECG_WAVEFORM ecgWaveform, PPG_WAVEFORM[] ppgWaveform, int timeDiffPTTPeak)
        {
            InitializeComponent();
            ecgEditPanel = new ECGEditPanel(ecgWaveform);
            ppgEditPanel = new PPGEditPanel(ppgWaveform[0], ppgWaveform[1], ppgWaveform[2]);
            tabPageECG.Controls.Add(ecgEditPanel);
            tabPagePPG.Controls.Add(ppgEditPanel);
            numTimeDiffP.Value = timeDiffPTTPeak;
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PWVSetting.Save(filePath, ECGWaveform, PPGWaveform, GetTimeDiffPeak());
            Thread.Sleep(300);
            Cursor.Current = Cursors.Default;
        }
    }
}
