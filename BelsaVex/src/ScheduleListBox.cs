/*
 * Shows an ordered list of schedule items as stacked child controls, lets the user select them and
 * drag one to a new position, and plays them one after another through HRS300. Items come from a
 * standalone mode, from a file (chosen by its extension), or from a JSON sequence that
 * LoadSequence rebuilds on a background thread; calls from that thread are passed to the UI thread
 * through Invoke or BeginInvoke. Child order in Controls is the play order and sets each item's
 * vertical slot. selectedIndex is shared by selection, painting, dragging and playback. Play must
 * run before the output callback and item completions can advance it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace BelsaVex
{
	public partial class ScheduleListBox : UserControl
	{
		/// <summary>
		/// Callback types that let the public and layout methods below re-run themselves on the UI
		/// thread when called from another thread.
		/// </summary>
		private delegate void AddControlsCallback(ArrayList ctrlList);
		private delegate void NotifySelectedIndexChangedCallback();
		public delegate void PlayCompletedHandler();
		private delegate void ScrollItemIntoViewCallback(int item);
		private delegate int TaskCountCallback();
		private delegate ScheduleListItem TaskItemCallback(int index);

		public event EventHandler SelectedIndexChanged;
		public event EventHandler TaskCountChanged;
		public event EventHandler TotalTimeChanged;
		/// <summary>
		/// Layout constants in pixels: item i has its top at marginTop + (spacingY + itemHeight) *
		/// i, so with 4, 3 and 40 item 2 starts at y = 90.
		/// </summary>
		private int marginLeft = 2;
		private int marginTop = 4;
		private int spacingY = 3;
		/// <summary>
		/// Index of the selected or playing item in Controls; -1 means none.
		/// </summary>
		private int selectedIndex = -1;
		/// <summary>
		/// Slot where a dragged item would be inserted; -1 means no drop marker is shown.
		/// </summary>
		private int movingIndex = -1;
		private int itemHeight = 40;
		/// <summary>
		/// True while idle; Play clears it, and Stop or the end of playback sets it again.
		/// </summary>
		private bool stopPlaying = true;

		#region

		/// <summary>
		/// The delegate is stored in a field and reused, so the one instance passed to
		/// HRS300.AutoTestStartOutput stays referenced while output runs.
		/// </summary>
		private OutputSignalCallback outputSignalCb;

		public ResourceManager LangRescManager { get; set; }

		public bool Looping { get; set; }

		public ScheduleListBox.PlayCompletedHandler PlayCompleted { get; set; }

		public ScheduleListBox()
		{
			this.InitializeComponent();
			this.LangRescManager = null;

			this.outputSignalCb = new OutputSignalCallback(this.OutputSignalHandler);
		}

		/// <summary>
		/// Reads the count on the UI thread; from another thread Invoke blocks until the UI thread
		/// answers.
		/// </summary>
		public int TaskCount()
		{
			if (this.InvokeRequired)
			{
				return (int)this.Invoke(new ScheduleListBox.TaskCountCallback(this.TaskCount));
			}
			return this.Controls.Count;
		}

		public ScheduleListItem TaskItem(int index)
		{
			if (this.InvokeRequired)
			{
				ScheduleListBox.TaskItemCallback method = new ScheduleListBox.TaskItemCallback(this.TaskItem);
				return this.Invoke(method, new object[]
				{
					index
				}) as ScheduleListItem;
			}
			// An out-of-range index, including -1, gives null, so callers can pass selectedIndex
			// directly even when nothing is selected.
			if (index >= this.Controls.Count || index < 0)
			{
				return null;
			}
			return this.Controls[index] as ScheduleListItem;
		}

		/// <summary>
		/// Builds the item with true as its second argument, adds it at the end and makes it the
		/// selection. If construction throws, a message names the mode and null is returned.
		/// </summary>
		public ScheduleListItem AddScheduleItemByStandaloneMode(Mode mode)
		{
			ScheduleListItem scheduleListItem = null;
			try
			{
				scheduleListItem = new ScheduleListItemStandalone(mode, true);
				this.AppendControl(scheduleListItem);
			}
			catch (Exception ex)
			{
				string[] array = new string[]
				{
					"",
					"Mode-A",
					"Mode-B",
					"Mode-C"
				};
				// The mode's integer value is used as the index into the label array above.
				MessageBox.Show("Error: " + ex.Message + " - " + array[(int)mode], "Add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			return scheduleListItem;
		}

		/// <summary>
		/// A missing file or an unrecognized extension gives null and adds nothing.
		/// </summary>
		public ScheduleListItem AddScheduleItemByFile(string filePath)
		{
			ScheduleListItem scheduleListItem = this.CreateScheduleItemByFile(filePath, true);
			if (scheduleListItem != null)
			{
				this.AppendControl(scheduleListItem);
			}
			return scheduleListItem;
		}

		/// <summary>
		/// Same as AddScheduleItemByStandaloneMode but passes false and does not add the item, so
		/// LoadSequence can collect items and add them in one batch.
		/// </summary>
		public ScheduleListItem CreateScheduleItemByStandaloneMode(Mode mode)
		{
			// Items are controls: LoadSequence's thread has them built on the UI thread, as Mono's
			// drawing is not thread-safe.
			if (this.InvokeRequired)
			{
				return this.Invoke(new Func<Mode, ScheduleListItem>(this.CreateScheduleItemByStandaloneMode), new object[] { mode }) as ScheduleListItem;
			}
			ScheduleListItem scheduleListItem = null;
			try
			{
				scheduleListItem = new ScheduleListItemStandalone(mode, false);
			}
			catch (Exception ex)
			{
				string[] array = new string[]
				{
					"",
					"Mode-A",
					"Mode-B",
					"Mode-C"
				};
				MessageBox.Show("Error: " + ex.Message + " - " + array[(int)mode], "Add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			return scheduleListItem;
		}

		private ScheduleListItem CreateScheduleItemByFile(string filePath,bool updateLanguage=false)
		{
			if (this.InvokeRequired)
			{
				return this.Invoke(new Func<string, bool, ScheduleListItem>(this.CreateScheduleItemByFile), new object[] { filePath, updateLanguage }) as ScheduleListItem;
			}
			// A missing file shows a message. An unknown extension instead falls through every
			// branch below and returns null without one.
			if (!File.Exists(filePath))
			{
				MessageBox.Show("Error: file not found - " + filePath, "Add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			string extension = Path.GetExtension(filePath);
			ScheduleListItem scheduleListItem = null;
			try
			{
				// The extension is compared without regard to case, so ".ECG" and ".ecg" both
				// match. The four recorded types get updateLanguage, while the four player types
				// always get true.
				if (string.Compare(extension, ".ecg", true) == 0)
				{
					scheduleListItem = new ScheduleListItemECGFile(filePath, updateLanguage);
				}
				else if (string.Compare(extension, ".spo", true) == 0)
				{
					scheduleListItem = new ScheduleListItemSPO2File(filePath, updateLanguage);
				}
				else if (string.Compare(extension, ".pwv", true) == 0)
				{
					scheduleListItem = new ScheduleListItemPWVFile(filePath, updateLanguage);
				}
				else if (string.Compare(extension, ".ppg", true) == 0)
				{
					scheduleListItem = new ScheduleListItemPPGFile(filePath, updateLanguage);
				}
				else if (string.Compare(extension, ".pecg", true) == 0)
				{
					scheduleListItem = new ScheduleListItemECGPlayerFile(filePath, true);
				}
				else if (string.Compare(extension, ".ppwv", true) == 0)
				{
					scheduleListItem = new ScheduleListItemPWVPlayerFile(filePath, true);
				}
				else if (string.Compare(extension, ".pspo", true) == 0)
				{
					scheduleListItem = new ScheduleListItemSPO2PlayerFile(filePath, true);
				}
				else if (string.Compare(extension, ".pppg", true) == 0)
				{
					scheduleListItem = new ScheduleListItemPPGPlayerFile(filePath, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message + " - " + filePath, "Add", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			return scheduleListItem;
		}

		/// <summary>
		/// Hooks the item's events, puts it in the next free slot, moves the selection to it and
		/// raises all three change events.
		/// </summary>
		private void AppendControl(ScheduleListItem ctrl)
		{
			if (ctrl == null)
			{
				return;
			}
			ctrl.Selected += new EventHandler(this.onItemSelected);
			ctrl.Remove += new EventHandler(this.onItemRemove);
			ctrl.DurationChanged += new EventHandler(this.onDurationChanged);
			ctrl.PlayCompleted = new ScheduleListItem.PlayCompletedHandler(this.onPlayCompleted);
			// The slot comes from the count before Add, which is the index the new item will have.
			ctrl.Location = new Point(this.marginLeft, this.marginTop + (this.spacingY + this.itemHeight) * this.Controls.Count);
			this.Controls.Add(ctrl);
			if (this.selectedIndex != -1)
			{
				// The item that loses the selection is painted with the inactive colour; onPaint
				// gives the new one the active colour.
				this.Controls[this.selectedIndex].BackColor = SystemColors.GradientInactiveCaption;
			}
			this.selectedIndex = this.Controls.Count - 1;
			this.RecalculateLayout();
			this.ScrollControlIntoView(ctrl);
			if (this.TaskCountChanged != null)
			{
				this.TaskCountChanged(this, null);
			}
			if (this.SelectedIndexChanged != null)
			{
				// The sender here is the new item itself, not the list box.
				this.SelectedIndexChanged(ctrl, null);
			}
			if (this.TotalTimeChanged != null)
			{
				this.TotalTimeChanged(this, null);
			}
		}

		/// <summary>
		/// Does nothing on an empty list. This also keeps PlayNextTaskItem from taking a modulo by
		/// zero.
		/// </summary>
		public void Play()
		{
			if (this.Controls.Count == 0)
			{
				return;
			}

			AUTO_TEST_SETTING autoTestSetting = new AUTO_TEST_SETTING();
			// SyncPulse is 1 when the setting is on and 2 when it is off. Inverted maps to 1 or 0.
			autoTestSetting.SyncPulse = UtilConfig.PPGSettingSyncPulse ? 1 : 2;
			autoTestSetting.Inverted = UtilConfig.PPGSettingInverted ? 1 : 0;
			HRS300.AutoTestSetSetting(ref autoTestSetting);

			HRS300.AutoTestClear();
			this.stopPlaying = false;
			foreach (object obj in this.Controls)
			{
				ScheduleListItem scheduleListItem = obj as ScheduleListItem;
				scheduleListItem.AddAutoTestItem();
				scheduleListItem.InitPlay();
			}
			// Starting from -1 makes PlayNextTaskItem begin with item 0.
			this.selectedIndex = -1;
			// The first switch point is item 0's duration. OutputSignalHandler then adds each
			// later duration, so end times add up.
			this.PlayItemEndTime = (uint)(this.TaskItem(0) as ScheduleListItem).Duration;
			this.PlayNextTaskItem();

			HRS300.AutoTestStartOutput(this.outputSignalCb, this.outputSignalCb, this.outputSignalCb, this.outputSignalCb);
		}
		/// <summary>
		/// Only marks playback as stopping and stops each item. The end-of-playback work in
		/// onPlayCompleted then skips advancing because stopPlaying is true.
		/// </summary>
		public void Stop()
		{
			this.stopPlaying = true;
			foreach (object obj in this.Controls)
			{
				ScheduleListItem scheduleListItem = obj as ScheduleListItem;
				scheduleListItem.Stop();
			}
		}

		/// <summary>
		/// After Controls.Clear, RecalculateLayout pulls selectedIndex down to Count - 1 = -1, so
		/// the selection event gets a null sender from TaskItem(-1).
		/// </summary>
		public void Clear()
		{
			this.Controls.Clear();
			this.RecalculateLayout();
			if (this.TaskCountChanged != null)
			{
				this.TaskCountChanged(this, null);
			}
			if (this.SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged(this.TaskItem(this.selectedIndex), null);
			}
			if (this.TotalTimeChanged != null)
			{
				this.TotalTimeChanged(this, null);
			}
		}

		/// <summary>
		/// From another thread the event is posted with BeginInvoke and runs later, so it reports
		/// whatever selectedIndex is at that time.
		/// </summary>
		private void NotifySelectedIndexChanged()
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new NotifySelectedIndexChangedCallback(this.NotifySelectedIndexChanged));
				return;
			}
			if (this.SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged(this.TaskItem(this.selectedIndex), null);
			}
		}

		/// <summary>
		/// Disables the item that just played and then starts the next one. The index wraps, so
		/// with 3 items index 2 goes to (2 + 1) % 3 = 0, which is how looping restarts.
		/// </summary>
		private void PlayNextTaskItem()
		{
			if (this.selectedIndex >= 0 && this.selectedIndex < this.Controls.Count)
			{
				this.TaskItem(this.selectedIndex).SetEnable(false);
			}
			this.selectedIndex = (this.selectedIndex + 1) % this.Controls.Count;
			this.TaskItem(this.selectedIndex).Play();
			this.ScrollItemIntoView(this.selectedIndex);
			this.NotifySelectedIndexChanged();

			GC.Collect();
		}

		/// <summary>
		/// Puts every item back in its slot in child order and makes it the client width minus 10.
		/// AutoScroll is turned off during the moves and back on after. An out-of-range selection
		/// is pulled down to the last item.
		/// </summary>
		private void RecalculateLayout()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(this.RecalculateLayout));
				return;
			}
			this.HorizontalScroll.Maximum = 0;
			this.AutoScroll = false;
			int width = this.ClientSize.Width - 10;
			for (int i = 0; i < this.Controls.Count; i++)
			{
				this.Controls[i].Location = new Point(this.marginLeft, this.marginTop + (this.spacingY + this.itemHeight) * i);
				this.Controls[i].Size = new Size(width, this.Controls[i].Size.Height);
			}
			if (this.selectedIndex >= this.Controls.Count)
			{
				this.selectedIndex = this.Controls.Count - 1;
			}
			this.AutoScroll = true;
			this.Invalidate();
		}

		/// <summary>
		/// Adds and hooks items without placing them or raising events. The caller must then run
		/// RecalculateLayout and BroadcastEvent, as LoadSequence does.
		/// </summary>
		private void AddControls(ArrayList ctrlList)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new ScheduleListBox.AddControlsCallback(this.AddControls), new object[]
				{
					ctrlList
				});
				return;
			}
			for (int i = 0; i < ctrlList.Count; i++)
			{
				ScheduleListItem scheduleListItem = ctrlList[i] as ScheduleListItem;
				this.Controls.Add(scheduleListItem);
				scheduleListItem.Selected += new EventHandler(this.onItemSelected);
				scheduleListItem.Remove += new EventHandler(this.onItemRemove);
				scheduleListItem.DurationChanged += new EventHandler(this.onDurationChanged);
				scheduleListItem.PlayCompleted = new ScheduleListItem.PlayCompletedHandler(this.onPlayCompleted);
			}
		}

		/// <summary>
		/// Writes each item's mode, file path and duration in list order as JSON. The foreach casts
		/// every child to ScheduleListItem.
		/// </summary>
		public void SaveSequence(string filePath)
		{
			Cursor.Current = Cursors.WaitCursor;
			ScheduleSetting scheduleSetting = new ScheduleSetting();
			foreach (ScheduleListItem scheduleListItem in this.Controls)
			{
				scheduleSetting.AddSetting(scheduleListItem.StandaloneMode, scheduleListItem.FilePath, scheduleListItem.Duration);
			}
			File.WriteAllText(filePath, JsonConvert.SerializeObject(scheduleSetting));
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Clearing, reading and parsing happen on the calling thread, so their exceptions reach
		/// the caller. Building the items happens on a background thread.
		/// </summary>
		public void LoadSequence(string filePath)
		{
			this.Clear();
			string value = File.ReadAllText(filePath);
			ScheduleSetting setting=JsonConvert.DeserializeObject<ScheduleSetting>(value);
			Thread ws = new Thread(()=>{
				MainForm.Instance.EnableBusyStatus(true);
				ArrayList items = new ArrayList();
				for (int i = 0; i < setting.Count; i++)
				{
					ScheduleSetting.Setting entry = setting[i];
					ScheduleListItem scheduleListItem = null;
					// An entry with no file path is rebuilt from its mode, and any other entry
					// from its file.
					if (entry.filePath == null)
					{
						scheduleListItem = this.CreateScheduleItemByStandaloneMode(entry.mode);
					}
					else
					{
						scheduleListItem = this.CreateScheduleItemByFile(entry.filePath, false);
					}
					// Entries whose item can't be built are skipped. Each saved duration replaces
					// the item's own.
					if (scheduleListItem != null)
					{
						scheduleListItem.Duration=entry.duration;
						items.Add(scheduleListItem);
					}
				}
				this.AddControls(items);
				// After a load the first item is selected, or -1 when nothing loaded.
				this.selectedIndex = ((this.Controls.Count == 0) ? -1 : 0);
				this.RecalculateLayout();
				this.ScrollItemIntoView(this.selectedIndex);
				this.BroadcastEvent();
				MainForm.Instance.EnableBusyStatus(false);
			}){ IsBackground=true,CurrentCulture=Thread.CurrentThread.CurrentCulture, CurrentUICulture=Thread.CurrentThread.CurrentUICulture};
			ws.Start();
		}

		/// <summary>
		/// Acts only on the selected item. With no valid selection it does nothing.
		/// </summary>
		public void UpdateLanguage(Control editCtrl)
		{
			if (this.selectedIndex < 0 || this.selectedIndex >= this.Controls.Count)
			{
				return;
			}
			ScheduleListItem scheduleListItem = this.Controls[this.selectedIndex] as ScheduleListItem;
			if (scheduleListItem == null)
			{
				return;
			}
			scheduleListItem.UpdateLanguage(editCtrl);
		}

		/// <summary>
		/// -1 is ignored. Otherwise the scroll is posted when called off the UI thread and done
		/// right away on it.
		/// </summary>
		private void ScrollItemIntoView(int item)
		{
			if (item == -1)
			{
				return;
			}
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new ScheduleListBox.ScrollItemIntoViewCallback(this.ScrollItemIntoView), new object[]
				{
					item
				});
				return;
			}
			this.ScrollControlIntoView(this.Controls[item]);
			this.Invalidate();
		}

		/// <summary>
		/// Raises all three events on the UI thread. The selection sender is null when nothing is
		/// selected.
		/// </summary>
		private void BroadcastEvent()
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(this.BroadcastEvent));
				return;
			}
			if (this.TaskCountChanged != null)
			{
				this.TaskCountChanged(this, null);
			}
			if (this.SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged((this.selectedIndex == -1) ? null : this.Controls[this.selectedIndex], null);
			}
			if (this.TotalTimeChanged != null)
			{
				this.TotalTimeChanged(this, null);
			}
		}

		public void OnConnected()
		{
			foreach (object obj in this.Controls)
			{
				ScheduleListItem scheduleListItem = obj as ScheduleListItem;
				scheduleListItem.OnConnected();
			}
		}

		public void OnStandaloneModeSettingChanged()
		{
			foreach (object obj in this.Controls)
			{
				ScheduleListItem scheduleListItem = obj as ScheduleListItem;
				scheduleListItem.OnStandaloneModeSettingChanged();
			}
		}


		/// <summary>
		/// Runs for each output sample during playback. Once the time reaches the current end time,
		/// that end time moves forward by the next item's duration and the current item is stopped.
		/// For example, durations 10 and 20 give end times 10 and then 30.
		/// </summary>
		private void OutputSignalHandler(double time, int ac, int dc)
		{
			if (time >= this.PlayItemEndTime)
			{
				int index = (this.selectedIndex+1) % this.Controls.Count;
				this.PlayItemEndTime += (uint)(this.TaskItem(index) as ScheduleListItem).Duration;
				(this.TaskItem(this.selectedIndex) as ScheduleListItem).Stop();
			}
		}

		/// <summary>
		/// True from a mouse-down on the selected item until mouse-up, so moves outside that item
		/// keep updating the drop marker.
		/// </summary>
		private bool Draging { get; set; }
		#endregion

		public int SelectedIndex {
			get
			{
				return this.selectedIndex;
			}
		}

		/// <summary>
		/// Sum of every item's duration, in the same units as Duration.
		/// </summary>
		public int TotalTime
		{
			get
			{
				int num = 0;
				foreach (object obj in this.Controls)
				{
					ScheduleListItem scheduleListItem = obj as ScheduleListItem;
					num += scheduleListItem.Duration;
				}
				return num;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432; //WS_EX_COMPOSITED;
				return createParams;
			}
		}

		/// <summary>
		/// Computes the rectangle of slot index in client coordinates, adjusted for vertical
		/// scroll. A negative index gives an empty rectangle. The width is the client width minus
		/// 10 plus 6, so a 250-pixel client gives 246.
		/// </summary>
		private Rectangle GetItemRegion(int index)
		{
			if (index < 0)
			{
				return default(Rectangle);
			}
			int width = this.ClientSize.Width - 10;
			Rectangle result = new Rectangle(this.marginLeft, this.marginTop + (this.spacingY + this.itemHeight) * index, width, this.itemHeight);
			result.Width += 6;
			if (this.VerticalScroll.Visible)
			{
				result.Offset(0, -this.VerticalScroll.Value);
			}
			return result;
		}

		/// <summary>
		/// Output time at which the playing item should end; it grows by each item's duration.
		/// </summary>
		private uint PlayItemEndTime { get; set; }

		/// <summary>
		/// Highlights the selected item if it is enabled. When idle, it draws a 6-pixel textured
		/// strip at the item's right edge. During a drag it draws a 2-pixel black line just above
		/// the target slot.
		/// </summary>
		private void onPaint(object sender, PaintEventArgs e)
		{
			if (this.Controls.Count == 0 || this.selectedIndex < 0)
			{
				return;
			}
			if (this.selectedIndex != -1 && this.Controls[this.selectedIndex].Enabled)
			{
				this.Controls[this.selectedIndex].BackColor = SystemColors.GradientActiveCaption;
			}
			if (this.stopPlaying)
			{
				int width = this.ClientSize.Width;
				Rectangle itemRegion = this.GetItemRegion(this.selectedIndex);
				itemRegion.X = itemRegion.Right - 6;
				itemRegion.Width = 6;
				e.Graphics.SmoothingMode = SmoothingMode.None;
				TextureBrush brush = new TextureBrush(BelsaVex.Properties.Resources.label, WrapMode.Tile);
				brush.TranslateTransform(itemRegion.X, itemRegion.Y);
				e.Graphics.FillRectangle(brush, itemRegion);
			}
			if (this.movingIndex != -1)
			{
				Rectangle itemRegion2 = this.GetItemRegion(this.movingIndex);
				itemRegion2.X = 0;
				itemRegion2.Y -= 2;
				itemRegion2.Width = this.ClientSize.Width;
				itemRegion2.Height = 2;
				Brush brush2 = new SolidBrush(Color.Black);
				e.Graphics.FillRectangle(brush2, itemRegion2);
			}
		}

		/// <summary>
		/// Reselecting the current item does nothing. Otherwise the old one is dimmed and the
		/// sender becomes selected.
		/// </summary>
		private void onItemSelected(object sender, EventArgs e)
		{
			if (this.Controls.IndexOf(sender as Control) == this.selectedIndex)
			{
				return;
			}
			if (this.selectedIndex != -1)
			{
				this.Controls[this.selectedIndex].BackColor = SystemColors.GradientInactiveCaption;
			}
			for (int i = 0; i < this.Controls.Count; i++)
			{
				if (this.Controls[i] == sender)
				{
					this.selectedIndex = i;
					break;
				}
			}
			if (this.SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged(sender, null);
			}
			this.Invalidate();
		}
		/// <summary>
		/// If the removed item was before the selection, the index is lowered so the same item
		/// stays selected. If the selected item itself was removed, the index now points to the one
		/// that followed it, and RecalculateLayout pulls it back if it was the last.
		/// </summary>
		private void onItemRemove(object sender, EventArgs e)
		{
			int num = this.selectedIndex;
			int childIndex = this.Controls.GetChildIndex(sender as ScheduleListItem);
			this.Controls.RemoveAt(childIndex);
			if (childIndex < num)
			{
				this.selectedIndex--;
			}
			this.RecalculateLayout();
			if (this.TaskCountChanged != null)
			{
				this.TaskCountChanged(this, null);
			}
			if (this.SelectedIndexChanged != null)
			{
				this.SelectedIndexChanged(this.TaskItem(this.selectedIndex), null);
			}
			if (this.TotalTimeChanged != null)
			{
				this.TotalTimeChanged(this, null);
			}
		}

		private void onDurationChanged(object sender, EventArgs e)
		{
			int duration = (sender as ScheduleListItem).Duration;
			// Holding Shift while a duration changes copies that duration to every item.
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				for (int i = 0; i < this.Controls.Count; i++)
				{
					(this.Controls[i] as ScheduleListItem).Duration = duration;
				}
			}
			if (this.TotalTimeChanged != null)
			{
				this.TotalTimeChanged(this, null);
			}
		}
		private void onClientSizeChanged(object sender, EventArgs e)
		{
			this.RecalculateLayout();
		}

		/// <summary>
		/// A successful finish moves to the next item while more remain or Looping is set. A failed
		/// finish, a stop, or the end of the list instead stops the waveform, resets the selection
		/// to 0 and marks playback idle.
		/// </summary>
		private void onPlayCompleted(bool result)
		{
			if (!this.stopPlaying & result)
			{
				if ((this.selectedIndex + 1 < this.Controls.Count || this.Looping))
				{
					this.PlayNextTaskItem();
					return;
				}
			}
			HRS300.StopOutputWaveform();
			if (!result)
			{
				Program.ShowMessageBox(this,"Error: output waveform failed", null, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			this.selectedIndex = 0;
			this.stopPlaying = true;
			// Items are reset only when a PlayCompleted handler is set.
			if (this.PlayCompleted != null)
			{
				foreach (object obj in this.Controls)
				{
					ScheduleListItem scheduleListItem = obj as ScheduleListItem;
					scheduleListItem.Reset();
				}
				this.PlayCompleted();
			}
			// Mono's Invalidate is not thread-safe, so a call from the item's thread is posted.
			if (this.InvokeRequired)
				this.BeginInvoke(new MethodInvoker(this.Invalidate));
			else
				this.Invalidate();
		}

		private void onMouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// A drag can start only from inside the selected item. Calling onMouseMove right away
		/// shows the marker without waiting for a move.
		/// </summary>
		private void onMouseDown(object sender, MouseEventArgs e)
		{
			if (!this.GetItemRegion(this.selectedIndex).Contains(e.Location))
			{
				return;
			}
			this.Draging = true;
			this.onMouseMove(sender, e);
		}
		private void onMouseUp(object sender, MouseEventArgs e)
		{
			this.Draging = false;
			if (this.movingIndex != -1)
			{
				// The selected item leaves its old slot first, so later slots shift down by one.
				// With item 1 selected and the marker at 4, it lands at index 3, just before the
				// former item 4.
				if (this.movingIndex > this.selectedIndex)
				{
					this.movingIndex--;
				}
				this.Controls.SetChildIndex(this.Controls[this.selectedIndex], this.movingIndex);
				this.selectedIndex = this.movingIndex;
				this.movingIndex = -1;
				this.RecalculateLayout();
			}
		}

		private void onMouseMove(object sender, MouseEventArgs e)
		{
			if (this.Controls.Count == 0)
			{
				return;
			}
			int num = this.selectedIndex;
			if (!this.GetItemRegion(num).Contains(e.Location) && !Draging)
			{
				this.Cursor = Cursors.Default;
				return;
			}
			this.Cursor = Cursors.NoMoveVert;
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// Converts the pointer position to a slot. At scroll 0, y = 115 gives (115 - 4) / 43 =
			// 2; since 115 is past the middle of slot 2 (90 + 20), the slot becomes 3.
			this.movingIndex = (e.Y + this.VerticalScroll.Value - this.marginTop) / (this.itemHeight + this.spacingY);
			Rectangle itemRegion = this.GetItemRegion(this.movingIndex);
			if (e.Y > itemRegion.Top + itemRegion.Height / 2)
			{
				this.movingIndex++;
			}
			// Dropping just above or just below the selected item would not move it, so no marker
			// is shown.
			if (this.movingIndex == this.selectedIndex || this.movingIndex == this.selectedIndex + 1)
			{
				this.movingIndex = -1;
			}
			// The target is capped at Count, which means after the last item. -1 is left as it is.
			this.movingIndex = Math.Min(this.movingIndex, this.Controls.Count);
			this.Invalidate();
		}
	}
}
