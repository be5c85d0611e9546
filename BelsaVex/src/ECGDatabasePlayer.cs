/**
 * @file ECGDatabasePlayer.cs
 * */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Drawing;
using MivoZa;
using FormControlEx;

namespace BelsaVex
{
    /**
     * @class ECGDatabasePlayer
     * @brief Form of ECG database player.
     * 
     */
    public partial class ECGDatabasePlayer : Form
    {
        readonly string MessageBoxCaption = "Database Player";
        string titleName = "ECG Database Player";

        WFDB_HEADER playHeader;

        WebClient client;

        int activeDatabase;

        /// <summary>
        /// The order here must match the radio buttons listed in onDatabaseCheckedChanged, because
        /// the checked button's position becomes activeDatabase, and index 0 is treated as AHA.
        /// </summary>
        DatabaseRecord[] dbRecord = new DatabaseRecord[] { new ECGDatabase_AHA(), 
                                                             new ECGDatabase_MIT_BIH_Arrhythmia(), 
                                                             new ECGDatabase_MIT_BIH_NST(), 
                                                             new ECGDatabase_CU(), 
                                                             new ECGDatabase_EST()};
        /**
         * @fn ECGDatabasePlayer
         * @brief Constructor function of ECGDatabasePlayer form.
         * */
        public ECGDatabasePlayer()
        {
            InitializeComponent();

            ControlEx.UpdateFormIcon(this);

            playHeader = new WFDB_HEADER();

            UpdateRecordId();
        }
        /**
         * @property _StartPosition
         * @brief Get the start position second of play.
         * @see numStart
         * */
        public int _StartPosition { get { return (int)numStart.Value; } }

        /**
         * @property SampleRate
         * @brief Get the sample rate per second.
         * */
        public int SampleRate { get; private set; }

        /**
         * @property Signal
         * @brief Get the signal of the file.
         * */
        public double[] Signal { get; private set; }

        /**
         * @property DC
         * @brief Get the DC of the file.
         * */
        public double[] DC { get; private set; }

        /**
         * @property AHADatabase
         * @brief Check the database is AHA or not.
         * 
         * This property will apply to ECG available to the public
         * @see ECGDatabase_AHA
         */
        private bool AHADatabase { get { return (activeDatabase == 0); } } //Check the database is AHA or not

        /**
         * @property BaseFolder
         * @brief Get the base folder of the database.
         * */
        private string BaseFolder
        {
            get
            {
                // Each access creates the data folder and the per-database folder if they are
                // absent. CreateDirectory does nothing when a folder already exists.
                DatabaseRecord db = dbRecord[activeDatabase];
                //data folder
                string dataFolder = Utils.DataFolder() + @"database";
                Directory.CreateDirectory(dataFolder);
                //database folder
                string databaseFolder = dataFolder + "\\" + db.Name;
                Directory.CreateDirectory(databaseFolder);
                //return
                return databaseFolder;
            }
        }

        /**
         * @property HeaderFilePath
         * @brief Get the header file path.
         * */
        private string HeaderFilePath { get { return BaseFolder + "\\" + listRecordId.SelectedItem.ToString() + ".hea"; } }

        /**
         * @property SignalFilePath
         * @brief Get the signal file path.
         * */
        private string SignalFilePath { get { return BaseFolder + "\\" + listRecordId.SelectedItem.ToString() + ".dat"; } }

        /**
         * @fn UpdateRecordId
         * @brief Update the record id of ECG database.
         * */
        private void UpdateRecordId()
        {
            listRecordId.Items.Clear();

            string[] recordIdNames = dbRecord[activeDatabase].RecordIdNames;

            foreach (string recordId in recordIdNames)
            {
                listRecordId.Items.Add(recordId);
            }

            // The list was just cleared, so this always changes the selection. It fires
            // onRecordIdSelectedIndexChanged and refreshes the info panel, including from the
            // constructor. RecordIdNames must hold at least one entry.
            listRecordId.SelectedIndex = 0;
        }

        delegate void UpdateTitleNameCallback(string title);
        /**
         * @fn UpdateTitleName
         * @brief Update form title by title string.
         * 
         * @param title the title string.
         * */
        private void UpdateTitleName(string title)
        {
            // Download events may be raised off the UI thread. Invoke runs this on the form's
            // thread and waits for it to finish.
            if (InvokeRequired)
            {
                var d = new UpdateTitleNameCallback(UpdateTitleName);
                Invoke(d, new object[] { title });
            }
            else
                Text = title;

        }
        /**
         * @fn DownloadHeaderProgressChanged
         * @brief The event handler of download .hea file progress changed.
         * 
         * Show current header file download progress in form title.
         * 
         * @param sender the object.
         * @param e the DownloadProgressChangedEventArgs.
         * */
        private void DownloadHeaderProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            string title = titleName + string.Format(" (downloading .hea... {0}%)", e.ProgressPercentage);
            UpdateTitleName(title);
        }

        /**
         * @fn DownloadHeaderCompleted
         * @brief the event handler of download .hea file completed.
         * 
         * @param sender the object.
         * @param args the AsyncCompletedEventArgs.
         * */
        private void DownloadHeaderCompleted(object sender, AsyncCompletedEventArgs args)
        {
            DatabaseRecord db = dbRecord[activeDatabase];
            // The .dat download starts only after the .hea download finishes. Both downloads share
            // the record id selected now.
            DownloadFile(db.UrlLink + listRecordId.SelectedItem.ToString() + ".dat", SignalFilePath, DownloadSignalProgressChanged, DownloadSignalCompleted);
        }

        /**
         * @fn DownloadSignalProgressChanged
         * @brief The event handler of download .dat file progress changed.
         * 
         * Show current signal file download progress in title.
         * 
         * @param sender the object.
         * @param e the DownloadProgressChangedEventArgs.
         * */
        private void DownloadSignalProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            string title = titleName + string.Format(" (downloading .dat... {0}%)", e.ProgressPercentage);
            UpdateTitleName(title);
        }

        /**
         * @fn DownloadSignalCompleted
         * @brief the event handler of download .dat file completed.
         * 
         * @param sender the object.
         * @param args the AsyncCompletedEventArgs.
         * */
        private void DownloadSignalCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // Drops the progress suffix from the title.
            UpdateTitleName(titleName);

            //update database info
            UpdateDatabaseInfo();

            //enable command button
            btnDownload.Enabled = true;

            //normalize wait cursor
            Cursor.Current = Cursors.Default;
            this.UseWaitCursor = false;
        }

        delegate void UpdateDatabaseInfoCallback();
        /**
         * @fn UpdateDatabaseInfo
         * @brief Update the database infomation.
         * 
         * If files of database is exist, show infomation and allow to play.
         * if not, show download button to download the file.
         * */
        private void UpdateDatabaseInfo()
        {
            // Same marshaling as UpdateTitleName, because this is called from the
            // download-completed handler.
            if (InvokeRequired)
            {
                var d = new UpdateDatabaseInfoCallback(UpdateDatabaseInfo);
                Invoke(d);
            }
            else
            {
                comboOutputLead.Items.Clear();
                btnPlay.Visible = false;
                btnLoad.Visible = false;
                btnDownload.Visible = false;
                //check .hea & .dat file is exist or not, if not, get link and download it.
                if (File.Exists(HeaderFilePath) && File.Exists(SignalFilePath))
                {
                    //show play button
                    btnPlay.Visible = true;
                    //get database info
                    WFDB_HEADER header = new WFDB_HEADER();
                    // Every ReadHeader here is paired with the FreeHeader below, once the lead
                    // combo has been filled from the header.
                    IntPtr fieldPtr = WFDB.ReadHeader(HeaderFilePath, out header);
                    ////update parameter infomation
                    labelTotalLengthValue.Text = Utils.FormatSampleNumberToTimeStr(header.NumberOfSamplesPerSignal, (int)header.SamplingFrequency);
                    // Both values are zeroed before the maximums change, so they never sit above a
                    // new maximum. A zero length also means "play to the end" in onPlayClick.
                    numStart.Value = 0;
                    numLength.Value = 0;
                    // The maximum is the record length in seconds. For example, 650000 samples at
                    // 360 Hz is about 1805 s.
                    numStart.Maximum = numLength.Maximum = (decimal)(header.NumberOfSamplesPerSignal / header.SamplingFrequency);
                    UpdateOutputLeadCombo(header);
                    //free
                    WFDB.FreeHeader(fieldPtr);
                }
                else
                {
                    // AHA files cannot be downloaded and must be imported from a local file.
                    if (AHADatabase) //AHA
                    {
                        btnLoad.Visible = true;
                    }
                    else
                    {
                        btnDownload.Visible = true;
                    }
                    //empty
                    labelTotalLengthValue.Text = "";
                }
            }
        }

        /**
         * @fn UpdateOutputLeadCombo
         * @brief Update the combo box of available leads.
         * 
         * MIT-BIH Database is multi-lead holter ECG monitor, list the single lead with priority.
         * 
         * @param header the database information.
         * */
        private void UpdateOutputLeadCombo(WFDB_HEADER header)
        {
            if (AHADatabase) //AHA
            {
                for (int i = 0; i < header.NumberOfSignals; i++)
                {
                    // Description is a fixed char array padded with '\0', which would otherwise
                    // stay in the displayed name.
                    string desc = new string(header.Signal[i].Description).TrimEnd('\0');
                    comboOutputLead.Items.Add(desc);
                }
                comboOutputLead.SelectedIndex = 0;
            }
            else
            {
                bool isLead = false;

                //single-lead
                for (int i = 0; i < header.NumberOfSignals; i++)
                {
                    string desc = new string(header.Signal[i].Description).TrimEnd('\0');
                    // Only the first signal whose name contains "ML" or "ECG" is listed, and it
                    // becomes the sole, selected entry.
                    if ((desc.IndexOf("ML") != -1) || (desc.IndexOf("ECG") != -1))
                    {
                        isLead = true;

                        comboOutputLead.Items.Add(desc);

                        //default select ECG lead
                        comboOutputLead.SelectedIndex = 0;

                        break;
                    }
                }

                //multi-lead
                if (!isLead)
                {
                    string mainChannel = "";

                    for (int i = 0; i < header.NumberOfSignals; i++)
                    {
                        string desc = new string(header.Signal[i].Description).TrimEnd('\0');

                        comboOutputLead.Items.Add(desc);

                        // Names starting with 'D' are never chosen as the main channel. Among the
                        // rest, the one that sorts first by String.Compare wins.
                        if (desc[0] != 'D') //desc is not start with 'D', 3F-5 etc.
                        {
                            if (mainChannel == "")
                            {
                                mainChannel = desc;
                            }
                            else
                            {
                                if (String.Compare(desc, mainChannel) < 0)
                                    mainChannel = desc;
                            }
                        }
                    }

                    //if combo is not empty, default select main channel lead
                    if (comboOutputLead.Items.Count != 0)
                    {
                        // If every name starts with 'D', mainChannel stays empty, IndexOf returns
                        // -1, and no item is selected.
                        comboOutputLead.SelectedIndex = comboOutputLead.Items.IndexOf(mainChannel);
                    }
                    else
                    {
                        string desc = new string(header.Signal[0].Description).TrimEnd('\0');
                        comboOutputLead.Items.Add(desc);
                    }
                }
            }
        }

        /**
         * @fn DownloadFile
         * @brief Download the database file.
         * 
         * @param fileLink the file link of the database.
         * @param filePath the local url of the database.
         * @param progressChangedHandler the event handler of downloading progress changed.
         * @param completedHandler the event handler of download completed.
         * */
        private void DownloadFile(string fileLink, string filePath, DownloadProgressChangedEventHandler progressChangedHandler, AsyncCompletedEventHandler completedHandler)
        {
            UpdateTitleName(titleName + " (server connecting...)");

            //found available url link
            PhysionetWebsite physionet = PhysionetWebsite.Instance;

            // If no mirror reports the file, the first mirror in UrlLinks is used.
            int availableIndex = 0;

            foreach (string url in physionet.UrlLinks)
            {
                if (NetUtils.RemoteFileExists(url + fileLink))
                {
                    availableIndex = Array.IndexOf(physionet.UrlLinks, url);
                    break;
                }
            }

            //set wait cursor
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor stays on until DownloadSignalCompleted resets it.
            this.UseWaitCursor = true;

            //create a client to comunicate with the remote server
            Uri uri = new Uri(physionet.UrlLinks[availableIndex] + fileLink);

            using (client = new WebClient())
            {
                // Both handlers are supplied by the caller, which lets the header download chain
                // into the signal download.
                client.DownloadProgressChanged += progressChangedHandler;
                client.DownloadFileCompleted += completedHandler;

                client.DownloadFileAsync(uri, filePath);
            }
        }

        /**
         * @fn onFormLoad
         * @brief The event handler of form load event.
         * 
         * Set ECGDatabasePlayer desktop position to MainForm.
         * */
        void onFormLoad(object sender, EventArgs e)
        {
            // Keeps this form's X position and aligns its top with the main form.
            DesktopLocation = new Point(DesktopLocation.X, MainForm.Instance.DesktopLocation.Y);
        }

        /**
         * @fn onFormClosing
         * @brief The event handler of form closing event.
         * 
         * Cancel downloading before form closing.
         * */
        void onFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any pending download so no completion handler runs on a closing form.
            if (client != null)
                client.CancelAsync();
        }

        /**
         * @fn onDatabaseCheckedChanged
         * @brief The event handler of radio button checked changed event.
         * */
        void onDatabaseCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked. Only the checked one is handled, so the list is rebuilt once.
            if (!(sender as RadioButton).Checked)
                return;

            Control[] radioDatabase = new Control[] { radioDatabaseAHA, 
                                                       radioDatabaseMIT_BIH,
                                                       radioDatabaseNST, 
                                                       radioDatabaseCU,
                                                       radioDatabaseESC};

            for (int i = 0; i < radioDatabase.Length; i++)
            {
                if (radioDatabase[i] == (Control)sender)
                    activeDatabase = i;
            }

            UpdateRecordId();
        }

        /**
         * @fn onRecordIdSelectedIndexChanged
         * @brief The event handler of record id selected index changed event.
         * */
        void onRecordIdSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDatabaseInfo();
        }

        /**
         * @fn onPlayClick
         * @brief The event handler of mouse click event on Play button.
         * 
         * Load .dat file according to start position and range length.
         * */
        void onPlayClick(object sender, EventArgs e)
        {
            //load file
            IntPtr fieldPtr = WFDB.ReadHeader(HeaderFilePath, out playHeader);
            if (!WFDB.LoadSignal(BaseFolder, fieldPtr))
            {
                WFDB.FreeHeader(fieldPtr);
                MessageBox.Show("Error: load database failed", MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The sampling frequency is truncated to whole samples per second. Every sample count
            // below depends on this value.
            SampleRate = (int)playHeader.SamplingFrequency;
            //find the match lead
            int matchLeadIndex = 0;
            // The lead is matched by name, case-insensitively, with NUL padding and spaces
            // trimmed. If no name matches, the first signal (index 0) is used.
            for (int i = 0; i < playHeader.NumberOfSignals; i++)
            {
                string desc = new string(playHeader.Signal[i].Description).TrimEnd('\0').Trim();

                if (String.Compare(desc, comboOutputLead.Text, true) == 0)
                {
                    matchLeadIndex = i; //found
                    break;
                }
            }
            //fetch ECG signal
            int _sampleNumber;
            // A length of zero, or a window running past the end, plays from the start to the end.
            // For example, 650000 samples at 360 Hz with start 1800 and length 10 asks for
            // 1810*360 = 651600 samples, so the count becomes 650000 - 648000 = 2000.
            if ((numLength.Value == 0) || (((int)(numStart.Value + numLength.Value) * SampleRate) > playHeader.NumberOfSamplesPerSignal))
            {
                _sampleNumber = playHeader.NumberOfSamplesPerSignal - ((int)numStart.Value * SampleRate);
            }
            else
            {
                _sampleNumber = (int)numLength.Value * SampleRate;
            }
            //start position
            WFDB.Seek(fieldPtr, (int)numStart.Value);
            //set signals
            double[] _samples = new double[playHeader.NumberOfSignals];
            Signal = new double[_sampleNumber];
            DC = new double[_sampleNumber];
            int i_sample = 0;
            // Stops early when NextSample returns 0. The loop below then fills the rest, so Signal
            // and DC always hold exactly _sampleNumber entries.
            for (; i_sample < _sampleNumber; i_sample++)
            {
                if (WFDB.NextSample(fieldPtr, ref _samples, 1) == 0)
                    break;

                Signal[i_sample] = (double)_samples[matchLeadIndex];
                // DC is always zero for database playback.
                DC[i_sample] = 0.0;
            }
            //pad zeros
            for (; i_sample < _sampleNumber; i_sample++)
            {
                Signal[i_sample] = 0.0;
                DC[i_sample] = 0.0;
            }
            ////finished, close  
            WFDB.FreeHeader(fieldPtr);
            DialogResult = DialogResult.OK;
            // DialogResult is set before closing so the caller can read Signal, DC and SampleRate.
            Close();
        }

        /**
         * @fn onDownloadClick
         * @brief The event handler of mouse click event on Download button.
         * */
        void onDownloadClick(object sender, EventArgs e)
        {
            //disable command buttons
            btnDownload.Enabled = false;
            ////set wait cursor
            Cursor.Current = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            DatabaseRecord db = dbRecord[activeDatabase];
            DownloadFile(db.UrlLink + listRecordId.SelectedItem.ToString() + ".hea", HeaderFilePath, DownloadHeaderProgressChanged, DownloadHeaderCompleted);
        }

        /**
         * @fn onLoadClick
         * @brief The event handler of mouse click event on Load button.
         * 
         * User needs to load AHA database (licensed) manually.
         * */
        void onLoadClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "AHA Database";
            openFileDialog.Filter = "AHA files (*.txt)|*.txt";

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;
            //Load AHA database
            WFDB.ConvertAHA(openFileDialog.FileName, BaseFolder);
            Cursor.Current = Cursors.Default;

            UpdateDatabaseInfo();
        }

        /**
         * @fn onLicenseClick
         * @brief Mouse clicking event handler of AHA License Text.
         * 
         * Show infomation about ECG Database AHA.
         * */
        void onLicenseClick(object sender, EventArgs e)
        {
            MessageBox.Show("AHA is a licensed Database, please setting the path before playing AHA database.",
                "License Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /**
         * @fn onLicenseMouseEnter
         * @brief Mouse enter event handler of label license.
         * 
         * Show underline when mouse over the label license.
         * @see labelLicense
         * */
        void onLicenseMouseEnter(object sender, EventArgs e)
        {
            // Builds a new Font from the current one, changing only the underline style.
            labelLicense.Font = new Font(labelLicense.Font, FontStyle.Underline);
        }

        /**
         * @fn onLicenseMouseLeave
         * @brief Mouse leave event handler of label license.
         * 
         * Remove underline when mouse over the label license.
         * @see labelLicense
         * */
        void onLicenseMouseLeave(object sender, EventArgs e)
        {
            labelLicense.Font = new Font(labelLicense.Font, FontStyle.Regular);
        }

        /**
         * @fn onStartValueChanged
         * @brief The event handler of numeric updown value changed event.
         * 
         * Adjust the max value of range duration according to starting position.
         * @see numStart
         * @see numLength
         * */
        void onStartValueChanged(object sender, EventArgs e)
        {
            // The length cannot run past the end. With a maximum of 1805 and a start of 1800, the
            // length is capped at 5, and NumericUpDown clamps a larger value down.
            numLength.Maximum = numStart.Maximum - numStart.Value;
        }
    }
}
