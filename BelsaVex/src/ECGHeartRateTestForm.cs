/*
 * Steps an ECG output through every combination of the checked heart rate, QRS amplitude and QRS
 * duration values, one combination per timer interval. Three rows of check boxes are built at
 * runtime from the static value tables. The current position in each row is kept in an index field
 * and also by which box is drawn in the highlight color; GetNextTestCase reads the highlight, not
 * the index. Start or Restart runs the first combination at once and starts the timer. Each tick
 * then advances heart rate fastest, then amplitude, then duration, and the run ends when all three
 * are exhausted. Stop keeps the highlights so Continue can resume from them, and the check-box
 * choices are loaded from and saved to application settings.
 */
namespace BelsaVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
	public class ECGHeartRateTestForm : Form
	{
		/// <summary>
		/// Test values, one check box per entry; heart rate in beats per minute, and QRS duration
		/// presumably in milliseconds.
		/// </summary>
		private static int[] testHeartRate = new int[] { 30, 60, 120, 180, 200 };
		private static double[] testQRSAmplitude = new double[] { 0.5, 1.0, 2.0, 5.0 };
		private static int[] testQRSDuration = new int[] { 40, 70, 80, 100, 120 };
		/// <summary>
		/// Each check-box array is sized from its value table, so box i always stands for value i
		/// of that table.
		/// </summary>
		private System.Windows.Forms.CheckBox[] checkHeartRate = new System.Windows.Forms.CheckBox[testHeartRate.Length];
		private System.Windows.Forms.CheckBox[] checkQRSAmplitude = new System.Windows.Forms.CheckBox[testQRSAmplitude.Length];
		private System.Windows.Forms.CheckBox[] checkQRSDuration = new System.Windows.Forms.CheckBox[testQRSDuration.Length];
		private System.Windows.Forms.Timer testTimer;
		/// <summary>
		/// Position of the combination being played in each value table; it is used as an array
		/// index by RunTestCase.
		/// </summary>
		private int indexHeartRate;
		private int indexQRSAmplitude;
		private int indexQRSDuration;
		private ECG_WAVEFORM ecgOutputWaveform;
		private ECGSignalGraph graphSignalOutput;
		private OutputSignalCallback outputCB;
		private int ctrlWidth = 50;
		private int ctrlSpacing = 5;
		/// <summary>
		/// Besides styling, this color marks the current case: GetNextTestCase finds the position
		/// by comparing ForeColor with it.
		/// </summary>
		private Color clrHighlight = Color.FromArgb(0, 149, 255);
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label _labelHeartRate;
		private System.Windows.Forms.Label _labelQRSAmplitude;
		private System.Windows.Forms.Label _labelQRSDuration;
		private System.Windows.Forms.NumericUpDown numInterval;
		private System.Windows.Forms.Label labelInterval;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnDeselectAll;
		private System.Windows.Forms.Button btnRestart;

		public event EventHandler PlayStarted;
		public event EventHandler PlayCompleted;

		/// <summary>
		/// The order matters: the labels and numInterval must exist before the check-box rows are
		/// placed against them, and the rows and buttons must exist before LoadDefault sets
		/// Checked, which fires onCheckedChanged.
		/// </summary>
		public ECGHeartRateTestForm(OutputSignalCallback outputCB, ref ECGSignalGraph graphSignalOutput)
		{
			this.InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            InitHeartRateCheckBox();
			InitQRSAmplitude();
			InitQRSDuration();

			this.outputCB = outputCB;
			this.graphSignalOutput = graphSignalOutput;

			testTimer = new Timer();
			testTimer.Enabled = false;
			// A Windows Forms timer raises Tick on the UI thread, so RunNextTestCase can touch the
			// controls directly; it stays off until EnableTimer(true).
			testTimer.Tick += new EventHandler(RunNextTestCase);

			this.LoadDefault();
		}

		// Use to switch between electordes
		public int Electrode { get; set; }

		/// <summary>
		/// Each changed box fires onCheckedChanged, so the Start, Continue and Restart buttons
		/// follow the new selection.
		/// </summary>
		private void SelectAll(bool select)
		{
			foreach (CheckBox checkbox in checkHeartRate)
				checkbox.Checked = select;
			foreach (CheckBox checkbox in checkQRSAmplitude)
				checkbox.Checked = select;
			foreach (CheckBox checkbox in checkQRSDuration)
				checkbox.Checked = select;
		}

		private bool HeartRateChecked
		{
			get
			{
				foreach (CheckBox checkbox in checkHeartRate)
					if (checkbox.Checked)
						return true;
				return false;
			}
		}

		private bool QRSAmplitudeChecked
		{
			get
			{
				foreach (CheckBox checkbox in checkQRSAmplitude)
					if (checkbox.Checked)
						return true;
				return false;
			}
		}

		private bool QRSDurationChecked
		{
			get
			{
				foreach (CheckBox checkbox in checkQRSDuration)
					if (checkbox.Checked)
						return true;
				return false;
			}
		}

		/// <summary>
		/// Returns the first checked index after the highlighted box, or -1 if none follows. With
		/// no box highlighted (after a reset) the search starts at 0 and returns the first checked
		/// box. Example: boxes 1 and 3 checked, box 1 highlighted, returns 3; box 3 highlighted,
		/// returns -1.
		/// </summary>
		private int GetNextTestCase(ref CheckBox[] checkBox)
		{
			int index = -1;
			for (int i = 0; i < checkBox.Length; i++)
			{
				if (checkBox[i].ForeColor == clrHighlight)
				{
					index = i;
					break;
				}
			}
			for (int i = index + 1; i < checkBox.Length; i++)
			{
				if (checkBox[i].Checked)
					return i;
			}
			return -1;
		}

		private void HighlightTestCase(ref CheckBox[] checkBox, int index)
		{
			if (index >= checkBox.Length)
				return;
			// An unchecked target leaves the old highlight in place.
			if (!checkBox[index].Checked)
				return;
			for (int i = 0; i < checkBox.Length; i++)
			{
				checkBox[i].Font = new Font(checkBox[i].Font, (i == index) ? FontStyle.Bold : FontStyle.Regular);
				checkBox[i].ForeColor = (i == index) ? clrHighlight : Color.Black;
			}
		}

		/// <summary>
		/// Clearing AutoCheck stops clicks from toggling the boxes, which locks the selection
		/// during a run without greying it out.
		/// </summary>
		private void EnableTestCase(ref CheckBox[] checkBox, bool enable)
		{
			foreach (CheckBox box in checkBox)
				box.AutoCheck = enable;
		}

		private void EnableAllTestCase(bool enable)
		{
			EnableTestCase(ref this.checkHeartRate, enable);
			EnableTestCase(ref this.checkQRSAmplitude, enable);
			EnableTestCase(ref this.checkQRSDuration, enable);
		}

		private void EnableTimer(bool enable)
		{
			if (enable)
				testTimer.Interval = (int)numInterval.Value * 1000;
			testTimer.Enabled = enable;
		}

		/// <summary>
		/// Clearing the highlight makes the next GetNextTestCase call for this row return its first
		/// checked box.
		/// </summary>
		private void ResetHeartRateTestCase()
		{
			foreach (CheckBox box in checkHeartRate)
			{
				box.Font = new Font(box.Font, FontStyle.Regular);
				box.ForeColor = Color.Black;
			}
			indexHeartRate = 0;
		}

		private void ResetQRSAmplitudeTestCase()
		{
			foreach (CheckBox box in checkQRSAmplitude)
			{
				box.Font = new Font(box.Font, FontStyle.Regular);
				box.ForeColor = Color.Black;
			}
			indexQRSAmplitude = 0;
		}

		private void ResetQRSDurationTestCase()
		{
			foreach (CheckBox box in checkQRSDuration)
			{
				box.Font = new Font(box.Font, FontStyle.Regular);
				box.ForeColor = Color.Black;
			}
			indexQRSDuration = 0;
		}

		private void ResetAllTestCase()
		{
			this.ResetHeartRateTestCase();
			this.ResetQRSAmplitudeTestCase();
			this.ResetQRSDurationTestCase();
		}

		/// <summary>
		/// Start, Continue and Restart need at least one checked box in every row, so a combination
		/// can always be formed.
		/// </summary>
		private bool CanEnableStartButton()
		{
            return this.HeartRateChecked && this.QRSAmplitudeChecked && this.QRSDurationChecked;
        }
        /// <summary>
        /// bool.Parse throws unless each stored string reads True or False, and each settings
        /// collection needs at least as many entries as its row has boxes.
        /// </summary>
        private void LoadDefault()
		{
			for (int i = 0; i < checkHeartRate.Length; i++)
				checkHeartRate[i].Checked = bool.Parse(Properties.Settings.Default.HeartRateBPM[i]);
			for (int i = 0; i < checkQRSAmplitude.Length; i++)
				checkQRSAmplitude[i].Checked = bool.Parse(Properties.Settings.Default.HeartRateAmplitude[i]);
			for (int i = 0; i < checkQRSDuration.Length; i++)
				checkQRSDuration[i].Checked = bool.Parse(Properties.Settings.Default.HeartRateDuration[i]);
		}

		/// <summary>
		/// Saved as bool.TrueString or bool.FalseString so LoadDefault can parse them back.
		/// </summary>
		private void SaveAsDefault()
		{
			for (int i = 0; i < checkHeartRate.Length; i++)
				Properties.Settings.Default.HeartRateBPM[i] = checkHeartRate[i].Checked ? bool.TrueString : bool.FalseString;
			for (int i = 0; i < checkQRSAmplitude.Length; i++)
				Properties.Settings.Default.HeartRateAmplitude[i] = checkQRSAmplitude[i].Checked ? bool.TrueString : bool.FalseString;
			for (int i = 0; i < checkQRSDuration.Length; i++)
				Properties.Settings.Default.HeartRateDuration[i] = checkQRSDuration[i].Checked ? bool.TrueString : bool.FalseString;
		}

		#region Callback function
		/// <summary>
		/// Ends a full run: clears the highlights so a later Start begins from the first checked
		/// values, unlocks the boxes and shows only Start.
		/// </summary>
		private void OnTestCompleted()
		{
			if (PlayCompleted != null)
				PlayCompleted(this, null);
			HRS300.StopOutputWaveform();
			this.ResetAllTestCase();
			this.EnableAllTestCase(true);
			this.EnableTimer(false);
			btnStart.Visible = true;
			btnStop.Visible = false;
			btnContinue.Visible = false;
			btnRestart.Visible = false;
			btnSelectAll.Enabled = true;
			btnDeselectAll.Enabled = true;
		}
		#endregion

		/// <summary>
		/// Stops any other output, highlights the current combination, then builds the waveform
		/// from the default settings with the three test values filled in.
		/// </summary>
		private void RunTestCase()
		{
			MainForm.Instance.StopAllOutputting();
			HighlightTestCase(ref checkHeartRate, indexHeartRate);
			HighlightTestCase(ref checkQRSAmplitude, indexQRSAmplitude);
			HighlightTestCase(ref checkQRSDuration, indexQRSDuration);

			ecgOutputWaveform = UtilConfig.GetECGWaveformDefault();
            ecgOutputWaveform.Electrode = this.Electrode;
            ecgOutputWaveform.TWave = 0; // Disable ST test
			ecgOutputWaveform.PWave = 0; // Disable PR test
			ecgOutputWaveform.Amplitude = testQRSAmplitude[indexQRSAmplitude];
			ecgOutputWaveform.QRSDuration = testQRSDuration[indexQRSDuration];
			// Beats per minute over 60 gives beats per second: 120 bpm is 2.0.
			ecgOutputWaveform.Frequency = testHeartRate[indexHeartRate] / 60.0;
			// Milliseconds per beat, truncated to an int: 120 bpm gives 500, 180 bpm gives 333.33,
			// stored as 333.
			ecgOutputWaveform.TimePeriod = (int)(60000m / testHeartRate[indexHeartRate]);

			// The waveform is handed over before output is switched on, so playback starts with
			// the new values.
			MainForm.Instance.ECGPageSetWaveform(ecgOutputWaveform);
			MainForm.Instance.ECGPageEnableOutputByPlayRawData();
			MainForm.Instance.ECGPageInvokeOutputting(true);
		}

        /// <summary>
        /// Timer tick: advances heart rate; when it runs out, its highlight is cleared and
        /// amplitude advances; when that runs out too, duration advances. Example with heart rates
        /// 60 and 120, amplitude 1.0 and duration 80 checked: Start plays 60, the first tick plays
        /// 120, and the second tick finds nothing left and completes the run.
        /// </summary>
        private void RunNextTestCase(Object O, EventArgs E)
        {
            int index;
            index = indexHeartRate = GetNextTestCase(ref checkHeartRate);
            if (index == -1)
            {
                ResetHeartRateTestCase();
                index = indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
                if (index == -1)
                {
                    ResetQRSAmplitudeTestCase();
                    index = indexQRSDuration = GetNextTestCase(ref checkQRSDuration);
                    if (index == -1)
                    {
                        OnTestCompleted();
                        return;
                    }
                    else
                    {
                        // Both cleared rows restart from their first checked value under the new
                        // duration.
                        index = indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
                        indexHeartRate = GetNextTestCase(ref checkHeartRate);
                    }
                }
                else
                    index = indexHeartRate = GetNextTestCase(ref checkHeartRate);
            }
            RunTestCase();
        }
        /// <summary>
        /// Lays the boxes in a row at the label's height, starting at numInterval's X and spaced 55
        /// pixels apart (50 wide plus 5).
        /// </summary>
        private void InitHeartRateCheckBox()
		{
			int height = (int)_labelHeartRate.Height;
			int x = (int)numInterval.Location.X;
			int y = (int)_labelHeartRate.Location.Y;
			for (int i = 0; i < checkHeartRate.Length; i++)
			{
				checkHeartRate[i] = new System.Windows.Forms.CheckBox();
				this.Controls.Add(checkHeartRate[i]);
				checkHeartRate[i].AutoSize = false;
				checkHeartRate[i].Location = new System.Drawing.Point(x, y);
				checkHeartRate[i].Name = "_checkHeartRate" + testHeartRate[i].ToString();
				checkHeartRate[i].Size = new System.Drawing.Size(ctrlWidth, height);
				checkHeartRate[i].Text = testHeartRate[i].ToString();
				checkHeartRate[i].UseVisualStyleBackColor = true;
				checkHeartRate[i].CheckedChanged += new EventHandler(onCheckedChanged);
				x += ctrlWidth + ctrlSpacing;
			}
		}

		private void InitQRSAmplitude()
		{
			int height = (int)_labelQRSAmplitude.Height;
			int x = (int)numInterval.Location.X;
			int y = (int)_labelQRSAmplitude.Location.Y;
			for (int i = 0; i < checkQRSAmplitude.Length; i++)
			{
				checkQRSAmplitude[i] = new System.Windows.Forms.CheckBox();
				this.Controls.Add(checkQRSAmplitude[i]);
				checkQRSAmplitude[i].AutoSize = false;
				checkQRSAmplitude[i].Location = new System.Drawing.Point(x, y);
				checkQRSAmplitude[i].Name = "_checkQRSAmplitude" + testQRSAmplitude[i].ToString();
				checkQRSAmplitude[i].Size = new System.Drawing.Size(ctrlWidth, height);
				// One optional decimal place, so the boxes read 0.5, 1, 2 and 5.
				checkQRSAmplitude[i].Text = string.Format("{0:0.#}", testQRSAmplitude[i]);
				checkQRSAmplitude[i].UseVisualStyleBackColor = true;
				checkQRSAmplitude[i].CheckedChanged += new EventHandler(onCheckedChanged);
				x += ctrlWidth + ctrlSpacing;
			}
		}

		private void InitQRSDuration()
		{
			int height = (int)_labelQRSDuration.Height;
			int x = (int)numInterval.Location.X;
			int y = (int)_labelQRSDuration.Location.Y;
			for (int i = 0; i < checkQRSDuration.Length; i++)
			{
				checkQRSDuration[i] = new System.Windows.Forms.CheckBox();
				this.Controls.Add(checkQRSDuration[i]);
				checkQRSDuration[i].AutoSize = false;
				checkQRSDuration[i].Location = new System.Drawing.Point(x, y);
				checkQRSDuration[i].Name = "_checkQRSDuration" + testQRSDuration[i].ToString();
				checkQRSDuration[i].Size = new System.Drawing.Size(ctrlWidth, height);
				checkQRSDuration[i].Text = testQRSDuration[i].ToString();
				checkQRSDuration[i].UseVisualStyleBackColor = true;
				checkQRSDuration[i].CheckedChanged += new EventHandler(onCheckedChanged);
				x += ctrlWidth + ctrlSpacing;
			}
		}

		#region Callback function
		private void onSelectAllClick(object sender, EventArgs e)
		{
			// Both selection buttons share this handler: the sender decides between select all and
			// clear all.
			SelectAll(sender == btnSelectAll);
		}

		private void onCheckedChanged(object sender, EventArgs e)
		{
			bool enable = CanEnableStartButton();
			// Continue and Restart follow the same rule as Start.
			btnStart.Enabled = btnContinue.Enabled = btnRestart.Enabled = enable;
		}

		private void onStartClick(object sender, EventArgs e)
		{
			if (PlayStarted != null)
				PlayStarted(this, null);

			graphSignalOutput.ResetGraph();
			// Boxes are locked before the reset and lookups so the selection cannot change while
			// the first case is chosen.
			this.EnableAllTestCase(false);
			this.ResetAllTestCase();

			// With the highlights just cleared, each lookup returns the first checked box in its
			// row. The Start button is enabled only when every row has one, so none of these
			// returns -1.
			indexQRSDuration = GetNextTestCase(ref checkQRSDuration);
			indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
            indexHeartRate = GetNextTestCase(ref checkHeartRate);
			// The first combination plays at once; the timer only drives the later ones.
			RunTestCase();
			EnableTimer(true);
			btnStart.Visible = false;
			btnStop.Visible = true;
			btnContinue.Visible = false;
			btnRestart.Visible = false;
			btnSelectAll.Enabled = false;
			btnDeselectAll.Enabled = false;
		}

		/// <summary>
		/// Same sequence as Start; Continue also calls it with null arguments when no combination
		/// is left to resume.
		/// </summary>
		private void onRestartClick(object sender, EventArgs e)
		{
			if (PlayStarted != null)
				PlayStarted(this, null);

			graphSignalOutput.ResetGraph();
			this.EnableAllTestCase(false);
			this.ResetAllTestCase();

			indexQRSDuration = GetNextTestCase(ref checkQRSDuration);
			indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
			indexHeartRate = GetNextTestCase(ref checkHeartRate);
			RunTestCase();
			EnableTimer(true);
			btnStart.Visible = false;
			btnStop.Visible = true;
			btnContinue.Visible = false;
			btnRestart.Visible = false;
			btnSelectAll.Enabled = false;
			btnDeselectAll.Enabled = false;
		}

		/// <summary>
		/// Resumes from the highlights that Stop left in place. A row whose current box is still
		/// checked replays that value. A row whose box was unchecked moves on to its next checked
		/// value, and running out carries over into the next row like a timer tick.
		/// </summary>
		private void onContinueClick(object sender, EventArgs e)
		{
			this.EnableAllTestCase(false);

			bool noMoreHeartRate = false;
			bool noMoreQRSAmplitude = false;

			if (!checkHeartRate[indexHeartRate].Checked)
			{
				indexHeartRate = GetNextTestCase(ref checkHeartRate);
				if (indexHeartRate == -1)
					noMoreHeartRate = true;
			}
			if (noMoreHeartRate || !checkQRSAmplitude[indexQRSAmplitude].Checked)
			{
				indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
				if (indexQRSAmplitude == -1)
					noMoreQRSAmplitude = true;
			}
			if (noMoreQRSAmplitude || !checkQRSDuration[indexQRSDuration].Checked)
			{
				indexQRSDuration = GetNextTestCase(ref checkQRSDuration);
				if (indexQRSDuration == -1)
				{
					// Nothing remains in any row, so the run starts over; returning here keeps
					// PlayStarted from being raised a second time.
					this.onRestartClick(null, null);
					return;
				}
			}
			if (PlayStarted != null)
				PlayStarted(this, null);
			// A row that ran out restarts from its first checked value.
			if (indexHeartRate == -1)
			{
				this.ResetHeartRateTestCase();
                indexHeartRate = GetNextTestCase(ref checkHeartRate);
			}
			if (indexQRSAmplitude == -1)
			{
				this.ResetQRSAmplitudeTestCase();
				indexQRSAmplitude = GetNextTestCase(ref checkQRSAmplitude);
			}
			RunTestCase();
			EnableTimer(true);
			btnStart.Visible = false;
			btnStop.Visible = true;
			btnContinue.Visible = false;
			btnRestart.Visible = false;
			btnSelectAll.Enabled = false;
			btnDeselectAll.Enabled = false;
		}

		/// <summary>
		/// Keeps the highlights and index fields so Continue can resume; only the unlock, the timer
		/// and the buttons change.
		/// </summary>
		private void onStopClick(object sender, EventArgs e)
		{
			if (PlayCompleted != null)
				PlayCompleted(this, null);
			HRS300.StopOutputWaveform();
			this.EnableAllTestCase(true);
			this.EnableTimer(false);
			btnStart.Visible = false;
			btnStop.Visible = false;
			btnContinue.Visible = true;
			btnRestart.Visible = true;
			btnSelectAll.Enabled = true;
			btnDeselectAll.Enabled = true;
		}

		/// <summary>
		/// Saves the current selection, then stops the timer before the output so no tick starts
		/// another case.
		/// </summary>
		private void onFormClosing(object sender, FormClosingEventArgs e)
		{
			this.SaveAsDefault();
			this.EnableTimer(false);
			HRS300.StopOutputWaveform();
		}

		/// <summary>
		/// Passes btnStart to the shared helper that draws the separator line.
		/// </summary>
		private void onPaint(object sender, PaintEventArgs e)
		{
			Utils.FormDrawSeparatorLine(e.Graphics, btnStart);
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			// Runs whether or not components was set, so the form and its child controls,
			// including the check boxes added at runtime, are disposed.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECGHeartRateTestForm));
            this._labelHeartRate = new System.Windows.Forms.Label();
            this._labelQRSAmplitude = new System.Windows.Forms.Label();
            this._labelQRSDuration = new System.Windows.Forms.Label();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.labelInterval = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelHeartRate
            // 
            resources.ApplyResources(this._labelHeartRate, "_labelHeartRate");
            this._labelHeartRate.Name = "_labelHeartRate";
            // 
            // _labelQRSAmplitude
            // 
            resources.ApplyResources(this._labelQRSAmplitude, "_labelQRSAmplitude");
            this._labelQRSAmplitude.Name = "_labelQRSAmplitude";
            // 
            // _labelQRSDuration
            // 
            resources.ApplyResources(this._labelQRSDuration, "_labelQRSDuration");
            this._labelQRSDuration.Name = "_labelQRSDuration";
            // 
            // numInterval
            // 
            resources.ApplyResources(this.numInterval, "numInterval");
            this.numInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numInterval.Name = "numInterval";
            this.numInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // labelInterval
            // 
            resources.ApplyResources(this.labelInterval, "labelInterval");
            this.labelInterval.Name = "labelInterval";
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.onStopClick);
            // 
            // btnContinue
            // 
            resources.ApplyResources(this.btnContinue, "btnContinue");
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.onContinueClick);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.onSelectAllClick);
            // 
            // btnDeselectAll
            // 
            resources.ApplyResources(this.btnDeselectAll, "btnDeselectAll");
            this.btnDeselectAll.FlatAppearance.BorderSize = 0;
            this.btnDeselectAll.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.TabStop = false;
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.onSelectAllClick);
            // 
            // btnRestart
            // 
            resources.ApplyResources(this.btnRestart, "btnRestart");
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.onRestartClick);
            // 
            // ECGHeartRateTestForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRestart);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.labelInterval);
            this.Controls.Add(this.numInterval);
            this.Controls.Add(this._labelQRSDuration);
            this.Controls.Add(this._labelQRSAmplitude);
            this.Controls.Add(this._labelHeartRate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ECGHeartRateTestForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onFormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
