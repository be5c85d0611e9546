/*
 * Runs an auto-sequence page that wraps a ScheduleListBox and shows the selected entry's setting
 * control in panelSetting. Selection, total-time and completion notices flow from the list into
 * this page. The Start/Stop button, the playing flag and SetPlaying all share one state, and that
 * state clears only when the list reports completion. Callbacks that may come from another thread
 * are re-posted to the UI thread with BeginInvoke before they touch any controls.
 */
using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Auto-sequence page: the ScheduleListBox with its add, load, save and run buttons, and the
    /// selected entry's SettingControl beside it.
    /// </summary>
    public partial class SchedulePage : UserControl
    {
        /// <summary>
        /// This flag changes only through SetPlaying; it is true from a successful Start until
        /// onPlayCompleted runs.
        /// </summary>
        private bool playing;

        /// <summary>
        /// Raised on the UI thread when a run ends; the ECG page re-sends its fixed DC offset.
        /// </summary>
        public event EventHandler OutputCompleted;

        public SchedulePage()
        {
            InitializeComponent();
            // PlayCompleted is assigned rather than added to, so this replaces any handler set
            // earlier.
            scheduleListBox.PlayCompleted = new ScheduleListBox.PlayCompletedHandler(onPlayCompleted);
            StandaloneModeHandler.Instance.StandaloneModeSettingChanged += new EventHandler(onStandaloneModeSettingChanged);
        }

        public void LoadFile(string path)
        {
            scheduleListBox.LoadSequence(path);
        }

        public void Stop()
        {
            scheduleListBox.Stop();
        }

        public void OnConnected()
        {
            scheduleListBox.OnConnected();
        }

        /// <summary>
        /// Save is offered only for entries read from a file; device-slot entries have none.
        /// </summary>
        private void ShowSettingControl(ScheduleListItem item)
        {
            // The panel is cleared first so it stays empty when the item has no control; WinForms
            // Clear detaches controls without disposing them, so a control can be shown again
            // later.
            panelSetting.Controls.Clear();
            if (item == null || item.SettingControl == null)
            {
                return;
            }
            scheduleListBox.UpdateLanguage(item.SettingControl);
            // With searchAllChildren set to false, only direct children named exactly "btnSave"
            // are matched, as in SPO2EditPanel's designer.
            foreach (Control c in item.SettingControl.Controls.Find("btnSave", false))
            {
                c.Visible = item.FilePath != null;
            }
            panelSetting.Controls.Add(item.SettingControl);
        }

        private void SetPlaying(bool playing)
        {
            this.playing = playing;
            btnPlay.Text = playing ? "Stop" : "Start";
            // The Add, Clear, Load and Save buttons are locked during a run, while the Loop box
            // and the list stay usable.
            btnAdd.Enabled = btnClear.Enabled = btnLoad.Enabled = btnSave.Enabled = !playing;
        }

        private void onStandaloneModeSettingChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(onStandaloneModeSettingChanged), sender, e);
                return;
            }
            scheduleListBox.OnStandaloneModeSettingChanged();
            ShowSettingControl(scheduleListBox.TaskItem(scheduleListBox.SelectedIndex));
        }

        private void onPlayCompleted()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(onPlayCompleted));
                return;
            }
            SetPlaying(false);
            ShowSettingControl(scheduleListBox.TaskItem(scheduleListBox.SelectedIndex));
            if (OutputCompleted != null)
            {
                OutputCompleted(this, EventArgs.Empty);
            }
        }

        private void onSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any sender that is not a ScheduleListItem becomes null here, which leaves the
            // setting panel empty.
            ShowSettingControl(sender as ScheduleListItem);
        }

        private void onTotalTimeChanged(object sender, EventArgs e)
        {
            // For example, 3725 seconds is shown as "Total: 01:02:05".
            labelTotalTime.Text = "Total: " + TimeSpan.FromSeconds(scheduleListBox.TotalTime);
        }

        /// <summary>
        /// The dialog offers a device slot or one or more files of any kind the list takes.
        /// </summary>
        private void onAddClick(object sender, EventArgs e)
        {
            using SettingSaveForm form = new SettingSaveForm(false, true, true);
            form.Text = "Add";
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (form.Selection == SettingSaveForm.SettingSelect.Standalone)
            {
                scheduleListBox.AddScheduleItemByStandaloneMode(form.StandaloneMode);
            }
            else
            {
                // Several paths arrive joined by ';', and empty pieces are dropped, so "a;;b;"
                // adds two entries.
                foreach (string file in form.FilePath.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    scheduleListBox.AddScheduleItemByFile(file);
                }
            }
        }

        private void onClearClick(object sender, EventArgs e)
        {
            scheduleListBox.Clear();
        }

        private void onLoadClick(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Auto Sequence File|*.seq";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadFile(dlg.FileName);
            }
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Auto Sequence File|*.seq";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                scheduleListBox.SaveSequence(dlg.FileName);
            }
        }

        /// <summary>
        /// Stop ends the running entry; the page returns to Start when the list reports completion.
        /// </summary>
        private void onPlayClick(object sender, EventArgs e)
        {
            if (playing)
            {
                // The button stays in the Stop state here; it returns to Start only through
                // onPlayCompleted.
                scheduleListBox.Stop();
                return;
            }
            if (scheduleListBox.TaskCount() == 0)
            {
                return;
            }
            // SetPlaying runs before Play, so a completion that is reported during Play on the UI
            // thread still ends with the page back at Start.
            MainForm.Instance.StopAllOutputting();
            SetPlaying(true);
            scheduleListBox.Play();
        }

        private void onLoopCheckedChanged(object sender, EventArgs e)
        {
            // Looping is handed straight to the list, so it can change while a run is in progress.
            scheduleListBox.Looping = checkLoop.Checked;
        }
    }
}
