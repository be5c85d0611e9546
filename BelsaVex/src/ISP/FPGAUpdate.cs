/*
 * Runs an image update on MainForm's thread. It loads the BIN file, checks the image's major
 * version against the connected device, asks the user to confirm, resets USB, and hands the burn
 * to a modal dialog. If that dialog does not end in OK, USB is reconnected. The part string
 * changes only captions and messages; the version checks always use MainForm's FPGA fields.
 */
using System;
using System.Windows.Forms;
using BelsaVex;

namespace ISP
{
    /// <summary>
    /// Updates the PPG module's FPGA from a BIN file, in the flow of FirmwareUpdate: load and
    /// check the image against the module's main version, confirm, then burn through UpdateFWDlg.
    /// MCUUpdate runs the same flow for the module's MCU.
    /// </summary>
    class FPGAUpdate
    {
        delegate void UpdateCallback(string filePath, string part);

        /// <summary>
        /// Indexed by the negated load code minus one: code -1 selects the first entry and -6 the
        /// last.
        /// </summary>
        static readonly string[] loadErrors = {
            "Open BIN File Failed!", "Can't Solve BIN File Size!", "BIN File Size incorrect!",
            "Can't Allocate BIN Buffer!", "Read BIN File Failed!", "Wrong BIN File Information!" };

        public static void Update(string filePath)
        {
            Update(filePath, "FPGA");
        }

        internal static void Update(string filePath, string part)
        {
            // Invoke is synchronous, so a caller on another thread waits until the user has
            // finished with every dialog here.
            if (MainForm.Instance.InvokeRequired)
            {
                //In case this method is called from different thread
                MainForm.Instance.Invoke(new UpdateCallback(Update), filePath, part);
                return;
            }

            string caption = "MivoZa " + part + " Update";
            int ret, major = 0, minor = 0, build = 0;
            if ((ret = HRS300.UpdateFwLoadBinFile(filePath, ref major, ref minor, ref build)) < 0)
            {
                // Example: ret -3 gives -ret 3, which is within the six entries, so loadErrors[2]
                // is shown. A code below -6 returns with no message.
                if (-ret <= loadErrors.Length)
                    MessageBox.Show(loadErrors[-ret - 1], "Load BIN File Failed");
                return;
            }

            string mainVer = MainForm.Instance.FPGAMainVer;
            // An empty main version is read as no device connected, and the update stops before
            // anything is sent.
            if (string.IsNullOrEmpty(mainVer))
            {
                MessageBox.Show("Error: device is not connected", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the major number has to match. Convert.ToInt32 throws if the stored main
            // version is not a plain integer.
            if (major != Convert.ToInt32(mainVer))
            {
                MessageBox.Show(string.Format("Error: the {0} image (ver.{1}.{2}) is not compatible with this device (ver.{3})",
                    part, major, minor, MainForm.Instance.FPGAVersion), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string message = "You are going to update the device " + part + ". Please be cautious as there are risks of losing data if improper options are performed during the period.\nAre you sure to be continue？\n\n" +
                             "Current " + part + " Version：" + MainForm.Instance.FPGAVersion + "\n" +
                             "Selected " + part + " Number：" + string.Format("{0}.{1}.{2}", major, minor, build) +
                             "\n\n" +
                             "WARNING :\n" +
                             "1. Do not turn off power or remove USB cable during updating the " + part + ".\n" +
                             "2. After pressing “OK”, the operation can not be cancelled.";
            if (Program.ShowMessageBox(MainForm.Instance, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            // The reset comes only after the user confirms, so declining leaves the USB link
            // untouched.
            MainForm.Instance.ResetUSB();

            using MivoZa.UpdateFWDlg frmUpdate = new MivoZa.UpdateFWDlg(HRS300.UpdateFwBurnBinFile);
            // UpdateFWDlg receives the burn function. Any result but OK reconnects USB, and the
            // using declaration disposes the dialog when the method returns.
            if (frmUpdate.ShowDialog() != DialogResult.OK)
            {
                MainForm.Instance.ReconnectUSB();
            }
        }
    }
}
