/*
 * Checks for and installs updates in a fixed order: the tool first, then the firmware, then either
 * the FPGA or the MCU image depending on the model. Loading the form starts a background thread
 * that runs each stage in turn. Each stage downloads a small version file synchronously and
 * compares its version. If the remote version is newer, the stage starts an asynchronous download,
 * which ends the chain; the completion handler attached to the shared WebClient then installs the
 * file. All label, progress and button changes are sent back to the UI thread.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using FormControlEx;
using ISP;
using LiveUpdate;
using BelsaVex;

#endregion

namespace MivoZa
{
	public partial class CheckUpdateForm : Form
	{
		/// <summary>
		/// These delegates let background-thread calls re-enter the same method on the UI thread
		/// when InvokeRequired is true.
		/// </summary>
		private delegate void CheckCompletedCallback();
		private delegate void ExitApplicationCallback();
		private delegate void PromptUpdateCallback(string filePath);
		private delegate void UpdateMessageCallback(string message);
		private delegate void UpdateProgressCallback(int percentage);

		/// <summary>
		/// One client serves every stage, so the progress handler is attached once here. Before
		/// each stage starts, the DownloadFileCompleted handler is swapped so the finished file
		/// goes to the installer for that stage.
		/// </summary>
		private WebClient webClient;

		public CheckUpdateForm()
		{
			InitializeComponent();
			ControlEx.UpdateFormIcon(this);
			webClient = new WebClient();
			webClient.DownloadProgressChanged += client_DownloadProgressChanged;
		}

		/// <summary>
		/// A stage that returns true has started an async download, so the thread returns without
		/// calling CheckCompleted. From then on the completion handler owns the flow.
		/// </summary>
		void CheckThread()
		{
			System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

			UpdateMessage("Check for latest version...");
			webClient.DownloadFileCompleted += client_DownloadToolCompleted;
			if (CheckTool())
				return;
			// With no firmware major version, the device stages are skipped and the dialog goes
			// straight to its finished state.
			if (String.IsNullOrEmpty(MainForm.Instance.FWMajorVersion))
			{
				CheckCompleted();
				return;
			}
			Thread.Sleep(500);
			UpdateMessage("Check for latest version...");
			// The previous completion handler is removed before the next one is added, so only the
			// current stage's handler runs when a download finishes.
			webClient.DownloadFileCompleted -= client_DownloadToolCompleted;
			webClient.DownloadFileCompleted += client_DownloadFirmwareCompleted;
			if (CheckFirmware())
				return;
			// Only models 8210 and 8466 have a third stage; for any other model the chain ends
			// after the firmware check.
			if (UtilConfig.PPGModel == 8210)
			{
				UpdateMessage("Check for latest version...");
				webClient.DownloadFileCompleted -= client_DownloadFirmwareCompleted;
				webClient.DownloadFileCompleted += client_DownloadFPGACompleted;
				if (CheckFPGA())
					return;
			}
			else if (UtilConfig.PPGModel == 8466)
			{
				UpdateMessage("Check for latest version...");
				webClient.DownloadFileCompleted -= client_DownloadFirmwareCompleted;
				webClient.DownloadFileCompleted += client_DownloadMCUCompleted;
				if (CheckMCU())
					return;
			}
			CheckCompleted();
		}

		/// <summary>
		/// The version file must have at least two lines: line one is the version and line two is
		/// the download URL; extra lines are ignored. A CheckVersion result of zero or less is
		/// treated as no update. The lock is held only while the check runs and the download
		/// starts, so the async download itself runs outside it.
		/// </summary>
		bool CheckTool()
		{
			lock (LiveUpdateLock.theLock)
			{
				string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFile(ToolLiveUpdate.VersionUrl, tmpPath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}
				string[] data = File.ReadAllLines(tmpPath);
				if (data.Length < 2)
				{
					UpdateMessage("No update available (tool)");
					return false;
				}

				if (Utils.CheckVersion(data[0].Trim(), ToolLiveUpdate.ToolVersion) <= 0)
				{
					UpdateMessage("No update available (tool)");
					return false;
				}

				UpdateMessage("Downloading...");
				string exeUrl = data[1].Trim();
				// The ".exe" suffix is needed because client_DownloadToolCompleted passes this
				// path straight to Process.Start.
				ToolFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + ".exe";
				try
				{
					webClient.DownloadFileAsync(new Uri(exeUrl), ToolFilePath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Follows the same steps as CheckTool, but deletes the version file after reading it. The
		/// download has no extension because it is passed to FirmwareUpdate rather than run.
		/// </summary>
		bool CheckFirmware()
		{
			lock (LiveUpdateLock.theLock)
			{
				string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFile(FirmwareLiveUpdate.VersionUrl, tmpPath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}
				string[] data = File.ReadAllLines(tmpPath);
				File.Delete(tmpPath);
				if (data.Length < 2)
				{
					UpdateMessage("No update available (firmware)");
					return false;
				}

				if (Utils.CheckVersion(data[0].Trim(), FirmwareLiveUpdate.Version) <= 0)
				{
					UpdateMessage("No update available (firmware)");
					return false;
				}

				UpdateMessage("Downloading...");
				string exeUrl = data[1].Trim();
				ToolFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFileAsync(new Uri(exeUrl), ToolFilePath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Same steps as CheckFirmware, using the FPGA version URL and version.
		/// </summary>
		bool CheckFPGA()
		{
			lock (LiveUpdateLock.theLock)
			{
				string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFile(FPGALiveUpdate.VersionUrl, tmpPath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}
				string[] data = File.ReadAllLines(tmpPath);
				File.Delete(tmpPath);
				if (data.Length < 2)
				{
					UpdateMessage("No update available (FPGA)");
					return false;
				}

				if (Utils.CheckVersion(data[0].Trim(), FPGALiveUpdate.Version) <= 0)
				{
					UpdateMessage("No update available (FPGA)");
					return false;
				}

				UpdateMessage("Downloading...");
				string exeUrl = data[1].Trim();
				ToolFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFileAsync(new Uri(exeUrl), ToolFilePath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Same steps as CheckFirmware, using the MCU version URL and version.
		/// </summary>
		bool CheckMCU()
		{
			System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

			lock (LiveUpdateLock.theLock)
			{
				string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFile(MCULiveUpdate.VersionUrl, tmpPath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}
				string[] data = File.ReadAllLines(tmpPath);
				File.Delete(tmpPath);
				if (data.Length < 2)
				{
					UpdateMessage("No update available (MCU)");
					return false;
				}

				if (Utils.CheckVersion(data[0].Trim(), MCULiveUpdate.Version) <= 0)
				{
					UpdateMessage("No update available (MCU)");
					return false;
				}

				UpdateMessage("Downloading...");
				string exeUrl = data[1].Trim();
				ToolFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				try
				{
					webClient.DownloadFileAsync(new Uri(exeUrl), ToolFilePath);
				}
				catch (Exception)
				{
					UpdateMessage("Error: unable to fetch update url contents");
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// This is reached from UpdateFirmware, which already runs on the UI thread, so the direct
		/// branch is normally the one taken.
		/// </summary>
		private void PromptFirmwareUpdate(string filePath)
		{
			if (this.InvokeRequired)
			{
				var d = new PromptUpdateCallback(PromptFirmwareUpdate);
				this.Invoke(d, new object[] { filePath });
			}
			else
			{
				FirmwareUpdate.Update(filePath);
			}
		}

		private void PromptFPGAUpdate(string filePath)
		{
			if (this.InvokeRequired)
			{
				var d = new PromptUpdateCallback(PromptFPGAUpdate);
				this.Invoke(d, new object[] { filePath });
			}
			else
			{
				FPGAUpdate.Update(filePath);
			}
		}

		private void PromptMCUUpdate(string filePath)
		{
			if (this.InvokeRequired)
			{
				var d = new PromptUpdateCallback(PromptMCUUpdate);
				this.Invoke(d, new object[] { filePath });
			}
			else
			{
				MCUUpdate.Update(filePath);
			}
		}

		void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			UpdateProgress(e.ProgressPercentage);
		}

		/// <summary>
		/// Starts the downloaded tool installer, then exits the application. A cancelled or failed
		/// download does nothing further.
		/// </summary>
		void client_DownloadToolCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
				return;
			if (e.Error != null)
				return;

			ProcessStartInfo info = new ProcessStartInfo(ToolFilePath);
			Process.Start(info);
			ExitApplication();
		}

		/// <summary>
		/// The installer is queued onto the UI thread because completion events may arrive on
		/// another thread.
		/// </summary>
		void client_DownloadFirmwareCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
				return;
			if (e.Error != null)
				return;

			BeginInvoke(new MethodInvoker(UpdateFirmware));
		}

		void client_DownloadFPGACompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
				return;
			if (e.Error != null)
				return;

			BeginInvoke(new MethodInvoker(UpdateFPGA));
		}

		void client_DownloadMCUCompleted(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
				return;
			if (e.Error != null)
				return;

			BeginInvoke(new MethodInvoker(UpdateMCU));
		}

		/// <summary>
		/// BeginInvoke is used instead of Invoke so frequent progress events never wait on the UI
		/// thread.
		/// </summary>
		private void UpdateProgress(int percentage)
		{
			if (this.InvokeRequired)
			{
				var d = new UpdateProgressCallback(UpdateProgress);
				this.BeginInvoke(d, new object[] { percentage });
			}
			else
			{
				// ProgressPercentage runs from 0 to 100, which matches the default Minimum and
				// Maximum of the bar.
				progressBar.Value = percentage;
				progressBar.Visible = true;
			}
		}

		/// <summary>
		/// Invoke is synchronous, so the label is updated before the background thread moves on to
		/// its next network call.
		/// </summary>
		private void UpdateMessage(string message)
		{
			if (this.InvokeRequired)
			{
				UpdateMessageCallback d = new UpdateMessageCallback(UpdateMessage);
				this.Invoke(d, new object[] { message });
			}
			else
			{
				labelMessage.Text = message;
			}
		}

		/// <summary>
		/// The Designer places btnOK and btnCancel at the same location, so this swaps Cancel for
		/// OK in place.
		/// </summary>
		private void CheckCompleted()
		{
			if (this.InvokeRequired)
			{
				CheckCompletedCallback d = new CheckCompletedCallback(CheckCompleted);
				this.Invoke(d);
			}
			else
			{
				btnOK.Visible = true;
				btnCancel.Visible = false;
			}
		}

		private void ExitApplication()
		{
			if (this.InvokeRequired)
			{
				ExitApplicationCallback d = new ExitApplicationCallback(ExitApplication);
				this.Invoke(d);
			}
			else
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// The downloaded file is deleted only after FirmwareUpdate.Update returns, and only then
		/// does the form close.
		/// </summary>
		void UpdateFirmware()
		{
			PromptFirmwareUpdate(ToolFilePath);
			File.Delete(ToolFilePath);
			Close();
		}

		void UpdateFPGA()
		{
			PromptFPGAUpdate(ToolFilePath);
			File.Delete(ToolFilePath);
			Close();
		}

		void UpdateMCU()
		{
			PromptMCUUpdate(ToolFilePath);
			File.Delete(ToolFilePath);
			Close();
		}

		/// <summary>
		/// Holds the path of the file being downloaded. It is set by whichever stage started the
		/// download and read by that stage's completion handler and its Update method.
		/// </summary>
		string ToolFilePath { get; set; }

		/// <summary>
		/// A background thread keeps the form responsive during the synchronous version checks.
		/// Because IsBackground is set, the thread does not keep the process alive after exit.
		/// </summary>
		private void onFormLoad(object sender, EventArgs e)
		{
			Thread thread = new Thread(CheckThread);
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Cancelling sets e.Cancelled, so the completion handlers return without installing. The
		/// button's DialogResult also closes the form when it is shown as a dialog.
		/// </summary>
		private void onCancelClick(object sender, EventArgs e)
		{
			webClient.CancelAsync();
		}

		/// <summary>
		/// Closing by any route cancels a pending download, so no installer starts after the form
		/// is gone.
		/// </summary>
		private void onFormClosing(object sender, FormClosingEventArgs e)
		{
			webClient.CancelAsync();
		}
	}
}
