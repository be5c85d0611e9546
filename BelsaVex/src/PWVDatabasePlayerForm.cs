/*
 * A modal dialog that picks a recorded ECG/PPG waveform and loads it into the player's raw data
 * arrays. Two sources exist: records from the online MIMIC database, whose header, signal and ABP
 * annotation files are downloaded into a local cache folder through a chain of async completion
 * handlers, and an embedded database read straight from resources. Choosing a database fills the
 * main record list. For MIMIC, the main record's header then supplies the sub-record list.
 * Choosing a sub-record shows either Play or Download, depending on whether all three cached files
 * exist. Play fills every waveform channel, scales the PPG channels to the AC/DC values set in the
 * form, and sets DialogResult.
 */
namespace BelsaVex {
	using System;
	using System.IO;
	using System.Linq;
	using System.Drawing;
	using System.Net;
	using System.ComponentModel;
	using System.Collections;
	using System.Windows.Forms;
	using FormControlEx;
	using MivoZa;

	public partial class PWVDatabasePlayerForm : Form {
		/// <summary>
		/// Values match the item order in comboDatabase and the order of dbRecord, so SelectedIndex
		/// is cast to this enum and also used to index dbRecord.
		/// </summary>
		private enum DatabaseType {
			PhysionetMimicdb,
			MivoZaBuiltin1,
		}

		/// <summary>
		/// Holds the WebClient of the pending download; onFormClosing uses it to cancel, and
		/// PostDownload clears it.
		/// </summary>
		private WebClient client;
		private WaveformRawData[] waveformData;
		private NumericUpDown[] numAC;
		private NumericUpDown[] numDC;

		/// <summary>
		/// Keeps the array that the handler's RawData returns, so the play methods fill its
		/// elements in place rather than returning new data.
		/// </summary>
		public PWVDatabasePlayerForm(ref WaveformPlayerECGAndPPGHandler waveformPlayerHandler) {
			this.InitializeComponent();
			this.UpdateFormIcon();
			this.Title = this.Text;

			numAC = new NumericUpDown[] {
				this.numericPPGChannel1AC,
				this.numericPPGChannel2AC,
				this.numericPPGChannel3AC,
			};
			numDC = new NumericUpDown[] {
				this.numericPPGChannel1DC,
				this.numericPPGChannel2DC,
				this.numericPPGChannel3DC,
			};

			this.waveformData = waveformPlayerHandler.RawData;
		}

		/// <summary>
		/// MIMIC data is addressed by sub-record (for example "05500003"); the embedded database
		/// has only main records.
		/// </summary>
		public string RecordName {
			get {
				if(comboDatabase.SelectedIndex == 0) {
					return this.SubRecord;
				}
				return this.MainRecord;
			}
		}

		public double[] AC {
			get {
				return new double[] {
					(double) this.numericPPGChannel1AC.Value,
					(double) this.numericPPGChannel2AC.Value,
					(double) this.numericPPGChannel3AC.Value,
				};
			}
			// Expects at least three values, one for each AC control, in channel order.
			set {
				for(int i = 0; i < 3; i++) {
					this.numAC[i].SafeSetValue((decimal) value[i]);
				}
			}
		}

		public double[] DC {
			get {
				return new double[] {
					(double) this.numericPPGChannel1DC.Value,
					(double) this.numericPPGChannel2DC.Value,
					(double) this.numericPPGChannel3DC.Value,
				};
			}
			set {
				for(int i = 0; i < 3; i++) {
					this.numDC[i].SafeSetValue((decimal) value[i]);
				}
			}
		}

		public WFDB_ANNOTATION[] ABPAnnot { get; set; }

		/// <summary>
		/// Indexed by comboDatabase.SelectedIndex; supplies the cache folder name, record names and
		/// disease details.
		/// </summary>
		private DatabaseRecord[] dbRecord = new DatabaseRecord[] {
			new PWVDatabase_MIMIC(),
			new PWVDatabase_BuildIn1(),
		};

		/// <summary>
		/// Fixed index into RecordIdNames and Detail, used when the licence lacks embedded-database
		/// support.
		/// </summary>
		private int dbRecordIndexTrialVersion = 5;

		/// <summary>
		/// Reads the main header's first line, splits it on '/' and spaces, and takes the second
		/// token as the sub-record count. Names are the main record padded to three digits followed
		/// by the index padded to five, so main record "55" with i = 3 gives "05500003". A missing
		/// file or an unparsable line is swallowed and leaves the list empty. Selecting index 0
		/// fires onSubRecordSelectedIndexChanged.
		/// </summary>
		private void UpdateSubRecordList() {
			comboSubRecord.Items.Clear();
			try {
				using(StreamReader reader = new StreamReader(this.BaseFolder + this.MainHeaderFileName)) {
					int totalSubRecord = Int32.Parse(reader.ReadLine().Split(new char[] { '/', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
					for(int i = 1; i <= totalSubRecord; i++) {
						comboSubRecord.Items.Add(String.Format("{0:000}{1:00000}",  Convert.ToInt32(this.MainRecord), i));
					}
					comboSubRecord.SelectedIndex = 0;
				}
			}
			catch(Exception) {}
		}

		private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
			this.Text = this.Title + string.Format(" (downloading... {0}%)", e.ProgressPercentage);
		}

		/// <summary>
		/// PostDownload runs first so the title and cursor are restored on every path. On error the
		/// partial file is deleted; otherwise the existence check would later treat it as complete.
		/// </summary>
		private void DownloadMainHeaderCompleted(object sender, AsyncCompletedEventArgs args) {
			this.PostDownload();

			if(args.Error != null) {
				File.Delete(this.BaseFolder + this.MainHeaderFileName);
				if(!this.IsFormClosing) {
					MessageBox.Show(@"Error: download *.hea file failed - " + args.Error, @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}

			this.UpdateSubRecordList();
		}

		/// <summary>
		/// Continues the chain started by onDownloadClick: after the sub header arrives, the signal
		/// file is fetched next if it is missing.
		/// </summary>
		private void DownloadSubHeaderCompleted(object sender, AsyncCompletedEventArgs args) {
			this.PostDownload();

			if(args.Error != null) {
				File.Delete(this.BaseFolder + this.SubHeaderFileName);
				if(!this.IsFormClosing) {
					MessageBox.Show(@"Error: download *.hea file failed - " + args.Error, @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}

			if(!this.CheckSubSignalFileExist()) {
				this.DownloadSubSignalFile();
				return;
			}
			this.UpdateControlStatus(true);
			this.UpdateInfo();
		}

		/// <summary>
		/// After the signal file, the ABP annotation file is fetched if missing; only when all
		/// files exist does Play appear.
		/// </summary>
		private void DownloadSubSignalCompleted(object sender, AsyncCompletedEventArgs args) {
			this.PostDownload();

			if(args.Error != null) {
				File.Delete(this.BaseFolder + this.SubSignalFileName);
				if(!this.IsFormClosing) {
					MessageBox.Show(@"Error: download *.dat file failed - " + args.Error, @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}

			if(!this.CheckABPFileExist()) {
				this.DownloadABPFile();
				return;
			}

			this.UpdateControlStatus(true);
			this.UpdateInfo();
		}

		private void DownloadABPCompleted(object sender, AsyncCompletedEventArgs args) {
			this.PostDownload();

			if(args.Error != null) {
				File.Delete(this.BaseFolder + this.ABPFileName);
				if(!this.IsFormClosing) {
					MessageBox.Show(@"Error: download *.abp file failed - " + args.Error, @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}
			this.UpdateControlStatus(true);
			this.UpdateInfo();
		}

		private bool CheckMainHeaderFileExist() {
			return File.Exists(this.BaseFolder + this.MainHeaderFileName);
		}
	
		private bool CheckSubHeaderFileExist() {
			return File.Exists(this.BaseFolder + this.SubHeaderFileName);
		}

		private bool CheckSubSignalFileExist() {
			return File.Exists(this.BaseFolder + this.SubSignalFileName);
		}

		private bool CheckABPFileExist() {
			return File.Exists(this.BaseFolder + this.ABPFileName);
		}

		/// <summary>
		/// Each Download* method returns at once if the cached file is present. Its completion
		/// handler is the only place the chain continues.
		/// </summary>
		private void DownloadMainHeaderFile() {
			if(this.CheckMainHeaderFileExist()) {
				return;
			}
			// The remote path is server + "mimicdb/1.0.0/" + main record + "/" + file name, and
			// the file is saved under BaseFolder.
			this.DownloadFile(this.DatabaseName + this.MainRecord + @"/" + this.MainHeaderFileName, this.BaseFolder + this.MainHeaderFileName, this.DownloadMainHeaderCompleted);
		}

		private void DownloadSubHeaderFile() {
			if(this.CheckSubHeaderFileExist()) {
				return;
			}
			this.DownloadFile(this.DatabaseName + this.MainRecord + @"/" + this.SubHeaderFileName, this.BaseFolder + this.SubHeaderFileName, this.DownloadSubHeaderCompleted);
		}

		private void DownloadSubSignalFile() {
			if(this.CheckSubSignalFileExist()) {
				return;
			}
			this.DownloadFile(this.DatabaseName + this.MainRecord + @"/" + this.SubRecord + @".dat", this.BaseFolder + this.SubSignalFileName, this.DownloadSubSignalCompleted);
		}

		private void DownloadABPFile() {
			if(this.CheckABPFileExist()) {
				return;
			}
			this.DownloadFile(this.DatabaseName + this.MainRecord + @"/" + this.ABPFileName, this.BaseFolder + this.ABPFileName, this.DownloadABPCompleted);
		}

		/// <summary>
		/// Probes each mirror in order and uses the first one that reports the file. If none does,
		/// idx stays 0 and the first mirror is tried anyway. The handlers are attached before
		/// DownloadFileAsync starts, so progress and completion reach the form.
		/// </summary>
		private void DownloadFile(string fileLink, string filePath, AsyncCompletedEventHandler completedHandler) {
			this.Text = this.Title + @" (server connecting...)";
			int idx = 0;
			string[] servers = PhysionetWebsite.Instance.UrlLinks;
			for(int i = 0; i < servers.Length; i++) {
				if(NetUtils.RemoteFileExists(servers[i] + fileLink)) {
					idx = i;
					break;
				}
			}

			Cursor.Current = Cursors.WaitCursor;
			this.UseWaitCursor = true;
			var uri = new Uri(servers[idx] + fileLink);
			using(client = new WebClient()) {
				client.DownloadProgressChanged += DownloadProgressChanged;
				client.DownloadFileCompleted += completedHandler;
				client.DownloadFileAsync(uri, filePath);
			}
		}

		/// <summary>
		/// Clearing client stops onFormClosing from cancelling a download that has already
		/// finished.
		/// </summary>
		private void PostDownload() {
			this.Text = this.Title;
			Cursor.Current = Cursors.Default;
			this.UseWaitCursor = false;
			client = null;
		}

		/// <summary>
		/// Converts the Start/Length fields (seconds) into a sample count; a Length of 0 means "to
		/// the end". With 125 Hz and 10000 samples: start 10, length 0 gives 10000 - 1250 = 8750;
		/// length 20 gives 2500; length 75 overshoots (85 * 125 = 10625 &gt; 10000) and falls back
		/// to 8750.
		/// </summary>
		private int CalcNumberOfSignalsToPlay(double sampleRate, int numberOfSignals) {
			if(this.numLength.Value == 0 || (int) (this.numStart.Value + this.numLength.Value) * sampleRate > numberOfSignals) {
				return numberOfSignals - (int) ((double) this.numStart.Value * sampleRate);
			}
			else {
				return (int) ((double) this.numLength.Value * sampleRate);
			}
		}

		private void UpdateInfo() {
			switch((DatabaseType) comboDatabase.SelectedIndex) {
				case DatabaseType.PhysionetMimicdb:
					this.DoUpdateInfoPhysionet();
					break;

				case DatabaseType.MivoZaBuiltin1:
					this.DoUpdateInfoMivoZa();
					break;
			}
		}

		/// <summary>
		/// The header pointer is freed only after DoUpdateInfo has read the plain fields copied
		/// into header.
		/// </summary>
		private void DoUpdateInfoPhysionet() {
			WFDB_HEADER header = new WFDB_HEADER();
			IntPtr ptrHeader = WFDB.ReadHeader(this.BaseFolder + this.SubHeaderFileName, out header);
			this.DoUpdateInfo(header.SamplingFrequency, header.NumberOfSamplesPerSignal);
			WFDB.FreeHeader(ptrHeader);
		}

		private void DoUpdateInfoMivoZa() {
			WaveformDatabaseMivoZa data = Utils.LoadEmbedMivoZaDatabase(this.MainRecord);
			this.DoUpdateInfo(data.SampleRate, data.NumberOfSignals);

			// In trial mode the record combo holds only one item, so its SelectedIndex (0) cannot
			// index Detail. The fixed trial index is used instead.
			if(!AssistantLicence.SupportMivoZaDatabase) {
				this.DiseaseToolTip = Utils.UpdateDiseaseInformation(this.panelDisease, this.dbRecord[comboDatabase.SelectedIndex].Detail[this.dbRecordIndexTrialVersion]);
			}
			else {
				this.DiseaseToolTip = Utils.UpdateDiseaseInformation(this.panelDisease, this.dbRecord[comboDatabase.SelectedIndex].Detail[this.comboMainRecord.SelectedIndex]);
			}
		}

		/// <summary>
		/// Values are reset to 0 before Maximum is lowered. Maximum is the record length in whole
		/// seconds, e.g. 10000 samples at 125 Hz gives 80.
		/// </summary>
		private void DoUpdateInfo(double sampleRate, int numberOfSignal) {
			this.labelTotalLengthValue.Text = Utils.FormatSampleNumberToTimeStr(numberOfSignal, sampleRate);
			this.numStart.Value = 0;
			this.numLength.Value = 0;
			this.numStart.Maximum = this.numLength.Maximum = (decimal) ((int) (numberOfSignal / sampleRate));
		}

		/// <summary>
		/// Each failure path frees the header before returning None. Assigning None to the form's
		/// DialogResult keeps the dialog open.
		/// </summary>
		private DialogResult DoPlayPhysionetDatabase() {
			WFDB_HEADER header = new WFDB_HEADER();
			IntPtr ptrHeader = WFDB.ReadHeader(this.BaseFolder + this.SubHeaderFileName, out header);
			if(!WFDB.LoadSignal(this.BaseFolder, ptrHeader)) {
				WFDB.FreeHeader(ptrHeader);
				MessageBox.Show(@"Error: load database failed", @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return DialogResult.None;
			}

			int ecgSignal = Utils.FindECGSignalChannel(ref header); 
			int ppgSignal = Utils.FindPPGSignalChannel(ref header); 

			if(ecgSignal == -1 || ppgSignal == -1) {
				WFDB.FreeHeader(ptrHeader);
				MessageBox.Show(@"Error: load database failed", @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return DialogResult.None;
			}

			int numberOfSignals = this.LoadSignalData(ptrHeader, ref header, ecgSignal, ppgSignal);

			// Annotations live in the main record's .abp file and count samples from the main
			// record's start. The sub-record's window is therefore located relative to that start.
			DateTime mainRecordStartTime = this.GetMainRecordStartTime();
			DateTime startTime = WFDB.GetTime(ref header).AddSeconds((double) this.numStart.Value);
			// The sample count and SamplingFrequency are integers here, so the duration is
			// truncated to whole seconds: 2500 samples at 125 Hz gives 20.
			DateTime endTime = startTime.AddSeconds((double) (numberOfSignals / header.SamplingFrequency));
			// Samples from the main record start to the window start, used to rebase annotation
			// times. A window beginning 3600.4 s in at 125 Hz gives 3600 * 125 = 450000, because
			// the seconds are truncated before the multiply.
			int offset = (int) (startTime - mainRecordStartTime).TotalSeconds * header.SamplingFrequency;

			if(!WFDB.LoadAnnotation(BaseFolder + this.ABPFileName, ptrHeader)) {
				WFDB.FreeHeader(ptrHeader);
				MessageBox.Show(@"Error: load abp annotation failed", @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return DialogResult.None;
			}

			ArrayList list = new ArrayList();
			WFDB_ANNOTATION annotation;
			// Keeps annotations whose time falls within [startTime, endTime] and stops at the
			// first one past endTime, so the file is read in order only up to the window's end.
			do {
				annotation = new WFDB_ANNOTATION();
				if(!WFDB.NextAnnotation(ptrHeader, out annotation)) {
					break;
				}
				DateTime time = mainRecordStartTime.AddSeconds(annotation.Time / header.SamplingFrequency);
				if(time >= startTime && time <= endTime) {
					annotation.Time -= offset;
					list.Add(annotation);
				}
				else if(time > endTime) {
					break;
				}
			} while(true);

			this.ABPAnnot = (WFDB_ANNOTATION[]) list.ToArray(typeof(WFDB_ANNOTATION));

			WFDB.FreeHeader(ptrHeader);
			return DialogResult.OK;
		}

		/// <summary>
		/// Channel 0 receives the ECG signal with zero DC. Every later channel receives the same
		/// PPG signal, with DC from numDC[j - 1]. ScalePPGRange then applies the matching AC value.
		/// </summary>
		private DialogResult DoPlayMivoZaDatabase() {
			WaveformDatabaseMivoZa data = Utils.LoadEmbedMivoZaDatabase(this.MainRecord);

			int ecgSignal = Utils.FindECGSignalChannel(ref data); 
			int ppgSignal = Utils.FindPPGSignalChannel(ref data); 

			if(ecgSignal == -1 || ppgSignal == -1) {
				MessageBox.Show(@"Error: load database failed", @"Database Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return DialogResult.None;
			}

			int numberOfSignalsToPlay = this.CalcNumberOfSignalsToPlay(data.SampleRate, data.NumberOfSignals);

			for(int i = 0; i < this.waveformData.Length; i++) {
				this.waveformData[i].AC = new double[numberOfSignalsToPlay];
				this.waveformData[i].DC = new double[numberOfSignalsToPlay];
				this.waveformData[i].SampleRate = data.SampleRate;

			}
			// Start sample from the Start field, e.g. 10 s at 125 Hz gives 1250.
			// CalcNumberOfSignalsToPlay limits the count so start + i stays below NumberOfSignals.
			int start = (int) ((double) this.numStart.Value * data.SampleRate);
			for(int i = 0; i < numberOfSignalsToPlay; i++) {
				this.waveformData[0].AC[i] = data.Signal[ecgSignal][start + i];
				this.waveformData[0].DC[i] = 0;
				for(int j = 1; j < this.waveformData.Length; j++) {
					this.waveformData[j].AC[i] = data.Signal[ppgSignal][start + i];
					this.waveformData[j].DC[i] = (double) this.numDC[j - 1].Value;
				}
			}
			for(int i = 1; i < this.waveformData.Length; i++) {
				Utils.ScalePPGRange(ref this.waveformData[i], (double) this.numAC[i - 1].Value, numberOfSignalsToPlay);
			}

			return DialogResult.OK;
		}

		/// <summary>
		/// Reads one frame per NextSample call. If the source ends early (return 0), scaling uses
		/// only the j samples actually read, and the rest of each array is zero-filled. The
		/// requested count is returned, not the count read.
		/// </summary>
		private int LoadSignalData(IntPtr ptrHeader, ref WFDB_HEADER header, int ecgSignal, int ppgSignal) {
			int numberOfSignalsToPlay = this.CalcNumberOfSignalsToPlay(header.SamplingFrequency, header.NumberOfSamplesPerSignal);
			// Positions the reader at the Start field's value before the first NextSample call.
			WFDB.Seek(ptrHeader, (int) this.numStart.Value);

			double[] signal = new double[header.NumberOfSignals];
			for(int i = 0; i < this.waveformData.Length; i++) {
				this.waveformData[i].AC = new double[numberOfSignalsToPlay];
				this.waveformData[i].DC = new double[numberOfSignalsToPlay];
				this.waveformData[i].SampleRate = header.SamplingFrequency;
			}

			int j;
			for(j = 0; j < numberOfSignalsToPlay; j++) {
				if(WFDB.NextSample(ptrHeader, ref signal, 1) == 0) {
					break;
				}
				this.waveformData[0].AC[j] = signal[ecgSignal];
				this.waveformData[0].DC[j] = 0;
				for(int i = 1; i < this.waveformData.Length; i++) {
					this.waveformData[i].AC[j] = signal[ppgSignal];
					this.waveformData[i].DC[j] = (double) this.numDC[i - 1].Value;
				}
			}
			for(int i = 1; i < this.waveformData.Length; i++) {
				Utils.ScalePPGRange(ref this.waveformData[i], (double) this.numAC[i - 1].Value, j);
			}

			for(; j < numberOfSignalsToPlay; j++) {
				for(int i = 0; i < this.waveformData.Length; i++) {
					this.waveformData[i].AC[j] = 0;
					this.waveformData[i].DC[j] = 0;
				}
			}
			return numberOfSignalsToPlay;
		}

		/// <summary>
		/// Play and Download are mutually exclusive, and the total length is shown only when data
		/// is ready.
		/// </summary>
		private void UpdateControlStatus(bool dataReady) {
			this.btnPlay.Visible = dataReady;
			this.btnDownload.Visible = !dataReady;
			this.labelTotalLengthValue.Visible = dataReady;
		}

		private DateTime GetMainRecordStartTime() {
			WFDB_HEADER header = new WFDB_HEADER();
			IntPtr ptrHeader = WFDB.ReadHeader(this.BaseFolder + this.MainHeaderFileName, out header);

			DateTime time = WFDB.GetTime(ref header);
			WFDB.FreeHeader(ptrHeader);
			return time;
		}

		/// <summary>
		/// Picks the first channel described as lead I, II or III for ECG and the first "PLETH"
		/// channel for PPG. Descriptions are null-padded char arrays, hence the TrimEnd. The loop
		/// stops at PLETH, so a lead channel listed after it is not found. Returns true whenever
		/// LoadSignal succeeds, even if no channels matched.
		/// </summary>
		private bool LoadSignalRawData(ref WFDB_HEADER header, IntPtr ptrHeader) {
			if(!WFDB.LoadSignal(this.BaseFolder, ptrHeader)) {
				return false;
			}
			int ch1 = -1;
			int ch2 = -1;
			for(int i = 0; i < header.NumberOfSignals && (ch1 == -1 || ch2 == -1); i++) {
				string desc = new string(header.Signal[i].Description).TrimEnd('\0');
				if(ch1 == -1 && (desc == @"I" || desc == @"II" || desc == @"III")) {
					ch1 = i;
					continue;
				}
				if(desc == @"PLETH") {
					ch2 = i;
					break;
				}
			}
			if(ch1 != -1 && ch2 != -1) {
				this.LoadSignalData(ptrHeader, ref header, ch1, ch2);
				// save to raw data
				this.waveformData[0].SampleRate = header.SamplingFrequency;
				// Indexes 0 to 2 directly, so waveformData must hold at least three channels here.
				this.waveformData[1].SampleRate = header.SamplingFrequency;
				this.waveformData[2].SampleRate = header.SamplingFrequency;
			}
			return true;
		}

		private string Title { get; set; }

		/// <summary>
		/// Recomputed and the directories created on every access. The result ends with a backslash
		/// so file names can be appended directly. Requires a selected database.
		/// </summary>
		private string BaseFolder {
			get {
				string folder = Utils.DataFolder() + @"database";
				Directory.CreateDirectory(folder);

				folder += @"\" + this.dbRecord[comboDatabase.SelectedIndex].Name;
				Directory.CreateDirectory(folder);

				return folder + @"\";
			}
		}

		private string MainRecord {
			get {
				if(comboMainRecord.SelectedIndex == -1) {
					return null;
				}
				// MIMIC items carry a trailing "/" for display (added in
				// onDatabaseSelectedIndexChanged); it is removed here so file names and URLs are
				// built without it.
				return comboMainRecord.Text.TrimEnd('/');
			}
		}

		private string SubRecord {
			get {
				if(comboSubRecord.SelectedIndex == -1) {
					return null;
				}
				return comboSubRecord.Text;
			}
		}

		/// <summary>
		/// These file-name properties return null until every combo they depend on has a selection.
		/// </summary>
		private string MainHeaderFileName {
			get {
				if(comboDatabase.SelectedIndex == -1 || comboMainRecord.SelectedIndex == -1) {
					return null;
				}
				return this.MainRecord + @".hea";
			}
		}

		private string SubHeaderFileName {
			get {
				if(comboDatabase.SelectedIndex == -1 || comboMainRecord.SelectedIndex == -1 || comboSubRecord.SelectedIndex == -1) {
					return null;
				}
				return this.SubRecord + @".hea";
			}
		}

		private string SubSignalFileName {
			get {
				if(comboDatabase.SelectedIndex == -1 || comboMainRecord.SelectedIndex == -1 || comboSubRecord.SelectedIndex == -1) {
					return null;
				}
				return this.SubRecord + @".dat";
			}
		}

		private string ABPFileName {
			get {
				if(comboDatabase.SelectedIndex == -1 || comboMainRecord.SelectedIndex == -1) {
					return null;
				}
				return this.MainRecord + @".abp";
			}
		}

		private bool IsFormClosing { get; set; }

		private string DatabaseName {
			get {
				return @"mimicdb/1.0.0/";
			}
		}

		private ToolTip[] DiseaseToolTip { get; set; }

		// Event Handler

		private void onFormLoad(object sender, EventArgs e) {
			// Hidden channel panels free their height; the form is shrunk by 60 (two 30-pixel
			// panels) or 30 (one).
			panelPPGChannel2.Visible = UtilConfig.PPGChannel2Supported;
			panelPPGChannel3.Visible = UtilConfig.PPGChannel3Supported;

			labelPPGChannel1.Text = Utils.Channel1TextShort + " - AC:";
			labelPPGChannel2.Text = Utils.Channel2TextShort + " - AC:";
			labelPPGChannel3.Text = Utils.Channel3TextShort + " - AC:";

			if(!UtilConfig.PPGChannel2Supported) {
				this.Size = new Size(this.Size.Width, this.Size.Height - 60);
			}
			else if(!UtilConfig.PPGChannel3Supported) {
				this.Size = new Size(this.Size.Width, this.Size.Height - 30);
			}

			// Setting the index fires onDatabaseSelectedIndexChanged, which fills the records and
			// starts the selection cascade.
			comboDatabase.SelectedIndex = 0;
		}

		/// <summary>
		/// The flag makes pending completion handlers skip their error boxes; CancelAsync stops a
		/// running download.
		/// </summary>
		private void onFormClosing(object sender, FormClosingEventArgs e) {
			this.IsFormClosing = true;
			if(client != null) {
				client.CancelAsync();
			}
		}

		/// <summary>
		/// Only an OK result closes the dialog; None from a failed load keeps it open.
		/// </summary>
		private void onPlayClick(object sender, EventArgs e) {
			switch((DatabaseType) comboDatabase.SelectedIndex) {
				case DatabaseType.PhysionetMimicdb:
					this.DialogResult = this.DoPlayPhysionetDatabase();
					break;

				case DatabaseType.MivoZaBuiltin1:
					this.DialogResult = this.DoPlayMivoZaDatabase();
					break;
			}
		}

		private void onActivateClick(object sender, EventArgs e) {
			using AssistantActiveDlg dlg = new AssistantActiveDlg(true);
			if(dlg.ShowDialog() == DialogResult.Cancel) {
				return;
			}

			// Re-running the database selection replaces the single trial record with the full
			// list once activation succeeds.
			if(AssistantLicence.SupportMivoZaDatabase) {
				this.onDatabaseSelectedIndexChanged(null, null);
			}
		}

		/// <summary>
		/// Fetches the first missing file; the completion handlers then fetch the remaining files
		/// in the same order.
		/// </summary>
		private void onDownloadClick(object sender, EventArgs e) {
			if(!this.CheckSubHeaderFileExist()) {
				this.DownloadSubHeaderFile();
				return;
			}
			if(!this.CheckSubSignalFileExist()) {
				this.DownloadSubSignalFile();
				return;
			}
			if(!this.CheckABPFileExist()) {
				this.DownloadABPFile();
				return;
			}
		}

		private void onDatabaseSelectedIndexChanged(object sender, EventArgs e) {
			comboMainRecord.Items.Clear();
			if(comboDatabase.SelectedIndex == -1) {
				return;
			}

			// The activation prompt appears at most once, because PWVPromptActivate is set after
			// it. Cancelling closes the whole dialog.
			if(!AssistantLicence.SupportMivoZaDatabase && comboDatabase.SelectedIndex == 1 && !UtilConfig.PWVPromptActivate) {
				using AssistantActiveDlg dlg = new AssistantActiveDlg(true);
				if(dlg.ShowDialog() == DialogResult.Cancel) {
					this.Close();
					return;
				}
				UtilConfig.PWVPromptActivate = true;
			}
			this.panelDisease.Visible = comboDatabase.SelectedIndex == 1;
			// Without a licence, only the trial record is listed, and the buttons shift left to
			// make room for Activate.
			if(!AssistantLicence.SupportMivoZaDatabase && comboDatabase.SelectedIndex == 1) {
				comboMainRecord.Items.Add(this.dbRecord[comboDatabase.SelectedIndex].RecordIdNames[this.dbRecordIndexTrialVersion]);
				this.btnPlay.Location = new Point(60, 40);
				this.btnCancel.Location = new Point(170, 40);
				this.btnActivate.Visible = true;
			}
			else {
				this.btnActivate.Visible = false;
				this.btnPlay.Location = new Point(110, 40);
				this.btnCancel.Location = new Point(220, 40);
				foreach(string name in this.dbRecord[comboDatabase.SelectedIndex].RecordIdNames) {
					string n = name;
					if(comboDatabase.SelectedIndex == 0) {
						n += @"/";
					}
					comboMainRecord.Items.Add(n);
				}
			}
			// Triggers onMainRecordSelectedIndexChanged. Invalidate redraws the separator, since
			// the buttons may have moved.
			comboMainRecord.SelectedIndex = 0;
			this.Invalidate();
		}

		private void onMainRecordSelectedIndexChanged(object sender, EventArgs e) {
			if(comboDatabase.SelectedIndex == -1) {
				return;
			}

			switch((DatabaseType) comboDatabase.SelectedIndex) {
				case DatabaseType.PhysionetMimicdb:
					comboSubRecord.Visible = true;
					comboSubRecord.Items.Clear();
					// For MIMIC, the sub-record list comes from the cached main header or, once
					// downloaded, from DownloadMainHeaderCompleted.
					if(comboDatabase.SelectedIndex == 0) {
						if(this.CheckMainHeaderFileExist()) {
							this.UpdateSubRecordList();
						}
						else {
							this.DownloadMainHeaderFile();
						}
					}
					break;

				case DatabaseType.MivoZaBuiltin1:
					// Embedded records have no sub-records and are always local, so data is ready
					// at once.
					comboSubRecord.Visible = false;
					this.UpdateControlStatus(true);
					this.UpdateInfo();
					break;
			}
		}

		private void onSubRecordSelectedIndexChanged(object sender, EventArgs e) {
			if(comboSubRecord.SelectedIndex == -1) {
				return;
			}

			// Play needs the sub header, signal file and main record's ABP annotations; any
			// missing file shows Download instead.
			bool dataReady = 
				this.CheckSubHeaderFileExist() && 
				this.CheckSubSignalFileExist() && 
				this.CheckABPFileExist();
			this.UpdateControlStatus(dataReady);
			if(dataReady) {
				this.UpdateInfo();
			}
		}

		private void onPaint(object sender, PaintEventArgs e) {
			// Converts the Play button's position from panelBottom coordinates into form client
			// coordinates, placing the separator 10 pixels above the buttons.
			Point parent = this.PointToClient(panelBottom.PointToScreen(btnPlay.Location));
			Point from = new Point(10, parent.Y - 10);
			Point to = new Point(this.ClientRectangle.Width - 10, parent.Y - 10);
			e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), from, to);
			// shadow line
			from.Offset(0, 1);
			// A white line one pixel lower gives the separator an etched look.
			to.Offset(0, 1);
			e.Graphics.DrawLine(new Pen(Color.White), from, to);
		}
	}
}
