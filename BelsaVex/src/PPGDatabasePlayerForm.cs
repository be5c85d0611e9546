/*
 * Lets the user pick a record from an embedded database, choose a start and length in seconds, and
 * set AC and DC levels per PPG channel, then fills the WaveformRawData array taken from the
 * handler with the chosen segment. The constructor groups the numeric controls into numAC and
 * numDC by channel index. onFormLoad sets comboDatabase.SelectedIndex to 0, which fills the record
 * list and selects its first entry, which in turn refreshes the length information. Play then
 * calls DoPlayMivoZaDatabase, whose return value becomes the form's DialogResult.
 */
using FormControlEx;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelsaVex
{
    public partial class PPGDatabasePlayerForm : Form
    {
        /// <summary>
        /// Index 0 to 2 of numAC and numDC stands for channels 1 to 3, the same index used for
        /// waveformData and the AC and DC properties. The device limits replace the ranges set in
        /// the designer.
        /// </summary>
        public PPGDatabasePlayerForm(ref WaveformPlayerPPGHandler waveformPlayerHandler)
        {
            InitializeComponent();
            ControlEx.UpdateFormIcon(this);

            numAC = new NumericUpDown[3] { numericPPGChannel1AC, numericPPGChannel2AC, numericPPGChannel3AC };
            numDC = new NumericUpDown[3] { numericPPGChannel1DC, numericPPGChannel2DC, numericPPGChannel3DC };
            waveformData = waveformPlayerHandler.RawData;
            foreach (var num in numAC)
            {
                num.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxAC;
                num.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinAC;
            }
            foreach (var num in numDC)
            {
                num.Maximum = (decimal)PPGDeviceLimits.Limits.PPGMaxDC;
                num.Minimum = (decimal)PPGDeviceLimits.Limits.PPGMinDC;
            }
        }

        public string RecordName
        {
            get
            {
                return MainRecord;
            }
        }

        /// <summary>
        /// The getter builds a new array on every call, so writing into it leaves the controls
        /// unchanged. The setter reads three elements, and NumericUpDown throws if a value lies
        /// outside its Minimum and Maximum.
        /// </summary>
        public double[] AC
        {
            get
            {
                return new double[3]
                   {
                       (double)numericPPGChannel1AC.Value,
                       (double)numericPPGChannel2AC.Value,
                       (double)numericPPGChannel3AC.Value};
            }
            set
            {
                for (int i = 0; i < 3; ++i)
                {
                    numAC[i].Value = (decimal)value[i];
                }
            }
        }

        /// <summary>
        /// Same contract as AC: the getter returns a new array and the setter needs three in-range
        /// values.
        /// </summary>
        public double[] DC
        {
            get
            {
                return new double[3]
                   {
                       (double)numericPPGChannel1DC.Value,
                       (double)numericPPGChannel2DC.Value,
                       (double)numericPPGChannel3DC.Value};
            }
            set
            {
                for (int i = 0; i < 3; ++i)
                {
                    numDC[i].Value = (decimal)value[i];
                }
            }
        }

        /// <summary>
        /// A length of 0, or a window running past the end, plays from the start to the end of the
        /// record. With rate 125 and 10000 samples, start 10 and length 30 give 40*125 = 5000 &lt;=
        /// 10000, so 30*125 = 3750 samples; length 80 gives 11250 &gt; 10000, so 10000 - 1250 =
        /// 8750.
        /// </summary>
        private int CalcNumberOfSignalsToPlay(double sampleRate, int numberOfSignals)
        {
            if (numLength.Value == 0 || (int)(numStart.Value + numLength.Value) * sampleRate > numberOfSignals)
            {
                return numberOfSignals - (int)((double)numStart.Value * sampleRate);
            }
            else
            {
                return (int)((double)numLength.Value * sampleRate);
            }
        }

        private void UpdateControlStatus(bool dataReady)
        {
            btnPlay.Visible = dataReady;
            labelTotalLengthValue.Visible = dataReady;
        }

        /// <summary>
        /// Loads the record only to read its rate and sample count. The disease details are picked
        /// with the same database and record indices, so the record combo's item order must match
        /// the Detail order.
        /// </summary>
        private void DoUpdateInfoMivoZa()
        {
            WaveformDatabaseMivoZa waveform = Utils.LoadEmbedMivoZaDatabase(MainRecord);
            DoUpdateInfo(waveform.SampleRate, waveform.NumberOfSignals);
            DiseaseToolTip = Utils.UpdateDiseaseInformation(panelDisease, dbRecord[comboDatabase.SelectedIndex].Detail[comboMainRecord.SelectedIndex]);
        }
        /// <summary>
        /// Start and length go back to 0 so a new record plays in full. The maximum is whole
        /// seconds, truncated: 10050 samples at 125 Hz gives 80.4, which becomes 80.
        /// </summary>
        private void DoUpdateInfo(double sampleRate, int numberOfSignal)
        {
            labelTotalLengthValue.Text = Utils.FormatSampleNumberToTimeStr(numberOfSignal, sampleRate);
            numStart.Value = 0;
            numLength.Value = 0;
            numStart.Maximum = numLength.Maximum = (decimal)(int)((double)numberOfSignal / sampleRate);
        }

        /// <summary>
        /// Returning DialogResult.None keeps the form open after the error message.
        /// </summary>
        private DialogResult DoPlayMivoZaDatabase()
        {
            // Load selected MivoZa database from embed resource file
            WaveformDatabaseMivoZa waveformRef = Utils.LoadEmbedMivoZaDatabase(MainRecord);

            // Locate the PPG signal channel
            int sigCh = Utils.FindPPGSignalChannel(ref waveformRef);
            if (sigCh == -1)
            {
                MessageBox.Show("Error: load database failed", "Database Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return DialogResult.None;
            }

            int numberOfSignals = CalcNumberOfSignalsToPlay(waveformRef.SampleRate, waveformRef.NumberOfSignals);
            // Every output channel gets fresh arrays sized to the segment, so data from an earlier
            // play is replaced.
            for (int i = 0; i < waveformData.Length; ++i)
            {
                waveformData[i].AC = new double[numberOfSignals];
                waveformData[i].DC = new double[numberOfSignals];
            }

            // Start seconds times rate gives the first sample, e.g. 10 * 125 = 1250.
            // CalcNumberOfSignalsToPlay limits the count so that startSig + i stays below
            // NumberOfSignals.
            int startSig = (int)((double)numStart.Value * waveformRef.SampleRate);

            // Fill PPG data from the reference signal
            for (int i = 0; i < numberOfSignals; ++i)
            {
                // Every channel copies the same reference samples, and DC is a constant per
                // channel. numDC is indexed by j, so waveformData needs no more than three
                // entries.
                for (int j = 0; j < waveformData.Length; ++j)
                {
                    waveformData[j].AC[i] = waveformRef.Signal[sigCh][startSig + i];
                    waveformData[j].DC[i] = (double)numDC[j].Value;
                }
            }

            // Each channel is scaled to its own AC amplitude only after all samples are filled.
            for (int j = 0; j < waveformData.Length; ++j)
            {
                Utils.ScalePPGRange(ref waveformData[j], (double)numAC[j].Value, numberOfSignals);
                waveformData[j].SampleRate = waveformRef.SampleRate;
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Null when no record is selected; a trailing '/' is removed, so "a/" becomes "a".
        /// </summary>
        private string MainRecord
        {
            get
            {
                if (comboMainRecord.SelectedIndex == -1) return null;
                return comboMainRecord.Text.TrimEnd('/');
            }
        }

        private ToolTip[] DiseaseToolTip { get; set; }

        /// <summary>
        /// Each channel panel is 30 pixels high. The form shrinks by 60 when channel 2 is
        /// unsupported, and by 30 when only channel 3 is. With a licence, Activate is hidden and
        /// the two remaining buttons are re-centred. The SelectedIndex assignment comes last so the
        /// whole selection chain runs on a laid-out form.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            panelPPGChannel2.Visible = UtilConfig.PPGChannel2Supported;
            panelPPGChannel3.Visible = UtilConfig.PPGChannel3Supported;
            labelPPGChannel1.Text = Utils.Channel1TextShort + " - AC:";
            labelPPGChannel2.Text = Utils.Channel2TextShort + " - AC:";
            labelPPGChannel3.Text = Utils.Channel3TextShort + " - AC:";
            if (!UtilConfig.PPGChannel2Supported)
            {
                Size = new Size(Size.Width, Size.Height - 60);
            }
            else if (!UtilConfig.PPGChannel3Supported)
            {
                Size = new Size(Size.Width, Size.Height - 30);
            }
            if (AssistantLicence.SupportMivoZaDatabase)
            {
                btnPlay.Location = new Point(110, 40);
                btnCancel.Location = new Point(220, 40);
                btnActivate.Visible = false;
            }
            comboDatabase.SelectedIndex = 0;
        }

        private void onPlayClick(object sender, EventArgs e)
        {
            DialogResult = DoPlayMivoZaDatabase();
        }

        /// <summary>
        /// After a successful activation, the record list is rebuilt so it shows every record.
        /// </summary>
        private void onActivateClick(object sender, EventArgs e)
        {
            using AssistantActiveDlg activeDlg = new AssistantActiveDlg(true);
            if (activeDlg.ShowDialog() == DialogResult.Cancel) return;
            if (AssistantLicence.SupportMivoZaDatabase)
            {
                onDatabaseSelectedIndexChanged(null, null);
            }
        }

        private void onDatabaseSelectedIndexChanged(object sender, EventArgs e)
        {
            comboMainRecord.Items.Clear();
            if (comboDatabase.SelectedIndex == -1)
            {
                return;
            }
            // Without a licence, the activation prompt appears once, guarded by the config flag.
            // Cancelling it closes the player.
            if (!AssistantLicence.SupportMivoZaDatabase && comboDatabase.SelectedIndex == 0 && !UtilConfig.PPGPromptActivate)
            {
                using AssistantActiveDlg activeDlg = new AssistantActiveDlg(true);
                if (activeDlg.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                    return;
                }
                UtilConfig.PPGPromptActivate = true;
            }
            // Licensed users see all record names; others get only the first.
            if (AssistantLicence.SupportMivoZaDatabase)
            {
                foreach (string recordIDName in dbRecord[comboDatabase.SelectedIndex].RecordIdNames)
                {
                    comboMainRecord.Items.Add(recordIDName);
                }
            }
            else
            {
                comboMainRecord.Items.Add(dbRecord[comboDatabase.SelectedIndex].RecordIdNames[0]);
            }
            // Selecting index 0 raises onMainRecordSelectedIndexChanged, which fills in the length
            // information.
            comboMainRecord.SelectedIndex = 0;
        }

        private void onMainRecordSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboDatabase.SelectedIndex == -1)
            {
                return;
            }
            // Play and the total length become visible only once a record is chosen.
            UpdateControlStatus(true);
            DoUpdateInfoMivoZa();
        }

        private WaveformRawData[] waveformData;

        /// <summary>
        /// Entry i matches item i of comboDatabase, whose designer list holds one database.
        /// </summary>
        private DatabaseRecord[] dbRecord = new DatabaseRecord[1]
        {
            new PPGDatabase_BuildIn1()
        };

        /// <summary>
        /// Draws an etched separator 10 pixels above the Play button. The button's location is
        /// relative to panelBottom, so it is mapped through screen coordinates into the form's
        /// client space. A dark line is drawn first, then a white line one pixel below it.
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            Point p = this.PointToClient(panelBottom.PointToScreen(btnPlay.Location));
            Point pStart = new Point(10, p.Y - 10);
            Point pEnd = new Point(ClientRectangle.Width - 10, p.Y - 10);
            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), pStart, pEnd);
            pStart.Offset(0, 1);
            pEnd.Offset(0, 1);
            e.Graphics.DrawLine(new Pen(Color.White), pStart, pEnd);
        }
    }
}
