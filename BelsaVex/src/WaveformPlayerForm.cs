/*
 * Binds each player output channel to a waveform recording file and a signal within it, and for
 * PPG channels to an output mapping: AC range, a PD table read from a device config file, or a
 * gain and offset formula. The constructor opens one database per channel and picks a signal by
 * matching channel names. User edits update PlayerOutputSetting entries in the outputSetting list,
 * and FindLastSavedOutputSetting finds those entries by file path, output channel number and
 * signal index. On OK or Save, SavePlayerSettings rebuilds every channel's WaveformRawData from
 * those entries and stores the list as JSON in application settings. Save and Recall then pass the
 * data through the SaveHandler and LoadHandler delegates, and UpdateData re-syncs controls and
 * form size after any change of channel or file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BelsaVex.Properties;
using Newtonsoft.Json;
using FormControlEx;
using System.Collections;
using System.Media;

namespace BelsaVex
{
    public class WaveformPlayerForm : System.Windows.Forms.Form
    {
        #region Private Member

        /// <summary>
        /// One database per channel, in the same order as the comboChannel items; LoadFile and
        /// Recall replace an entry whole rather than reloading it.
        /// </summary>
        private WaveformDatabaseMivoZa[] waveformDatabase;
        /// <summary>
        /// Filled by UpdateRawData during SavePlayerSettings; until then the entries are null, and
        /// a channel without a matching setting gets an empty WaveformRawData.
        /// </summary>
        private WaveformRawData[] waveformRawData;
        /// <summary>
        /// Per-channel PPG flag. isPPG[0] also shifts output channel numbering: when the first
        /// channel is PPG, form channel i is stored as output channel i + 1.
        /// </summary>
        private bool[] isPPG;
        /// <summary>
        /// Initial AC and DC per channel; they seed new setting entries and the PPG controls for an
        /// invalid channel, while later edits go into the setting entries instead.
        /// </summary>
        private double[] ac;
        private double[] dc;

        /// <summary>
        /// onSaveClick calls this with the chosen path, the current settings and the raw samples,
        /// so the caller must assign it before Save is used.
        /// </summary>
        public WaveformPlayerSaveHandler SaveHandler;
        /// <summary>
        /// onRecallClick calls this to fill both ref arrays from a file; a false return shows an
        /// error and stops the recall.
        /// </summary>
        public WaveformPlayerLoadHandler LoadHandler;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ComboBox comboOutputLead;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numLength;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelTotalLengthValue;
        private System.Windows.Forms.Label labelTotalLength;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textFilePath;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboChannel;
        private System.Windows.Forms.Panel panelPPGChannel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericPPGChannelDC;
        private System.Windows.Forms.NumericUpDown numericPPGChannelAC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPPGAC;
        private System.Windows.Forms.Panel panelParameter;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.RadioButton radioPPGOutputByRange;
        private System.Windows.Forms.RadioButton radioPPGOutputByDUTSetting;
        private System.Windows.Forms.ComboBox comboDeviceConfig;
        private System.Windows.Forms.Button btnDeviceConfigUpdate;
        private System.Windows.Forms.RadioButton radioPPGOutputByDynamic;
        private System.Windows.Forms.NumericUpDown numericGain;
        private System.Windows.Forms.Label labelFormula2;
        private System.Windows.Forms.NumericUpDown numericOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDeviceConfigRemove;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRecall;

        /// <summary>
        /// Working list of PlayerOutputSetting objects loaded from application settings. It also
        /// holds entries for other files and signals saved earlier, so every lookup filters by
        /// path, channel and signal.
        /// </summary>
        private ArrayList outputSetting = new ArrayList();
        /// <summary>
        /// Filter string shared by the Save and Recall file dialogs.
        /// </summary>
        private string fileDialogFilter = "";
        #endregion

        #region Install Function
        /// <summary>
        /// Construct PlayerForm class
        /// </summary>
        public WaveformPlayerForm(
            string[] typeText, string[] filePath, bool[] isPPG, double[] ac, double[] dc, string fileDialogFilter)
        {
            // Runs first because every later step touches the controls it creates.
            InitializeComponent();            
            ControlEx.UpdateFormIcon(this);

            this.fileDialogFilter = fileDialogFilter;

            // Must be loaded before comboChannel.SelectedIndex is set below, because that cascades
            // into onOutputLeadSelectedIndexChanged, which reads and extends this list.
            outputSetting = LoadOutputSetting();

            // Opens the full decimal range so that writing an automatic gain of 750 / (max - min)
            // into the control can never fall outside its limits.
            numericGain.Maximum = Decimal.MaxValue;
            numericGain.Minimum = Decimal.MinValue;

            // All five arrays describe the same channels index by index, so their lengths must
            // agree.
            if (typeText.Length != filePath.Length ||
                filePath.Length != isPPG.Length ||
                isPPG.Length != ac.Length ||
                ac.Length != dc.Length)
            {
                throw new System.ArgumentException("incorrect WaveformPlayerForm arguments ");
            }

            // Set once here; every per-channel array below is sized from it.
            this.ChannelCount = filePath.Length;
            this.isPPG = isPPG;
            this.ac = ac;
            this.dc = dc;

            this.waveformRawData = new WaveformRawData[ChannelCount];
            this.waveformDatabase = new WaveformDatabaseMivoZa[ChannelCount];
            this.SelectedOutputMethod = new int[ChannelCount];

            for (int i = 0; i < ChannelCount; i++)
            {
                comboChannel.Items.Add(typeText[i]);
                waveformDatabase[i] = new WaveformDatabaseMivoZa(filePath[i]);

                // PPG channels look for a PPG name by their rank among the PPG channels, and other
                // channels look for an ECG lead name. A result of -1 keeps the database's own
                // default signal.
                int signalIndex = isPPG[i] ? FindPPGSignalChannel(i) : FindECGSignalChannel(i);
                if (signalIndex != -1)
                {
                    waveformDatabase[i].SelectedChannel = signalIndex;
                }
            }
            // Moving the selection from -1 to 0 raises onChannelSelectedIndexChanged, which runs
            // UpdateData for the first channel.
            comboChannel.SelectedIndex = 0;

            // Ends with no selection, which onDeviceConfigSelectedIndexChanged ignores.
            InitDeviceConfigList();

            // Disabled again after UpdateData has already run; onFormLoad calls UpdateData once
            // more, which enables them for a valid channel.
            panelParameter.Enabled = false;
            btnOK.Enabled = false;
        }


        #endregion

        #region External Member

        public WaveformDatabaseMivoZa[] Database { get { return waveformDatabase; } }
        public WaveformRawData[] RawData { get { return waveformRawData; } }

        /// <summary>
        /// Returns one entry per channel, with null where no entry matches the channel's current
        /// file, output channel and signal. The entries are the same objects held in outputSetting.
        /// </summary>
        public PlayerOutputSetting[] PlayerSetting
        {
            get
            {
                PlayerOutputSetting[] playerSetting = new PlayerOutputSetting[ChannelCount];
                for (int i = 0; i < ChannelCount; i++)
                {
                    int settingIndex = FindLastSavedOutputSetting(outputSetting, i);
                    if (settingIndex != -1)
                    {
                        playerSetting[i] = outputSetting[settingIndex] as PlayerOutputSetting;
                    }
                }

                return playerSetting;
            }
        }


        public double[] AC { get { return ac; } }
        public double[] DC { get { return dc; } }
        #endregion

        #region Internal Function
        /// <summary>
        /// Loads a file into the currently selected channel only. Empty paths and the no-selection
        /// case are ignored, and a failed load shows an error and keeps the previous database.
        /// </summary>
        private void LoadFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            int channelIndex = comboChannel.SelectedIndex;

            if (channelIndex == -1)
            {
                return;
            }

            // open new file
            WaveformDatabaseMivoZa waveformDatabaseMivoZa = new WaveformDatabaseMivoZa();
            // A fresh instance is loaded first so that a failed load leaves the channel's existing
            // database untouched.
            if (waveformDatabaseMivoZa.LoadFile(filePath) == false)
            {
                MessageBox.Show("Error: load MivoZa-format file failed",
                    "Waveform", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // save to database
            waveformDatabase[channelIndex] = waveformDatabaseMivoZa;
            waveformDatabase[channelIndex].FilePath = filePath;

            // The ECG search result is replaced by the PPG search for PPG channels; a -1 from
            // either search keeps the database's default signal.
            int signalIndex = FindECGSignalChannel(channelIndex);

            if (isPPG[channelIndex])
            {
                signalIndex = FindPPGSignalChannel(channelIndex);
            }

            if (signalIndex != -1)
            {
                waveformDatabase[channelIndex].SelectedChannel = signalIndex;
            }

            // set on screen
            textFilePath.Text = filePath;

            // update setting
            UpdateData();
        }

        /// <summary>
        /// Update the file path and other parameters when focus is changed
        /// </summary>
        private void UpdateData()
        {
            // waveformDatabase is valid only when all channels are valid
            bool isValid = true;
            // Save needs every channel loaded, because SavePlayerSettings rebuilds raw data for
            // all channels.
            for (int i = 0; i < waveformDatabase.Length; i++)
            {
                if (waveformDatabase[i].IsValid == false)
                {
                    isValid = false;
                    break;
                }
            }
            btnSave.Enabled = isValid;
            
            // Reset first; they are enabled again below only when the selected channel has a valid
            // database.
            panelParameter.Enabled = false;
            btnOK.Enabled = false;

            // update on screen parameters
            int channelIndex = comboChannel.SelectedIndex;

            // no channel
            if (channelIndex == -1)
            {
                textFilePath.Text = "";
                labelTotalLengthValue.Text = "00:00:00:000";
                comboOutputLead.Items.Clear();
                numStart.Value = numLength.Value = (decimal)0;

                return;
            }

            // load panel
            if (isPPG[channelIndex])
            {
                panelPPGChannel.Visible = true;
                panelBottom.Location = new Point(panelBottom.Location.X, 250);
                this.Size = new Size(this.Size.Width, 323);
            }
            else
            {
                panelPPGChannel.Visible = false;
                panelBottom.Location = new Point(panelBottom.Location.X, 160);

                this.Size = new Size(this.Size.Width, 233);
            }
            textFilePath.Text = waveformDatabase[channelIndex].FilePath;

            // The validity of the selected channel alone decides whether the panel and OK are
            // enabled; Save uses the stricter all-channel check above.
            panelParameter.Enabled = waveformDatabase[channelIndex].IsValid;
            btnOK.Enabled = waveformDatabase[channelIndex].IsValid;

            // invalid channel
            if (!waveformDatabase[channelIndex].IsValid)
            {
                // With no usable file, the PPG controls show the constructor's AC and DC and the
                // method resets to AC range. Their change handlers store values only if a setting
                // entry already exists.
                if (isPPG[channelIndex])
                {
                    numericPPGChannelAC.SafeSetValue((decimal)ac[channelIndex]);
                    numericPPGChannelDC.SafeSetValue((decimal)dc[channelIndex]);
                }

                radioPPGOutputByRange.Checked = true;
                return;
            }

            // update output lead combo box
            comboOutputLead.Items.Clear();
            if (waveformDatabase[channelIndex].ChannelText == null)
            {
                return;
            }
            foreach (string channel in waveformDatabase[channelIndex].ChannelText)
            {
                comboOutputLead.Items.Add(channel);
            }

            // manually trigger event
            if (comboOutputLead.Items.Count != 0)
            {
                // Items.Clear reset the selection to -1, so assigning the stored signal index
                // raises onOutputLeadSelectedIndexChanged, which creates the channel's setting
                // entry if needed and fills the PPG panel.
                comboOutputLead.SelectedIndex = waveformDatabase[channelIndex].SelectedChannel;
            }

            // update start / length
            numStart.Value = numLength.Value = (decimal)0;
            // The maximum is the recording length in whole seconds, for example 7500 samples at
            // 250 Hz gives 30. If the computation throws, both maxima fall back to 0.
            try
            {
                numStart.Maximum = numLength.Maximum = (decimal)((int)(waveformDatabase[channelIndex].NumberOfSignals / waveformDatabase[channelIndex].SampleRate));
            }
            catch (Exception)
            {
                numStart.Maximum = numLength.Maximum = (decimal)0;
            }

            // Shows the recording's total duration from the sample count and rate.
            labelTotalLengthValue.Text = Utils.FormatSampleNumberToTimeStr(
                waveformDatabase[channelIndex].NumberOfSignals,
                waveformDatabase[channelIndex].SampleRate
                );
        }

        /// <summary>
        /// Rebuilds one channel's output from its matching setting entry. It leaves an empty
        /// WaveformRawData when the database has no samples or no entry matches. It can throw on
        /// the PD path, which SavePlayerSettings catches.
        /// </summary>
        private void UpdateRawData(int channelIndex)
        {
            waveformRawData[channelIndex] = new WaveformRawData();

            // The copy starts at numStart seconds times the sample rate, so a start of 2 s at 250
            // Hz begins at sample 500.
            int dataLength = waveformDatabase[channelIndex].TotalNumberOfSignals;
            if (dataLength == 0)
            {
                return;
            }

            int savedIndex = FindLastSavedOutputSetting(outputSetting, channelIndex);

            if(savedIndex == -1)
            {
                return;
            }

            PlayerOutputSetting playerSetting = outputSetting[savedIndex] as PlayerOutputSetting;

            waveformRawData[channelIndex].AC = new double[dataLength];
            waveformRawData[channelIndex].DC = new double[dataLength];
            waveformRawData[channelIndex].SampleRate = waveformDatabase[channelIndex].SampleRate;
            waveformRawData[channelIndex].OutputMethod = playerSetting.OutputMethod;
            waveformRawData[channelIndex].Signal = playerSetting.Signal;
   
            // ECG channels and AC-range PPG channels copy the signal into AC and fill DC with a
            // constant: the setting's DC for PPG, 0 for ECG. PPG channels are then scaled to the
            // requested AC.
            if (!isPPG[channelIndex] || playerSetting.OutputMethod == PlayerOutputMethod.ByACRange)
            {
                Array.Copy(waveformDatabase[channelIndex].Signal[waveformDatabase[channelIndex].SelectedChannel],
                    (int)((double)numStart.Value * waveformDatabase[channelIndex].SampleRate),
                    waveformRawData[channelIndex].AC, 0, dataLength);

                // fill up DC level
                for (int i = 0; i < dataLength; i++)
                {
                    waveformRawData[channelIndex].DC[i] = isPPG[channelIndex] ? playerSetting.DC : 0;
                }

                if (isPPG[channelIndex])
                {
                    Utils.ScalePPGRange(ref waveformRawData[channelIndex], playerSetting.AC, dataLength);
                }
            }
            else
            {
                // Maps the form channel to a PPGChannel with the same rule as SelectedPPGChannel:
                // index 0 is Channel1, and other indices shift by one when the first channel is
                // PPG.
                PPGChannel ppgChannel;
                if (channelIndex == 0)
                {
                    ppgChannel = PPGChannel.Channel1;
                }
                else
                {
                    if (isPPG[0])
                    {
                        ppgChannel = (PPGChannel)(channelIndex + 1);
                    }
                    else
                    {
                        ppgChannel = (PPGChannel)channelIndex;
                    }
                }

                // On the PD and formula paths the selected signal goes into the DC array and the
                // mapping calls below convert it in place.
                Array.Copy(waveformDatabase[channelIndex].Signal[waveformDatabase[channelIndex].SelectedChannel],
                    (int)((double)numStart.Value * waveformDatabase[channelIndex].SampleRate),
                    waveformRawData[channelIndex].DC, 0, dataLength);

                if (playerSetting.OutputMethod == PlayerOutputMethod.ByDUTSetting)
                {
                    // The PD path needs a config name. It reads dutConfig\<name>.cfg under the
                    // data folder, and the table for this PPG channel must be present; any failure
                    // throws and aborts the save.
                    string userSettingFile = playerSetting.MappingSettingName;
                    if (string.IsNullOrEmpty(userSettingFile))
                    {
                        throw new Exception("Error: invalid PD setting");
                    }

                    DeviceConfig config = JsonConvert.DeserializeObject<DeviceConfig>(File.ReadAllText(
                        Utils.DataFolder() + "dutConfig\\" + userSettingFile + ".cfg"));
                    if (ppgChannel == PPGChannel.Channel1 && config.pdCh1 == null)
                    {
                        throw new Exception("Error: empty PD setting table - " + Utils.Channel1Text);
                    }
                    if (ppgChannel == PPGChannel.Channel2 && config.pdCh2 == null)
                    {
                        throw new Exception("Error: empty PD setting table - " + Utils.Channel2Text);
                    }
                    if (ppgChannel == PPGChannel.Channel3 && config.pdCh3 == null)
                    {
                        throw new Exception("Error: empty PD setting table - " + Utils.Channel3Text);
                    }

                    Utils.MappingPPGLevelByTable(ref waveformRawData[channelIndex], config, ppgChannel, dataLength);
                        
                }
                else
                {
                    // Any other method uses the linear mapping with the entry's Gain and Offset.
                    Utils.MappingPPGLevelByFormula(ref waveformRawData[channelIndex],
                        playerSetting.Gain, 
                        playerSetting.Offset
                        );
                }
            }
        }

        /// <summary>
        /// 将当前通道的PlayerOutputSetting记录到saveSettingList中
        /// </summary>
        private void SaveOutputSetting(ArrayList saveSettingList, int channelIndex)
        {
            //search the item in the output setting
            int outputSettingIndex = FindLastSavedOutputSetting(outputSetting, channelIndex);
            // Copies the selected channel's working entry into saveSettingList. A matching entry
            // is overwritten instead of appended, so repeated saves of the same file, channel and
            // signal do not pile up duplicates.
            if (outputSettingIndex == -1)
            {
                return;
            }

            // search the save setting
            int saveSettingListIndex = FindLastSavedOutputSetting(saveSettingList, channelIndex);
            if (saveSettingListIndex == -1)
            {
                // add save setting item
                saveSettingList.Add(outputSetting[outputSettingIndex]);
            }
            else
            {
                // replace save setting item
                saveSettingList[saveSettingListIndex] = outputSetting[outputSettingIndex];
            }
        }

        /// <summary>
        /// Returns the lowest index whose FilePath equals the channel's current path, whose Channel
        /// equals the output channel number (channelIndex + 1 when isPPG[0]), and whose Signal
        /// equals the database's SelectedChannel, or -1. Choosing another signal therefore switches
        /// to a different entry.
        /// </summary>
        private int FindLastSavedOutputSetting(ArrayList settingList, int channelIndex)
        {
            for (int i = 0; i < settingList.Count; i++)
            {
                if ((settingList[i] as PlayerOutputSetting).FilePath != waveformDatabase[channelIndex].FilePath)
                {
                    continue;
                }

                int outputChannelIndex = isPPG[0] ? channelIndex + 1 : channelIndex;
                if ((settingList[i] as PlayerOutputSetting).Channel != outputChannelIndex)
                {
                    continue;
                }

                if ((settingList[i] as PlayerOutputSetting).Signal != waveformDatabase[channelIndex].SelectedChannel)
                {
                    continue;
                }

                return i;
            }

            return -1;
        }

        /// <summary>
        /// 从channelText数组中查找符合条件的心电信号通道
        /// </summary>
        private int FindECGSignalChannel(int channelIndex)
        {
            // The match is exact and case-insensitive. The outer loop runs over the file's
            // channels, so the lowest channel matching any name wins; channels {"II", "ECG"} give
            // 0.
            string[] target = { "ECG", "I", "II", "III", "Lead I", "Lead II", "Lead III" };

            for (int i = 0; i < waveformDatabase[channelIndex].ChannelNumber; i++)
            {
                for (int j = 0; j < target.Length; j++)
                {
                    if (String.Compare(target[j], waveformDatabase[channelIndex].ChannelText[i], true) == 0)
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        private int FindPPGSignalChannel(int channelIndex)
        {
            // Counts the PPG channels up to and including this one. With isPPG = {false, true,
            // true}, channel 2 gets rank 2 and searches "ppg-2" and "ppg2"; a rank above 3
            // searches plain "ppg".
            int ppgCount = 0;
            for (int i = 0; i <= channelIndex; i++)
            {
                if (isPPG[i])
                {
                    ppgCount++;
                }
            }

            string[] target;
            if (ppgCount == 1)
            {
                target = new string[] { "ppg-1", "ppg1" };
            }
            else if (ppgCount == 2)
            {
                target = new string[] { "ppg-2", "ppg2" };
            }
            else if (ppgCount == 3)
            {
                target = new string[] { "ppg-3", "ppg3", "G" };
            }
            else
            {
                target = new string[] { "ppg" };
            }

            for (int i = 0; i < waveformDatabase[channelIndex].ChannelNumber; i++)
            {
                for (int j = 0; j < target.Length; j++)
                {
                    if (String.Compare(target[j], waveformDatabase[channelIndex].ChannelText[i], true) == 0)
                    {
                        return i;
                    }
                }
            }

            // try another target
            string[] target2 = { "ppg", "pleth" };
            for (int i = 0; i < waveformDatabase[channelIndex].ChannelNumber; i++)
            {
                for (int j = 0; j < target2.Length; j++)
                {
                    if (String.Compare(target2[j], waveformDatabase[channelIndex].ChannelText[i], true) == 0)
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Lists each .cfg file in ConfigFolder by the part of its name before the first dot, so
        /// "a.b.cfg" appears as "a". A folder that cannot be read leaves only the add-new item.
        /// </summary>
        private void InitDeviceConfigList(string selectedName = "")
        {
            comboDeviceConfig.Items.Clear();

            try
            {
                DirectoryInfo info = new DirectoryInfo(ConfigFolder);
                foreach (FileInfo file in info.GetFiles("*.cfg"))
                {
                    string name = file.Name.Split('.')[0];
                    comboDeviceConfig.Items.Add(name);
                }
            }
            catch (Exception)
            {

            }

            // The add-new item is always last, and onDeviceConfigSelectedIndexChanged relies on
            // that position to tell it apart from real configs.
            comboDeviceConfig.Items.Add("(add new one)");

            // this will clear current text
            comboDeviceConfig.SelectedIndex = -1;


        }

        /// <summary>
        /// Runs the calibration dialog for the selected PPG channel. On OK it writes the config as
        /// JSON to &lt;name&gt;.cfg, replacing a file of the same name, then rebuilds the list,
        /// which clears the selection.
        /// </summary>
        private int AddDeviceConfig()
        {
            using UserDeviceCalibration calibration = new UserDeviceCalibration(SelectedPPGChannel, "");

            if (calibration.ShowDialog() != DialogResult.OK)
            {
                return -1;
            }

            DeviceConfig config = calibration.Config;
            Directory.CreateDirectory(ConfigFolder);
            File.WriteAllText(ConfigFolder + "\\" + config.name + ".cfg", JsonConvert.SerializeObject(config));

            InitDeviceConfigList(config.name);

            return -1;
        }

        /// <summary>
        /// Parses the JSON array stored in application settings into a new ArrayList. Unparsable
        /// text or a null result yields an empty list.
        /// </summary>
        private ArrayList LoadOutputSetting()
        {
            ArrayList outputSettingTemp = new ArrayList();

            PlayerOutputSetting[] retVal = null;
            try
            {
                retVal = JsonConvert.DeserializeObject<PlayerOutputSetting[]>(Settings.Default.PlayerOutputSetting);
            }
            catch (Exception)
            {
                return outputSettingTemp;
            }

            //load from config
            retVal = JsonConvert.DeserializeObject<PlayerOutputSetting[]>(Settings.Default.PlayerOutputSetting);

            if (retVal == null)
            {
                return outputSettingTemp;
            }



            foreach (PlayerOutputSetting element in retVal)
            {
                outputSettingTemp.Add(element);
            }

            return outputSettingTemp;
        }

        /// <summary>
        /// Starts from the stored list rather than the working one, so saved entries for other
        /// files survive. Each channel's raw data is rebuilt and its entry merged. An exception
        /// shows a message and returns false before anything is stored, while channels already
        /// processed keep their rebuilt raw data.
        /// </summary>
        private bool SavePlayerSettings()
        {
            // save setting
            ArrayList saveSetting = LoadOutputSetting();
            try
            {
                for (int i = 0; i < ChannelCount; i++)
                {
                    // update RawData
                    UpdateRawData(i);
                    SaveOutputSetting(saveSetting, i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //update config
            Settings.Default.PlayerOutputSetting = JsonConvert.SerializeObject(saveSetting.ToArray(typeof(PlayerOutputSetting)));
            Settings.Default.Save();

            return true;
        }

        /// <summary>
        /// Adds a default AC-range entry using the constructor's AC and DC, and returns true only
        /// when it had to add one. The callers pass the path the database now holds, so the new
        /// entry is found by the next lookup.
        /// </summary>
        private bool CreateOutputSettingEntryIfNotFound(int channelSelected, string initialFilePath)
        {
            int settingIndex = FindLastSavedOutputSetting(outputSetting, channelSelected);
            bool createdNew = settingIndex == -1 ? true : false;

            // create one
            if (settingIndex == -1)
            {
                PlayerOutputSetting setting = new PlayerOutputSetting();
                {
                    setting.FilePath = initialFilePath;
                    setting.MappingSettingName = "";
                    setting.Channel = isPPG[0] ? channelSelected + 1 : channelSelected;
                    setting.Signal = waveformDatabase[channelSelected].SelectedChannel;
                    setting.OutputMethod = PlayerOutputMethod.ByACRange;
                    setting.AC = AC[channelSelected];
                    setting.DC = DC[channelSelected];
                }

                outputSetting.Add(setting);
            }

            return createdNew;
        }
        #endregion

        #region Property
        /// <summary>
        /// Has no trailing separator, so callers append "\\" before the file name.
        /// </summary>
        private string ConfigFolder
        {
            get
            {
                return Utils.DataFolder() + "dutConfig";
            }
        }

        /// <summary>
        /// Gives the sample count from the start position to the end of the recording, or to start
        /// + length when that fits. For 30000 samples at 250 Hz, start 10 and length 0 give 30000 -
        /// 2500 = 27500, and start 10 with length 20 gives 5000.
        /// </summary>
        private int TotalNumberOfSignals
        {
            get
            {
                int channelIndex = comboChannel.SelectedIndex;
                if (channelIndex == -1)
                {
                    return 0;
                }

                if (numLength.Value == decimal.Zero)
                {
                    return waveformDatabase[channelIndex].NumberOfSignals - (int)((double)numStart.Value * waveformDatabase[channelIndex].SampleRate);
                }

                if ((int)(numStart.Value + numLength.Value) * waveformDatabase[channelIndex].SampleRate > waveformDatabase[channelIndex].NumberOfSignals)
                {
                    return waveformDatabase[channelIndex].NumberOfSignals - (int)((double)numStart.Value * waveformDatabase[channelIndex].SampleRate);
                }

                return (int)((double)numLength.Value * waveformDatabase[channelIndex].SampleRate);
            }
        }

        private int ChannelCount
        {
            get; set;
        }

        private string[] MappingSettingName
        {
            get; set;
        }

        /// <summary>
        /// Index 0 is always Channel1. Later indices are cast directly, or shifted by one when the
        /// first channel is PPG, matching the output numbering in FindLastSavedOutputSetting.
        /// </summary>
        private PPGChannel SelectedPPGChannel
        {
            get
            {
                if (comboChannel.SelectedIndex == 0)
                {
                    return PPGChannel.Channel1;
                }

                if (!isPPG[0])
                {
                    return (PPGChannel)(comboChannel.SelectedIndex);
                }
                else
                {
                    return (PPGChannel)(comboChannel.SelectedIndex + 1);
                }
            }
        }

        private int[] SelectedOutputMethod
        {
            get; set;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Device limits replace the designer ranges before UpdateData writes values into these
        /// controls; the DC maximum keeps its designer value.
        /// </summary>
        private void onFormLoad(object sender, System.EventArgs e)
        {
            this.numericPPGChannelAC.Maximum = (decimal)UtilConfig.DeviceFeature.PPGMaxAC;
            this.numericPPGChannelAC.Minimum = (decimal)UtilConfig.DeviceFeature.PPGMinAC;
            this.numericPPGChannelDC.Minimum = (decimal)UtilConfig.DeviceFeature.PPGMinDC;
            UpdateData();
        }

        /// <summary>
        /// Only .txt files are offered; LoadFile decides whether the content is valid.
        /// </summary>
        private void onOpenClick(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "Waveform files (*.txt)|*.txt";
            dlg.Title = "Waveform";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadFile(dlg.FileName);
            }
        }

        /// <summary>
        /// The dialog closes with OK only when the settings were rebuilt and stored; on failure it
        /// stays open.
        /// </summary>
        private void onOKClick(object sender, System.EventArgs e)
        {
            if (!SavePlayerSettings())
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps start + length within the recording, so a 30 s maximum with start 12 limits length
        /// to 18. UpdateData's reset of numStart also runs this handler.
        /// </summary>
        private void onStartValueChanged(object sender, System.EventArgs e)
        {
            numLength.Maximum = numStart.Maximum - numStart.Value;
            waveformDatabase[comboChannel.SelectedIndex].StartPosition = (int)numStart.Value;
        }

        private void onChannelSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboChannel.SelectedIndex == -1)
            {
                return;
            }

            UpdateData();

            // Forces a repaint so onPaint draws the separator at the bottom panel's new position.
            this.Invalidate(); // repaint so the channel change is displayed correctly
        }

        /// <summary>
        /// Records the chosen signal on the database first, because the entry lookup right after
        /// matches on it.
        /// </summary>
        private void onOutputLeadSelectedIndexChanged(object sender, System.EventArgs e)
        {
            int channelIndex = comboChannel.SelectedIndex;
            waveformDatabase[channelIndex].SelectedChannel = comboOutputLead.SelectedIndex;

            bool createdNew = CreateOutputSettingEntryIfNotFound(channelIndex, textFilePath.Text);
            int settingIndex = FindLastSavedOutputSetting(outputSetting, channelIndex);

            // auto adjust gain parameter
            if (settingIndex != -1 && isPPG[channelIndex])
            {
                PlayerOutputSetting playerSetting = outputSetting[settingIndex] as PlayerOutputSetting;

                // Each starts at the opposite end of the double range, so the first sample
                // replaces both.
                double max = double.MinValue, min = double.MaxValue;
                // The extremes are taken over the whole signal, not the start and length window.
                // An empty signal leaves max below min, so the gain is untouched.
                double[] samples = waveformDatabase[channelIndex].Signal[comboOutputLead.SelectedIndex];

                for (int dataIndex = 0; dataIndex < samples.Length; dataIndex++)
                {
                    if (samples[dataIndex] > max)
                    {
                        max = samples[dataIndex];
                    }
                    if (samples[dataIndex] < min)
                    {
                        min = samples[dataIndex];
                    }

                }

                // Gain is set only for a newly created entry, so a tuned gain survives
                // reselection. For min 200 and max 500 the gain is 750 / 300 = 2.5.
                if (createdNew && max > min)
                {
                    playerSetting.Gain = 750 / (max - min);
                }
                // Refreshed on every selection; for min 200 it is -200, which the label below
                // shows as "× ( [data] - 200)".
                playerSetting.RebaseZero = -1 * min;
            }

            // update panel information for PPG channel
            if (isPPG[comboChannel.SelectedIndex])
            {
                settingIndex = FindLastSavedOutputSetting(outputSetting, channelIndex);
                PlayerOutputSetting playerSetting = outputSetting[settingIndex] as PlayerOutputSetting;

                // Checking a radio and setting the numeric values raise their change handlers,
                // which write the same values back into this entry.
                switch (playerSetting.OutputMethod)
                {
                    case PlayerOutputMethod.ByACRange:
                        radioPPGOutputByRange.Checked = true;
                        break;
                    case PlayerOutputMethod.ByDUTSetting:
                        radioPPGOutputByDUTSetting.Checked = true;
                        break;
                    case PlayerOutputMethod.ByDynamic:
                        radioPPGOutputByDynamic.Checked = true;
                        break;
                }

                numericPPGChannelAC.SafeSetValue((decimal)playerSetting.AC);
                numericPPGChannelDC.SafeSetValue((decimal)playerSetting.DC);

                // IndexOf returns -1 when the stored name is not listed, which clears the
                // selection and skips the selection handler.
                comboDeviceConfig.SelectedIndex = comboDeviceConfig.Items.IndexOf(playerSetting.MappingSettingName);
                if (playerSetting.RebaseZero < 0)
                {
                    labelFormula2.Text = string.Format("× ( [data] - {0:0.###})", -1 * playerSetting.RebaseZero);
                }
                else
                {
                    labelFormula2.Text = string.Format("× ( [data] + {0:0.###})", playerSetting.RebaseZero);
                }

                numericGain.Value = (decimal)playerSetting.Gain;
                numericOffset.Value = (decimal)playerSetting.Offset;
            }
        }

        /// <summary>
        /// Length is stored in whole seconds on the selected channel's database.
        /// </summary>
        private void onLengthValueChanged(object sender, System.EventArgs e)
        {
            waveformDatabase[comboChannel.SelectedIndex].Duration = (int)numLength.Value;
        }

        private void onHelpClick(object sender, System.EventArgs e)
        {
            MainForm.Instance.ShowMivoZaFormatForm();
        }

        /// <summary>
        /// The separator is drawn relative to panelBottom, which UpdateData moves between two
        /// heights.
        /// </summary>
        private void onPaint(object sender, PaintEventArgs e)
        {
            Utils.FormDrawSeparatorLine(e.Graphics, panelBottom);
        }



        /// <summary>
        /// Each value handler edits the entry for the selected channel and does nothing when none
        /// exists yet, as during construction.
        /// </summary>
        private void onPPGACValueChanged(object sender, EventArgs e)
        {
            int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
            if (index != -1)
            {
                (outputSetting[index] as PlayerOutputSetting).AC = (double)numericPPGChannelAC.Value;
            }
        }

        private void onPPGDCValueChanged(object sender, EventArgs e)
        {
            int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
            if (index != -1)
            {
                (outputSetting[index] as PlayerOutputSetting).DC = (double)numericPPGChannelDC.Value;
            }
        }

        private void onOffsetValueChanged(object sender, EventArgs e)
        {
            int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
            if (index != -1)
            {
                (outputSetting[index] as PlayerOutputSetting).Offset = (double)numericOffset.Value;
            }
        }

        private void onGainValueChanged(object sender, EventArgs e)
        {
            int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
            if (index != -1)
            {
                (outputSetting[index] as PlayerOutputSetting).Gain = (double)numericGain.Value;
            }
        }

        /// <summary>
        /// Choosing a real config stores its name in the entry and shows Update and Remove.
        /// Choosing the last, add-new item hides them and starts a new calibration.
        /// </summary>
        private void onDeviceConfigSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboDeviceConfig.SelectedIndex == -1)
            {
                return;
            }

            if (comboDeviceConfig.SelectedIndex != comboDeviceConfig.Items.Count - 1)
            {
                btnDeviceConfigUpdate.Visible = btnDeviceConfigRemove.Visible = true;

                int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
                if (index != -1)
                {
                    (outputSetting[index] as PlayerOutputSetting).MappingSettingName = comboDeviceConfig.Text;
                }                
            }
            else
            {
                btnDeviceConfigUpdate.Visible = btnDeviceConfigRemove.Visible = false;
                this.AddDeviceConfig();
            }
        }

        #region Calibration-related

        private void onDeviceConfigUpdateClick(object sender, EventArgs e)
        {
            // With channel 3 simulated, the LED table is temporarily reduced to one pulse for the
            // selected channel's LED with all other slots zeroed. The table is cloned first so the
            // shared setting stays intact, and it is written back once the dialog is over.
            if (UtilConfig.PPGChannel3Simulated)
            {
                PPG_LED_PULSE_GROUP_SETTING para = UtilConfig.PPGLedPulseSetting;
                para.PulseLEDTable = (byte[])para.PulseLEDTable.Clone();
                LEDPulse[] ledSequence = new LEDPulse[]
                {
                     LEDPulse.LEDPulseNone,
                     LEDPulse.LEDPulseRed,
                     LEDPulse.LEDPulseInfrared,
                     LEDPulse.LEDPulseGreen
                };
                // ledSequence is indexed by the numeric value of SelectedPPGChannel.
                para.PulseLEDTable[0] = (byte)ledSequence[(int)SelectedPPGChannel];
                for (int i = 1; i < para.PulseLEDTable.Length; i++)
                {
                    para.PulseLEDTable[i] = 0;
                }
                HRS300.WriteLEDPulseGroupSetting(ref para);
            }

            using UserDeviceCalibration calibration = new UserDeviceCalibration(
            SelectedPPGChannel, this.comboDeviceConfig.Text);

            if (calibration.ShowDialog() == DialogResult.OK)
            {
                DeviceConfig config = calibration.Config;
                Directory.CreateDirectory(ConfigFolder);
                File.WriteAllText(ConfigFolder + "\\" + config.name + ".cfg", JsonConvert.SerializeObject(config));
            }
            // Output is stopped whether or not the calibration was accepted.
            HRS300.StopOutputWaveform();

            if (UtilConfig.PPGChannel3Simulated)
            {
                HRS300.WriteLEDPulseGroupSetting(ref UtilConfig.PPGLedPulseSetting);
            }
        }

        private void onDeviceConfigRemoveClick(object sender, EventArgs e)
        {
            // Deletes the file named by the current selection, and rebuilding the list clears the
            // selection. Entries that still name this config keep the name.
            File.Delete(ConfigFolder + "\\" + this.comboDeviceConfig.Text + ".cfg");
            this.InitDeviceConfigList();
        }

        /// <summary>
        /// CheckedChanged fires on both the radio being cleared and the one being set, so all three
        /// are read to store the final choice; with none checked the dynamic method is stored.
        /// </summary>
        private void onOutputMethodCheckedChanged(object sender, EventArgs e)
        {
            int index = FindLastSavedOutputSetting(outputSetting, comboChannel.SelectedIndex);
            if (index != -1)
            {
                if (radioPPGOutputByRange.Checked)
                {
                    (outputSetting[index] as PlayerOutputSetting).OutputMethod = PlayerOutputMethod.ByACRange;
                }
                else if (radioPPGOutputByDUTSetting.Checked)
                {
                    (outputSetting[index] as PlayerOutputSetting).OutputMethod = PlayerOutputMethod.ByDUTSetting;
                }
                else
                {
                    (outputSetting[index] as PlayerOutputSetting).OutputMethod = PlayerOutputMethod.ByDynamic;
                }

            }
        }
        #endregion

        /// <summary>
        /// The raw data is rebuilt first so that the arrays handed to SaveHandler match the current
        /// settings.
        /// </summary>
        private void onSaveClick(object sender, EventArgs e)
        {
            // update savebuffer
            if (!SavePlayerSettings())
            {
                return;
            }

            // show dialocgue
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Filter = fileDialogFilter;
            dlg.Title = "Player Setting";

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Copies sample rate, AC and DC for each channel; a channel without a matching entry
            // contributes null arrays.
            PLAYER_WAVEFORM_SETTING[] waveformRawDataSave = new PLAYER_WAVEFORM_SETTING[ChannelCount];
            for (int i = 0; i < waveformRawDataSave.Length; i++)
            {
                waveformRawDataSave[i] = new PLAYER_WAVEFORM_SETTING();
                waveformRawDataSave[i].SampleRate = this.RawData[i].SampleRate;
                waveformRawDataSave[i].AC = this.RawData[i].AC;
                waveformRawDataSave[i].DC = this.RawData[i].DC;
            }

            SaveHandler(dlg.FileName, PlayerSetting, waveformRawDataSave);
        }

        private void onRecallClick(object sender, EventArgs e)
        {
            // show dialocgue
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = fileDialogFilter;
            dlg.Title = "Player Setting";

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // read
            PlayerOutputSetting[] playerSetting = null;
            PLAYER_WAVEFORM_SETTING[] waveformRawDataSave = null;
            // LoadHandler fills both arrays; only the settings are applied below.
            if (!LoadHandler(dlg.FileName, ref playerSetting, ref waveformRawDataSave))
            {
                Program.ShowMessageBox(
                    null,
                    "Error: load file failed",
                    "Player Setting",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                return;
            }

            // replace the setting
            int maxChannel = Math.Min(playerSetting.Length, ChannelCount);
            for (int channel = 0; channel < maxChannel; channel++)
            {
                // Channels whose recalled file is missing keep their current file and entry.
                if (!string.IsNullOrEmpty(playerSetting[channel].FilePath) && File.Exists(playerSetting[channel].FilePath))
                {
                    WaveformDatabaseMivoZa waveformDatabaseMivoZa = new WaveformDatabaseMivoZa();
                    if (waveformDatabaseMivoZa.LoadFile(playerSetting[channel].FilePath) == false)
                    {
                        MessageBox.Show("Error: load MivoZa-format file failed",
                            "Waveform", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A load failure stops the recall without UpdateData, so channels already
                        // replaced keep their new state.
                        return;
                    }

                    // save to database
                    waveformDatabase[channel] = waveformDatabaseMivoZa;
                    waveformDatabase[channel].FilePath = playerSetting[channel].FilePath;
                    waveformDatabase[channel].SelectedChannel = playerSetting[channel].Signal;

                    // Makes sure an entry exists at the lookup index, then swaps in the recalled
                    // entry whole.
                    CreateOutputSettingEntryIfNotFound(channel, playerSetting[channel].FilePath);
                    int settingIndex = FindLastSavedOutputSetting(outputSetting, channel);
                    outputSetting[settingIndex] = playerSetting[channel];
                }
            }

            // manually update GUI
            UpdateData();
            if (playerSetting.Length < ChannelCount)
            {
                Program.ShowMessageBox(null, 
                    "Error: the channel count is not matched",
                    "Player Setting", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, their layout and the event wiring for every handler above. Save,
        /// Recall and the start and length controls begin hidden, and Update and Remove stay hidden
        /// until a stored device config is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformPlayerForm));
            this.comboOutputLead = new System.Windows.Forms.ComboBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.labelLength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.labelTotalLengthValue = new System.Windows.Forms.Label();
            this.labelTotalLength = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.labelFile = new System.Windows.Forms.Label();
            this.textFilePath = new System.Windows.Forms.TextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.labelType = new System.Windows.Forms.Label();
            this.comboChannel = new System.Windows.Forms.ComboBox();
            this.panelPPGChannel = new System.Windows.Forms.Panel();
            this.btnDeviceConfigRemove = new System.Windows.Forms.Button();
            this.numericOffset = new System.Windows.Forms.NumericUpDown();
            this.labelFormula2 = new System.Windows.Forms.Label();
            this.numericGain = new System.Windows.Forms.NumericUpDown();
            this.radioPPGOutputByDynamic = new System.Windows.Forms.RadioButton();
            this.btnDeviceConfigUpdate = new System.Windows.Forms.Button();
            this.comboDeviceConfig = new System.Windows.Forms.ComboBox();
            this.radioPPGOutputByDUTSetting = new System.Windows.Forms.RadioButton();
            this.radioPPGOutputByRange = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericPPGChannelDC = new System.Windows.Forms.NumericUpDown();
            this.numericPPGChannelAC = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPPGAC = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelParameter = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnRecall = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            this.panelPPGChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannelDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannelAC)).BeginInit();
            this.panelParameter.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboOutputLead
            // 
            this.comboOutputLead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputLead.FormattingEnabled = true;
            this.comboOutputLead.Location = new System.Drawing.Point(128, 0);
            this.comboOutputLead.Name = "comboOutputLead";
            this.comboOutputLead.Size = new System.Drawing.Size(86, 25);
            this.comboOutputLead.TabIndex = 12;
            this.comboOutputLead.SelectedIndexChanged += new System.EventHandler(this.onOutputLeadSelectedIndexChanged);
            // 
            // labelChannel
            // 
            this.labelChannel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelChannel.Location = new System.Drawing.Point(39, 0);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(83, 25);
            this.labelChannel.TabIndex = 11;
            this.labelChannel.Text = "Signal:";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(414, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 28);
            this.label4.TabIndex = 8;
            this.label4.Text = "sec";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // numLength
            // 
            this.numLength.Location = new System.Drawing.Point(323, 30);
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(85, 25);
            this.numLength.TabIndex = 7;
            this.numLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLength.Visible = false;
            this.numLength.ValueChanged += new System.EventHandler(this.onLengthValueChanged);
            // 
            // labelLength
            // 
            this.labelLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLength.Location = new System.Drawing.Point(242, 30);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(75, 25);
            this.labelLength.TabIndex = 6;
            this.labelLength.Text = "Length:";
            this.labelLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLength.Visible = false;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(414, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 28);
            this.label3.TabIndex = 5;
            this.label3.Text = "sec";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // numStart
            // 
            this.numStart.Location = new System.Drawing.Point(323, 0);
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(85, 25);
            this.numStart.TabIndex = 4;
            this.numStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStart.Visible = false;
            this.numStart.ValueChanged += new System.EventHandler(this.onStartValueChanged);
            // 
            // labelStart
            // 
            this.labelStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStart.Location = new System.Drawing.Point(237, 0);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(80, 25);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "Start:";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStart.Visible = false;
            // 
            // labelTotalLengthValue
            // 
            this.labelTotalLengthValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalLengthValue.Location = new System.Drawing.Point(128, 30);
            this.labelTotalLengthValue.Name = "labelTotalLengthValue";
            this.labelTotalLengthValue.Size = new System.Drawing.Size(94, 25);
            this.labelTotalLengthValue.TabIndex = 2;
            this.labelTotalLengthValue.Text = "00:00:00.000";
            this.labelTotalLengthValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotalLength
            // 
            this.labelTotalLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalLength.Location = new System.Drawing.Point(36, 30);
            this.labelTotalLength.Name = "labelTotalLength";
            this.labelTotalLength.Size = new System.Drawing.Size(86, 25);
            this.labelTotalLength.TabIndex = 0;
            this.labelTotalLength.Text = "Total Length:";
            this.labelTotalLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(210, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.onOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(295, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(434, 45);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(34, 25);
            this.btnOpen.TabIndex = 13;
            this.btnOpen.Text = "...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.onOpenClick);
            // 
            // labelFile
            // 
            this.labelFile.Location = new System.Drawing.Point(59, 45);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(61, 25);
            this.labelFile.TabIndex = 14;
            this.labelFile.Text = "File:";
            this.labelFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textFilePath
            // 
            this.textFilePath.Location = new System.Drawing.Point(126, 45);
            this.textFilePath.Name = "textFilePath";
            this.textFilePath.ReadOnly = true;
            this.textFilePath.Size = new System.Drawing.Size(302, 25);
            this.textFilePath.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(380, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 26);
            this.btnHelp.TabIndex = 33;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.onHelpClick);
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(59, 15);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(61, 25);
            this.labelType.TabIndex = 34;
            this.labelType.Text = "Channel:";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboChannel
            // 
            this.comboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannel.FormattingEnabled = true;
            this.comboChannel.Location = new System.Drawing.Point(126, 15);
            this.comboChannel.Name = "comboChannel";
            this.comboChannel.Size = new System.Drawing.Size(134, 25);
            this.comboChannel.TabIndex = 35;
            this.comboChannel.SelectedIndexChanged += new System.EventHandler(this.onChannelSelectedIndexChanged);
            // 
            // panelPPGChannel
            // 
            this.panelPPGChannel.Controls.Add(this.btnDeviceConfigRemove);
            this.panelPPGChannel.Controls.Add(this.numericOffset);
            this.panelPPGChannel.Controls.Add(this.labelFormula2);
            this.panelPPGChannel.Controls.Add(this.numericGain);
            this.panelPPGChannel.Controls.Add(this.radioPPGOutputByDynamic);
            this.panelPPGChannel.Controls.Add(this.btnDeviceConfigUpdate);
            this.panelPPGChannel.Controls.Add(this.comboDeviceConfig);
            this.panelPPGChannel.Controls.Add(this.radioPPGOutputByDUTSetting);
            this.panelPPGChannel.Controls.Add(this.radioPPGOutputByRange);
            this.panelPPGChannel.Controls.Add(this.label7);
            this.panelPPGChannel.Controls.Add(this.label6);
            this.panelPPGChannel.Controls.Add(this.numericPPGChannelDC);
            this.panelPPGChannel.Controls.Add(this.numericPPGChannelAC);
            this.panelPPGChannel.Controls.Add(this.label1);
            this.panelPPGChannel.Controls.Add(this.labelPPGAC);
            this.panelPPGChannel.Controls.Add(this.label5);
            this.panelPPGChannel.Location = new System.Drawing.Point(-2, 135);
            this.panelPPGChannel.Name = "panelPPGChannel";
            this.panelPPGChannel.Size = new System.Drawing.Size(501, 85);
            this.panelPPGChannel.TabIndex = 36;
            // 
            // btnDeviceConfigRemove
            // 
            this.btnDeviceConfigRemove.Location = new System.Drawing.Point(370, 30);
            this.btnDeviceConfigRemove.Name = "btnDeviceConfigRemove";
            this.btnDeviceConfigRemove.Size = new System.Drawing.Size(65, 25);
            this.btnDeviceConfigRemove.TabIndex = 48;
            this.btnDeviceConfigRemove.Text = "Remove";
            this.btnDeviceConfigRemove.UseVisualStyleBackColor = true;
            this.btnDeviceConfigRemove.Visible = false;
            this.btnDeviceConfigRemove.Click += new System.EventHandler(this.onDeviceConfigRemoveClick);
            // 
            // numericOffset
            // 
            this.numericOffset.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericOffset.Location = new System.Drawing.Point(149, 60);
            this.numericOffset.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericOffset.Name = "numericOffset";
            this.numericOffset.Size = new System.Drawing.Size(71, 25);
            this.numericOffset.TabIndex = 47;
            this.numericOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericOffset.ValueChanged += new System.EventHandler(this.onOffsetValueChanged);
            // 
            // labelFormula2
            // 
            this.labelFormula2.AutoSize = true;
            this.labelFormula2.Location = new System.Drawing.Point(336, 62);
            this.labelFormula2.Name = "labelFormula2";
            this.labelFormula2.Size = new System.Drawing.Size(101, 17);
            this.labelFormula2.TabIndex = 46;
            this.labelFormula2.Text = "× ( [data] - min)";
            this.labelFormula2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericGain
            // 
            this.numericGain.DecimalPlaces = 6;
            this.numericGain.Location = new System.Drawing.Point(248, 60);
            this.numericGain.Name = "numericGain";
            this.numericGain.Size = new System.Drawing.Size(82, 25);
            this.numericGain.TabIndex = 45;
            this.numericGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericGain.ValueChanged += new System.EventHandler(this.onGainValueChanged);
            // 
            // radioPPGOutputByDynamic
            // 
            this.radioPPGOutputByDynamic.AutoSize = true;
            this.radioPPGOutputByDynamic.Location = new System.Drawing.Point(129, 62);
            this.radioPPGOutputByDynamic.Name = "radioPPGOutputByDynamic";
            this.radioPPGOutputByDynamic.Size = new System.Drawing.Size(30, 21);
            this.radioPPGOutputByDynamic.TabIndex = 44;
            this.radioPPGOutputByDynamic.TabStop = true;
            this.radioPPGOutputByDynamic.Text = " ";
            this.radioPPGOutputByDynamic.UseVisualStyleBackColor = true;
            this.radioPPGOutputByDynamic.CheckedChanged += new System.EventHandler(this.onOutputMethodCheckedChanged);
            // 
            // btnDeviceConfigUpdate
            // 
            this.btnDeviceConfigUpdate.Location = new System.Drawing.Point(299, 30);
            this.btnDeviceConfigUpdate.Name = "btnDeviceConfigUpdate";
            this.btnDeviceConfigUpdate.Size = new System.Drawing.Size(65, 25);
            this.btnDeviceConfigUpdate.TabIndex = 43;
            this.btnDeviceConfigUpdate.Text = "Update";
            this.btnDeviceConfigUpdate.UseVisualStyleBackColor = true;
            this.btnDeviceConfigUpdate.Visible = false;
            this.btnDeviceConfigUpdate.Click += new System.EventHandler(this.onDeviceConfigUpdateClick);
            // 
            // comboDeviceConfig
            // 
            this.comboDeviceConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDeviceConfig.FormattingEnabled = true;
            this.comboDeviceConfig.Location = new System.Drawing.Point(172, 30);
            this.comboDeviceConfig.Name = "comboDeviceConfig";
            this.comboDeviceConfig.Size = new System.Drawing.Size(121, 25);
            this.comboDeviceConfig.TabIndex = 42;
            this.comboDeviceConfig.SelectedIndexChanged += new System.EventHandler(this.onDeviceConfigSelectedIndexChanged);
            // 
            // radioPPGOutputByDUTSetting
            // 
            this.radioPPGOutputByDUTSetting.Location = new System.Drawing.Point(129, 32);
            this.radioPPGOutputByDUTSetting.Name = "radioPPGOutputByDUTSetting";
            this.radioPPGOutputByDUTSetting.Size = new System.Drawing.Size(49, 21);
            this.radioPPGOutputByDUTSetting.TabIndex = 41;
            this.radioPPGOutputByDUTSetting.TabStop = true;
            this.radioPPGOutputByDUTSetting.Text = "PD";
            this.radioPPGOutputByDUTSetting.UseVisualStyleBackColor = true;
            this.radioPPGOutputByDUTSetting.CheckedChanged += new System.EventHandler(this.onOutputMethodCheckedChanged);
            // 
            // radioPPGOutputByRange
            // 
            this.radioPPGOutputByRange.Location = new System.Drawing.Point(129, 2);
            this.radioPPGOutputByRange.Name = "radioPPGOutputByRange";
            this.radioPPGOutputByRange.Size = new System.Drawing.Size(42, 21);
            this.radioPPGOutputByRange.TabIndex = 40;
            this.radioPPGOutputByRange.TabStop = true;
            this.radioPPGOutputByRange.Text = "AC";
            this.radioPPGOutputByRange.UseVisualStyleBackColor = true;
            this.radioPPGOutputByRange.CheckedChanged += new System.EventHandler(this.onOutputMethodCheckedChanged);
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(416, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 25);
            this.label7.TabIndex = 39;
            this.label7.Text = "mV";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(261, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 25);
            this.label6.TabIndex = 37;
            this.label6.Text = "mV";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericPPGChannelDC
            // 
            this.numericPPGChannelDC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPPGChannelDC.Location = new System.Drawing.Point(328, 0);
            this.numericPPGChannelDC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericPPGChannelDC.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPPGChannelDC.Name = "numericPPGChannelDC";
            this.numericPPGChannelDC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannelDC.TabIndex = 38;
            this.numericPPGChannelDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannelDC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPPGChannelDC.ValueChanged += new System.EventHandler(this.onPPGDCValueChanged);
            // 
            // numericPPGChannelAC
            // 
            this.numericPPGChannelAC.DecimalPlaces = 2;
            this.numericPPGChannelAC.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericPPGChannelAC.Location = new System.Drawing.Point(172, 0);
            this.numericPPGChannelAC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericPPGChannelAC.Minimum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numericPPGChannelAC.Name = "numericPPGChannelAC";
            this.numericPPGChannelAC.Size = new System.Drawing.Size(85, 25);
            this.numericPPGChannelAC.TabIndex = 36;
            this.numericPPGChannelAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPPGChannelAC.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.numericPPGChannelAC.ValueChanged += new System.EventHandler(this.onPPGACValueChanged);
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(288, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 25);
            this.label1.TabIndex = 37;
            this.label1.Text = "DC:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPPGAC
            // 
            this.labelPPGAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPPGAC.Location = new System.Drawing.Point(14, 0);
            this.labelPPGAC.Name = "labelPPGAC";
            this.labelPPGAC.Size = new System.Drawing.Size(108, 25);
            this.labelPPGAC.TabIndex = 35;
            this.labelPPGAC.Text = "Output Setting:";
            this.labelPPGAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(224, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 25);
            this.label5.TabIndex = 39;
            this.label5.Text = "+ ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelParameter
            // 
            this.panelParameter.BackColor = System.Drawing.Color.Transparent;
            this.panelParameter.Controls.Add(this.comboOutputLead);
            this.panelParameter.Controls.Add(this.labelTotalLength);
            this.panelParameter.Controls.Add(this.labelTotalLengthValue);
            this.panelParameter.Controls.Add(this.labelStart);
            this.panelParameter.Controls.Add(this.labelChannel);
            this.panelParameter.Controls.Add(this.numStart);
            this.panelParameter.Controls.Add(this.label4);
            this.panelParameter.Controls.Add(this.label3);
            this.panelParameter.Controls.Add(this.labelLength);
            this.panelParameter.Controls.Add(this.numLength);
            this.panelParameter.Location = new System.Drawing.Point(-2, 75);
            this.panelParameter.Name = "panelParameter";
            this.panelParameter.Size = new System.Drawing.Size(479, 59);
            this.panelParameter.TabIndex = 37;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.btnRecall);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Location = new System.Drawing.Point(24, 243);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(463, 26);
            this.panelBottom.TabIndex = 38;
            // 
            // btnRecall
            // 
            this.btnRecall.Location = new System.Drawing.Point(81, 0);
            this.btnRecall.Name = "btnRecall";
            this.btnRecall.Size = new System.Drawing.Size(75, 26);
            this.btnRecall.TabIndex = 39;
            this.btnRecall.Text = "Recall";
            this.btnRecall.UseVisualStyleBackColor = true;
            this.btnRecall.Visible = false;
            this.btnRecall.Click += new System.EventHandler(this.onRecallClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 34;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.onSaveClick);
            // 
            // WaveformPlayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 274);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelParameter);
            this.Controls.Add(this.panelPPGChannel);
            this.Controls.Add(this.comboChannel);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textFilePath);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.btnOpen);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "WaveformPlayerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waveform Player";
            this.Load += new System.EventHandler(this.onFormLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.onPaint);
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            this.panelPPGChannel.ResumeLayout(false);
            this.panelPPGChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannelDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPPGChannelAC)).EndInit();
            this.panelParameter.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
