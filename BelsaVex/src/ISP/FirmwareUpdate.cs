/*
 * Updates the device firmware from a BIN file on MainForm's thread. The image is loaded and its
 * version read, then checked against the connected device's firmware major version. The user is
 * asked to confirm, and the image is burned through a modal dialog after a USB reset. Each failed
 * check shows a message box and returns before the USB reset or burn; only a burn dialog ending in
 * something other than OK leads to ReconnectUSB.
 */
using System;
using System.Windows.Forms;
using BelsaVex;

namespace ISP
{
    class FirmwareUpdate
    {
        delegate void UpdateCallback(string filePath);
        public static void Update(string filePath)
        {
            // Invoke waits for the re-posted call, so the original caller returns only after the
            // whole flow has run on the form's thread.
            if (MainForm.Instance.InvokeRequired)
            {
                //In case this method is called from different thread
                MainForm.Instance.Invoke(new UpdateCallback(Update), filePath);
                return;
            }

            int ret, major = 0, mMinor = 0, mBuild = 0;
            if ((ret = HRS300.UpdateFwLoadBinFile(filePath, ref major, ref mMinor, ref mBuild)) < 0)
            {
                // Each loader code from -1 to -6 maps to one message; any other negative value
                // returns silently.
                switch (ret)
                {
                    case -1:
                        MessageBox.Show("Open BIN File Failed!", "Load BIN File Failed");
                        break;
                    case -2:
                        MessageBox.Show("Can't Solve BIN File Size!", "Load BIN File Failed");
                        break;
                    case -3:
                        MessageBox.Show("BIN File Size incorrect!", "Load BIN File Failed");
                        break;
                    case -4:
                        MessageBox.Show("Can't Allocate BIN Buffer!", "Load BIN File Failed");
                        break;
                    case -5:
                        MessageBox.Show("Read BIN File Failed!", "Load BIN File Failed");
                        break;
                    case -6:
                        MessageBox.Show("Wrong BIN File Information!", "Load BIN File Failed");
                        break;
                    default:
                        break;
                }
                return;
            }

            //fw binary header check
            {
                // An empty major version string is read as no connected device.
                string FWMajorVersion = MainForm.Instance.FWMajorVersion;
                if (string.IsNullOrEmpty(FWMajorVersion))
                {
                    MessageBox.Show("Error: device is not connected", "MivoZa Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Example: an image with major 2 on a device reporting major 1 is rejected.
                // Convert.ToInt32 throws if the stored major is not an integer.
                if (major != Convert.ToInt32(FWMajorVersion))
                {
                    MessageBox.Show(string.Format("Error: the fw image (ver.{0}.{1}) is not compatible with this device (ver.{2}.{3})", 
                        major, mMinor, MainForm.Instance.FWMajorVersion, MainForm.Instance.FWMinorVersion), 
                        "MivoZa Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Even when the majors match, images 1.0 through 1.4 are refused and 1.5 or later
                // pass; the same incompatibility wording is reused.
                if (major == 1 && mMinor <= 4)
                {
                    MessageBox.Show(string.Format("Error: the fw image (ver.{0}.{1}) is not compatible with this device (ver.{2}.{3})", 
                        major, mMinor, MainForm.Instance.FWMajorVersion, MainForm.Instance.FWMinorVersion), 
                        "MivoZa Firmware Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            string message = "You are going to update the device firmware. Please be cautious as there are risks of losing data if improper options are performed during the period.\nAre you sure to be continue？\n\n" +
                             "Current Firmware Version：" + string.Format("{0}.{1}.{2}", MainForm.Instance.FWMajorVersion, MainForm.Instance.FWMinorVersion, MainForm.Instance.FWBuildVersion) + "\n" +
                             "Selected Firmware Number：" + string.Format("{0}.{1}.{2}", major, mMinor, mBuild) +
                             "\n\n" +
                             "WARNING :\n" +
                             "1. Do not turn off power or remove USB cable during updating the firmware.\n" +
                             "2. After pressing “OK”, the operation can not be cancelled.";
            // Only an explicit No aborts; any other result from the box continues to the reset.
            DialogResult result = Program.ShowMessageBox(MainForm.Instance, message, "MivoZa Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.No)
                return;

            // The reset happens only after confirmation, so every earlier return leaves the USB
            // link as it was.
            MainForm.Instance.ResetUSB();

            using MivoZa.UpdateFWDlg frmUpdate = new MivoZa.UpdateFWDlg(HRS300.UpdateFwBurnBinFile);
            // The dialog is given the burn function. Anything but OK reconnects USB, and the using
            // declaration disposes the dialog when the method ends.
            if (frmUpdate.ShowDialog() != DialogResult.OK)
            {
                MainForm.Instance.ReconnectUSB();
            }
        }
    }
}
