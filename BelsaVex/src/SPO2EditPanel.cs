/*
 * Provides the editor page for a SpO2 schedule entry, built either from a file or from three
 * waveforms already in memory. Both constructors go through InitPanel, which builds the designer
 * controls and then hosts a PPGEditPanel. That inner panel owns the edited waveforms, and the
 * channel properties read them back from it live. Save writes those three channels to filePath
 * through SPO2Setting, and filePath is set only by the file constructor.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Schedule editor of a SpO2 entry: the three channels in a PPGEditPanel. Save writes the .spo
    /// file back through SPO2Setting.
    /// </summary>
    public partial class SPO2EditPanel : UserControl, IScheduleEditPage
    {
        private string filePath;
        private PPGEditPanel ppgEditPanel;

        /// <summary>
        /// Throws FormatException when the file is not a SpO2 waveform file.
        /// </summary>
        public SPO2EditPanel(string filePath)
        {
            // The defaults are loaded first because Load fills them by reference, so anything the
            // file does not supply keeps its default value.
            PPG_WAVEFORM w1 = UtilConfig.GetPPGChannel1WaveformDefault();
            PPG_WAVEFORM w2 = UtilConfig.GetPPGChannel2WaveformDefault();
            PPG_WAVEFORM w3 = UtilConfig.GetPPGChannel3WaveformDefault();
            if (!SPO2Setting.Load(filePath, ref w1, ref w2, ref w3))
            {
                // The control is never built from an unreadable file, since the constructor throws
                // before InitializeComponent runs.
                throw new FormatException("invalid format");
            }
            this.filePath = filePath;
            InitPanel(w1, w2, w3);
        }

        /// <summary>
        /// This constructor leaves filePath null, and SchedulePage hides the Save button whenever
        /// its entry has no file path.
        /// </summary>
        public SPO2EditPanel(PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3)
        {
            InitPanel(w1, w2, w3);
        }

        public PPG_WAVEFORM WaveformChannel1
        {
            get { return ppgEditPanel.WaveformChannel1; }
        }

        public PPG_WAVEFORM WaveformChannel2
        {
            get { return ppgEditPanel.WaveformChannel2; }
        }

        public PPG_WAVEFORM WaveformChannel3
        {
            get { return ppgEditPanel.WaveformChannel3; }
        }

        public void onConnected()
        {
            ppgEditPanel.onConnected();
        }

        private void InitPanel(PPG_WAVEFORM w1, PPG_WAVEFORM w2, PPG_WAVEFORM w3)
        {
            // InitializeComponent must come first, since it creates btnSave, which starts hidden.
            InitializeComponent();
            ppgEditPanel = new PPGEditPanel(w1, w2, w3);
            // The PPGEditPanel is placed at y = 32, just below the Save button, which spans y = 3
            // to 26.
            ppgEditPanel.Location = new System.Drawing.Point(0, 32);
            Controls.Add(ppgEditPanel);
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SPO2Setting.Save(filePath, WaveformChannel1, WaveformChannel2, WaveformChannel3);
            // Keeps the wait cursor visible for at least 300 ms, even when Save returns at once.
            Thread.Sleep(300);
            Cursor.Current = Cursors.Default;
        }
    }
}
