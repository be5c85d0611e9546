/*
 * Checks a remote update.txt for newer firmware, FPGA, MCU or tool versions and, once the user
 * agrees through the PromptUpdate callback, downloads the linked file and either hands it to an
 * ISP updater or runs it. All four classes follow the same steps. They fetch the version file to a
 * random temp path, read line one as the version and line two as the download link, compare that
 * version with the running one, skip an ignored version, then prompt and download. Every check
 * locks one shared object, so only one check or update runs at a time.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BelsaVex;
using System.Diagnostics;

namespace LiveUpdate
{
    /// <summary>
    /// Shared by all four CheckLatestVersionThread methods, so a firmware, FPGA, MCU or tool
    /// download and update never overlap.
    /// </summary>
    internal class LiveUpdateLock
    {
        public static object theLock = new object();
    }

    class FirmwareLiveUpdate
    {
        /// <summary>
        /// PromptUpdate must be set before a check runs. If it is null, the check throws once a
        /// newer version is found.
        /// </summary>
        public delegate DialogResult PromptUpdateCallback(string version);
        public PromptUpdateCallback PromptUpdate;

        public static string Version
        {
            // Joins major, minor and build with dots. For example, 1, 4 and 7 give "1.4.7", which
            // is compared with line one of update.txt.
            get { return MainForm.Instance.FWMajorVersion + "." + MainForm.Instance.FWMinorVersion + "." + MainForm.Instance.FWBuildVersion; }
        }

        public void CheckLatestVersionThread(string ignoreVersion)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this setting also applies
            // to every other web request in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

            lock (LiveUpdateLock.theLock)
            {
                // Random name in the temp folder. The file is deleted as soon as its lines are
                // read.
                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                using (var wc = new WebClient())
                {
                    // Any failure to fetch update.txt ends the check silently, with no prompt.
                    try { wc.DownloadFile(VersionUrl, tempPath); }
                    catch (Exception) { return; }

                    // Line zero is the version and line one is the download link. Any extra lines
                    // are ignored, and fewer than two lines ends the check.
                    var latestInfo = File.ReadAllLines(tempPath);
                    File.Delete(tempPath);

                    if (latestInfo.Length < 2)
                        return;

                    // Connected is read only after the version file arrives, so a device that
                    // disconnected during the download is neither prompted nor updated.
                    if (!MainForm.Instance.Connected)
                        return;

                    var latestVersion = latestInfo[0].Trim();
                    // Only a positive CheckVersion result, with the remote version first, lets the
                    // check go on. Zero or less ends it.
                    if (Utils.CheckVersion(latestVersion, Version) <= 0)
                        return;

                    // Must match exactly after trimming. A null ignoreVersion compares as unequal,
                    // so nothing is skipped.
                    if (string.Compare(latestVersion, ignoreVersion) == 0)
                        return;

                    if (PromptUpdate == null)
                        throw new Exception();

                    // Only No declines. Yes, Cancel or any other answer goes on to download and
                    // flash.
                    if (PromptUpdate(latestVersion) == DialogResult.No)
                        return;

                    var latestLink = latestInfo[1].Trim();
                    var firmwareTempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    // Reuses the same WebClient. A failed download returns silently, before any
                    // updater is called.
                    try { wc.DownloadFile(latestLink, firmwareTempPath); }
                    catch (Exception) { return; }

                    // The updater gets the downloaded file's path. The file is deleted after
                    // Update returns.
                    ISP.FirmwareUpdate.Update(firmwareTempPath);
                    File.Delete(firmwareTempPath);
                }
            }
        }

        public static string BaseDirectoryUrl
        {
            get { return "https://downloads.example/release/AECG100/FW/"; }
        }

        public static string FolderName
        {
            // Uses only the major version. For example, major 2 gives "2.x", so every release
            // sharing that major is looked up in one folder.
            get { return MainForm.Instance.FWMajorVersion + ".x"; }
        }

        public static string FolderUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/"; }
        }

        /// <summary>
        /// With major 2 this ends in "FW/2.x/update.txt".
        /// </summary>
        public static string VersionUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/update.txt"; }
        }
    }

    /// <summary>
    /// Same flow as the firmware check. The version string is used as it stands and the folder
    /// comes from FPGAMainVer.
    /// </summary>
    class FPGALiveUpdate
    {
        public delegate DialogResult PromptUpdateCallback(string version);
        public PromptUpdateCallback PromptUpdate;

        public static string Version
        {
            get { return MainForm.Instance.FPGAVersion; }
        }

        public void CheckLatestVersionThread(string ignoreVersion)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

            lock (LiveUpdateLock.theLock)
            {
                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                using (var wc = new WebClient())
                {
                    try { wc.DownloadFile(VersionUrl, tempPath); }
                    catch (Exception) { return; }

                    var latestInfo = File.ReadAllLines(tempPath);
                    File.Delete(tempPath);

                    if (latestInfo.Length < 2)
                        return;

                    if (!MainForm.Instance.Connected)
                        return;

                    var latestVersion = latestInfo[0].Trim();
                    if (Utils.CheckVersion(latestVersion, Version) <= 0)
                        return;

                    if (string.Compare(latestVersion, ignoreVersion) == 0)
                        return;

                    if (PromptUpdate == null)
                        throw new Exception();

                    if (PromptUpdate(latestVersion) == DialogResult.No)
                        return;

                    var latestLink = latestInfo[1].Trim();
                    var firmwareTempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    try { wc.DownloadFile(latestLink, firmwareTempPath); }
                    catch (Exception) { return; }

                    // Passes the downloaded image path to the FPGA updater, then deletes the file.
                    ISP.FPGAUpdate.Update(firmwareTempPath);
                    File.Delete(firmwareTempPath);
                }
            }
        }

        public static string BaseDirectoryUrl
        {
            get { return "https://downloads.example/release/AECG100/FPGA/"; }
        }

        public static string FolderName
        {
            get { return MainForm.Instance.FPGAMainVer + ".x"; }
        }

        public static string FolderUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/"; }
        }

        public static string VersionUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/update.txt"; }
        }
    }

    /// <summary>
    /// Same flow as the FPGA check, but the downloaded file goes to the MCU updater and the files
    /// live under the MCU base directory.
    /// </summary>
    class MCULiveUpdate
    {
        public delegate DialogResult PromptUpdateCallback(string version);
        public PromptUpdateCallback PromptUpdate;

        public static string Version
        {
            get { return MainForm.Instance.FPGAVersion; }
        }

        public void CheckLatestVersionThread(string ignoreVersion)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

            lock (LiveUpdateLock.theLock)
            {
                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                using (var wc = new WebClient())
                {
                    try { wc.DownloadFile(VersionUrl, tempPath); }
                    catch (Exception) { return; }

                    var latestInfo = File.ReadAllLines(tempPath);
                    File.Delete(tempPath);

                    if (latestInfo.Length < 2)
                        return;

                    if (!MainForm.Instance.Connected)
                        return;

                    var latestVersion = latestInfo[0].Trim();
                    if (Utils.CheckVersion(latestVersion, Version) <= 0)
                        return;

                    if (string.Compare(latestVersion, ignoreVersion) == 0)
                        return;

                    if (PromptUpdate == null)
                        throw new Exception();

                    if (PromptUpdate(latestVersion) == DialogResult.No)
                        return;

                    var latestLink = latestInfo[1].Trim();
                    var firmwareTempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    try { wc.DownloadFile(latestLink, firmwareTempPath); }
                    catch (Exception) { return; }

                    // Passes the downloaded image path to the MCU updater, then deletes the file.
                    ISP.MCUUpdate.Update(firmwareTempPath);
                    File.Delete(firmwareTempPath);
                }
            }
        }

        public static string BaseDirectoryUrl
        {
            get { return "https://downloads.example/release/AECG100/MCU/"; }
        }

        public static string FolderName
        {
            get { return MainForm.Instance.FPGAMainVer + ".x"; }
        }

        public static string FolderUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/"; }
        }

        public static string VersionUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/update.txt"; }
        }
    }

    /// <summary>
    /// Unlike the device checks, this one has no Connected test. It downloads the installer before
    /// prompting and then either runs it or deletes it.
    /// </summary>
    class ToolLiveUpdate
    {
        public delegate DialogResult PromptUpdateCallback(string version);
        public PromptUpdateCallback PromptUpdate;

        public void CheckLatestVersionThread(string ignoreVersion)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;

            lock (LiveUpdateLock.theLock)
            {
                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                using (var wc = new WebClient())
                {
                    try { wc.DownloadFile(VersionUrl, tempPath); }
                    catch (Exception) { return; }

                    var latestInfo = File.ReadAllLines(tempPath);
                    File.Delete(tempPath);

                    if (latestInfo.Length < 2)
                        return;

                    // Compares against the application's own assembly file version, not a device
                    // version.
                    if ( Utils.CheckVersion( latestInfo[0].Trim(), ToolVersion) <= 0)
                        return;

                    if (string.Compare(latestInfo[0].Trim(), ignoreVersion) == 0)
                        return;

                    if (PromptUpdate == null)
                        throw new Exception();

                    var latestLink = latestInfo[1].Trim();
                    // The ".exe" suffix lets Process.Start treat the downloaded file as a program
                    // to launch.
                    var tempExe = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + ".exe";
                    try { wc.DownloadFile(latestLink, tempExe); }
                    catch (Exception) { return; }

                    // Anything other than Yes deletes the downloaded installer and stops, so
                    // Cancel also declines here.
                    if (PromptUpdate(latestInfo[0].Trim()) != DialogResult.Yes)
                    {
                        File.Delete(tempExe);
                        return;
                    }

                    var procInfo = new ProcessStartInfo(tempExe);
                    Process.Start(procInfo);
                    // After the installer starts, Application.Exit closes the forms. The temp
                    // installer is not deleted.
                    Application.Exit();
                }
            }
        }

        public static string BaseDirectoryUrl
        {
            get { return "https://downloads.example/release/AECG100/AP/"; }
        }

        public static string ToolVersion
        {
            get { return Program.AssemblyFileVersion; }
        }

        //ThisCheckerVersion.Major.Minor.x
        public static string FolderName
        {
            get
            {
                string major = ToolVersion.Split('.')[0];
                string minor = ToolVersion.Split('.')[1];
                return string.Format("{0}.{1}.x", major, minor);
            }
        }

        public static string FolderUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/"; }
        }

        public static string VersionUrl
        {
            get { return BaseDirectoryUrl + FolderName + "/update.txt"; }
        }
    }
}
