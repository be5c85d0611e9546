/*
 * Four schedule list items that each wrap a recorded signal file for the ECG, PWTT, SpO2 or PPG
 * player; they differ only in editor panel type, display suffix and language-key prefix. Each
 * constructor rejects a path that does not exist, then stores the path, builds a display name from
 * the file name and creates its editor panel on that file. For an automatic test, every item
 * passes its Duration and file path to the same raw-playback call, so the file is never read here.
 * Panels handed out by DisposableSettingControl are built fresh from the stored path and localized
 * with the same prefix that UpdateLanguage uses.
 */
using System.IO;
using System.Windows.Forms;

namespace BelsaVex
{
    public class ScheduleListItemECGPlayerFile : ScheduleListItem
    {
        /// <summary>
        /// With updateLanguage false, SettingControl keeps its untranslated texts until
        /// UpdateLanguage is called on it.
        /// </summary>
        public ScheduleListItemECGPlayerFile(string filePath, bool updateLanguage = true)
        {
            // The check comes before any property is set, so a missing file yields no item rather
            // than one with a path to nothing.
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("file not found", filePath);
            }

            FilePath = filePath;
            // Example: a path ending in beat01.ecg gives "File - beat01 (ECG-Player)"; only the
            // last extension is dropped, so a.b.ecg gives "a.b".
            ScheduleName = "File - " + Path.GetFileNameWithoutExtension(filePath) + " (ECG-Player)";
            SettingControl = new ECGPlayerEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }
        public override void AddAutoTestItem()
        {
            // Only the duration and path go to the raw-play call; the panel's contents are not
            // passed.
            HRS300.AutoTestAddItemPlayRaw(Duration, FilePath);
        }
        /// <summary>
        /// Returns a new panel on each call, separate from SettingControl and not kept by this
        /// item.
        /// </summary>
        public override Control DisposableSettingControl()
        {
            ECGPlayerEditPanel ctrl = new ECGPlayerEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "ECGPlayerEditPanel.");
            return ctrl;
        }
        protected override bool PlayProc()
        {
            return false;
        }
        /// <summary>
        /// Uses the same prefix as DisposableSettingControl, so the stored panel and handed-out
        /// panels get matching texts.
        /// </summary>
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "ECGPlayerEditPanel.");
        }
    }
    public class ScheduleListItemPWVPlayerFile : ScheduleListItem
    {
        public ScheduleListItemPWVPlayerFile(string filePath, bool updateLanguage = true)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("file not found", filePath);
            }

            FilePath = filePath;
            // The display suffix reads PWTT while the panel and language prefix use PWV.
            ScheduleName = "File - " + Path.GetFileNameWithoutExtension(filePath) + " (PWTT-Player)";
            SettingControl = new PWVPlayerEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }
        public override void AddAutoTestItem()
        {
            HRS300.AutoTestAddItemPlayRaw(Duration, FilePath);
        }
        /// <summary>
        /// Same pattern as the ECG item, with the PWV panel and prefix.
        /// </summary>
        public override Control DisposableSettingControl()
        {
            PWVPlayerEditPanel ctrl = new PWVPlayerEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "PWVPlayerEditPanel.");
            return ctrl;
        }
        protected override bool PlayProc()
        {
            return false;
        }
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "PWVPlayerEditPanel.");
        }
    }
    public class ScheduleListItemSPO2PlayerFile : ScheduleListItem
    {
        public ScheduleListItemSPO2PlayerFile(string filePath, bool updateLanguage = true)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("file not found", filePath);
            }

            FilePath = filePath;
            // Example: a path ending in sat.spo gives "File - sat (SpO2-Player)".
            ScheduleName = "File - " + Path.GetFileNameWithoutExtension(filePath) + " (SpO2-Player)";
            SettingControl = new SPO2PlayerEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }
        public override void AddAutoTestItem()
        {
            HRS300.AutoTestAddItemPlayRaw(Duration, FilePath);
        }
        public override Control DisposableSettingControl()
        {
            SPO2PlayerEditPanel ctrl = new SPO2PlayerEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "SPO2PlayerEditPanel.");
            return ctrl;
        }
        protected override bool PlayProc()
        {
            return false;
        }
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "SPO2PlayerEditPanel.");
        }
    }
    public class ScheduleListItemPPGPlayerFile : ScheduleListItem
    {
        public ScheduleListItemPPGPlayerFile(string filePath, bool updateLanguage = true)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("file not found", filePath);
            }

            FilePath = filePath;
            // This suffix, "(PPG-Player)", tells these items apart from the PPG waveform items,
            // whose suffix is "(PPG)".
            ScheduleName = "File - " + Path.GetFileNameWithoutExtension(filePath) + " (PPG-Player)";
            SettingControl = new PPGPlayerEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }
        public override void AddAutoTestItem()
        {
            HRS300.AutoTestAddItemPlayRaw(Duration, FilePath);
        }
        public override Control DisposableSettingControl()
        {
            PPGPlayerEditPanel ctrl = new PPGPlayerEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "PPGPlayerEditPanel.");
            return ctrl;
        }
        protected override bool PlayProc()
        {
            return false;
        }
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "PPGPlayerEditPanel.");
        }
    }
}
