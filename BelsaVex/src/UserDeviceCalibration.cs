/*
 * Edits a DUT calibration for one PPG channel: a table of simulator DC levels in mV and the
 * matching DUT readings. The constructor loads a saved config, and Init fills the name, channel
 * label, sample rate and grid from it. Output drives the selected row's level so the user can read
 * the DUT. OK builds the table into the shared config, and Config returns that config once the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FormControlEx;
using Newtonsoft.Json;

namespace BelsaVex
{
    /// <summary>
    /// Makes a DUT config: for each simulator DC level (mV) on one PPG channel, the level the DUT
    /// reads. "Output" sends the selected level to the device so the user can read the DUT. An
    /// empty configName makes a new config; otherwise dutConfig\&lt;name&gt;.cfg is loaded and
    /// only this channel's table and the shared levels are replaced.
    /// </summary>
    public partial class UserDeviceCalibration : Form, IUserDeviceCalibrationPage
    {
        private PPGChannel channel;
        private DeviceConfig config;

        public UserDeviceCalibration(PPGChannel channel, string configName)
        {
            InitializeComponent();
            this.UpdateFormIcon();

            this.channel = channel;
            // Sets the name for a new config; when a file is loaded below, the loaded config
            // replaces this value.
            config.name = configName;
            if (!string.IsNullOrEmpty(configName))
            {
                try
                {
                    // The path is the data folder, dutConfig, then the name plus .cfg; a missing
                    // or unreadable file is swallowed and leaves config as it was.
                    config = JsonConvert.DeserializeObject<DeviceConfig>(File.ReadAllText(
                        Utils.DataFolder() + "dutConfig\\" + configName + ".cfg"));
                }
                catch (Exception)
                {
                }
                // Set again after loading, so the name always matches the file that was opened
                // rather than the name stored inside it.
                config.name = configName;
                // The name fixes the file path, so an existing config cannot be renamed here.
                textName.ReadOnly = true;
            }

            Init(ref config);
        }

        public DeviceConfig Config { get { return config; } }

        public bool Init(ref DeviceConfig config)
        {
            textName.Text = config.name;
            labelChannelValue.Text = channel == PPGChannel.Channel1 ? Utils.Channel1Text :
                channel == PPGChannel.Channel2 ? Utils.Channel2Text : Utils.Channel3Text;
            if (config.sampleRate > 0)
            {
                numSampleRate.Value = (decimal)config.sampleRate;
            }

            // Without saved levels the seven defaults are used; readings fill only the first
            // pd.Length rows, so three saved readings leave rows four to seven empty.
            int[] levels = config.dc ?? new int[] { 200, 500, 1000, 1500, 2000, 2500, 3000 };
            double[] pd = config.GetPDByChannel(channel);
            gridTable.Rows.Clear();
            for (int i = 0; i < levels.Length; i++)
            {
                gridTable.Rows.Add(levels[i], pd != null && i < pd.Length ? (object)pd[i] : null);
            }
            return true;
        }

        /// <summary>
        /// Rows with both cells filled make the table, sorted by level. Needs a name and two rows.
        /// </summary>
        public bool onOK(ref DeviceConfig config)
        {
            // Keys come out in ascending order, and a repeated level keeps its last row: rows
            // (1000, 0.8), (200, 0.1), (1000, 0.9) give dc {200, 1000} and pd {0.1, 0.9}.
            SortedDictionary<int, double> table = new SortedDictionary<int, double>();
            foreach (DataGridViewRow row in gridTable.Rows)
            {
                int level;
                double pd;
                if (row.Cells[0].Value != null && row.Cells[1].Value != null &&
                    int.TryParse(row.Cells[0].Value.ToString(), out level) &&
                    double.TryParse(row.Cells[1].Value.ToString(), out pd))
                {
                    table[level] = pd;
                }
            }
            // On failure config is left unchanged, so a rejected OK writes nothing.
            if (textName.Text.Trim() == "" || table.Count < 2)
            {
                return false;
            }

            config.name = textName.Text.Trim();
            config.sampleRate = (double)numSampleRate.Value;
            config.dc = new int[table.Count];
            table.Keys.CopyTo(config.dc, 0);
            double[] pdTable = new double[table.Count];
            table.Values.CopyTo(pdTable, 0);
            // Every channel other than 1 and 2 goes to pdCh3, the same choice Init uses for the
            // label.
            switch (channel)
            {
                case PPGChannel.Channel1: config.pdCh1 = pdTable; break;
                case PPGChannel.Channel2: config.pdCh2 = pdTable; break;
                default: config.pdCh3 = pdTable; break;
            }
            return true;
        }

        private void onOutputClick(object sender, EventArgs e)
        {
            int level;
            // Nothing is sent when no row is selected or its level cell holds no integer, as in
            // the new-row line.
            if (gridTable.CurrentRow == null || gridTable.CurrentRow.Cells[0].Value == null ||
                !int.TryParse(gridTable.CurrentRow.Cells[0].Value.ToString(), out level))
            {
                return;
            }

            PPG_WAVEFORM waveform = new PPG_WAVEFORM();
            waveform.WaveformType = (int)PPGWaveformType.DC;
            waveform.VolDC = level;
            if (!HRS300.OutputPPG(channel, ref waveform, null))
            {
                Program.ShowMessageBox(this, "Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void onOKClick(object sender, EventArgs e)
        {
            if (!onOK(ref config))
            {
                Program.ShowMessageBox(this, "Error: a name and at least two DC/PD rows are needed", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the modal dialog, and the caller then reads Config.
            DialogResult = DialogResult.OK;
        }
    }
}
