/*
 * Schedule item that plays the PPG waveform settings of a file on up to three channels, taking
 * them from the PPGEditPanel built on that file. For an automatic test it copies the three channel
 * waveforms, gives unsupported channels a null pointer, blanks channels whose Reserved text begins
 * with '0', places each in unmanaged memory, queues the item and frees that memory. Live playback
 * starts one or two channels, depending on whether channel 2 is supported, then blocks on
 * stopEvent. On connect, the item removes itself when the PPG model reports LED type 3.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BelsaVex
{
    public class ScheduleListItemPPGFile : ScheduleListItem
    {
        public ScheduleListItemPPGFile(string filePath, bool updateLanguage = true)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("file not found", filePath);
            }

            FilePath = filePath;
            ScheduleName = "File - " + Path.GetFileNameWithoutExtension(filePath) + " (PPG)";
            SettingControl = new PPGEditPanel(filePath);
            if (updateLanguage)
            {
                UpdateLanguage(SettingControl);
            }
        }
        public override void AddAutoTestItem()
        {
            // Index i holds channel i+1 and matches the i-th support flag below.
            IntPtr[] ptr = new IntPtr[3];
            var p1 = ((PPGEditPanel)SettingControl).WaveformChannel1;
            var p2 = ((PPGEditPanel)SettingControl).WaveformChannel2;
            var p3 = ((PPGEditPanel)SettingControl).WaveformChannel3;
            PPG_WAVEFORM[] waveforms = new PPG_WAVEFORM[]
            {
                p1, p2, p3
            };
            bool[] isSupported = new bool[]
            {
                UtilConfig.PPGChannel1Supported,
                UtilConfig.PPGChannel2Supported,
                UtilConfig.PPGChannel3Supported
            };
            waveforms = UtilConfig.ClonePPGWaveforms(waveforms);
            for (int i = 0; i < 3; i++ )
            {
                if (!isSupported[i])
                {
                    ptr[i] = IntPtr.Zero;
                    continue;
                }
                // A Reserved text starting with '0' marks the channel as off: it still gets a
                // memory block, but with type 255 and both VolDC and VolSP at 0. A null or empty
                // Reserved leaves the waveform unchanged.
                if (waveforms[i].Reserved != null && waveforms[i].Reserved.Length > 0 && waveforms[i].Reserved[0] == '0')
                {
                    waveforms[i].WaveformType = 255;
                    waveforms[i].VolDC = waveforms[i].VolSP = 0.0;
                }
                ptr[i] = Utils.AllocWaveformMemory(waveforms[i]);
            }
            // The first pointer is IntPtr.Zero, then channels 1 to 3; all blocks are freed as soon
            // as this call returns.
            HRS300.AutoTestAddItem(Duration, IntPtr.Zero, ptr[0], ptr[1], ptr[2]);
            // Frees all three entries, including the IntPtr.Zero ones left for unsupported
            // channels.
            for (int i = 0; i < waveforms.Length; i++)
                Utils.FreeGlobalMemory(ptr[i]);
        }
        public override Control DisposableSettingControl()
        {
            PPGEditPanel ctrl = new PPGEditPanel(FilePath);
            Utils.UpdateCtrlLanguage(ctrl, "PPGEditPanel.");
            return ctrl;
        }
        protected override bool PlayProc()
        {
            var waveform1 = ((PPGEditPanel)SettingControl).WaveformChannel1;
            var waveform2 = ((PPGEditPanel)SettingControl).WaveformChannel2;
            bool res = false;
            // Channel 3 is not played live; with channel 2 supported both channels start together,
            // otherwise only channel 1.
            if (UtilConfig.PPGChannel2Supported)
            {
                res = HRS300.PlayPPGEx(ref waveform1, ref waveform2, null, null);
            }
            else
            {
                res = HRS300.PlayPPG(PPGChannel.Channel1, ref waveform1, null);
            }
            if (!res)
            {
                return false;
            }
            // Past this point playback has started and true is returned once the wait ends, either
            // when stopEvent is set or, for a finite item, after the timeout.
            if (IsPlayInfinite)
            {
                stopEvent.WaitOne();
            }
            else
            { 
                // Duration is in seconds: 30 gives a 30000 ms wait, and an early stopEvent signal
                // ends it sooner.
                stopEvent.WaitOne(Duration * 1000);
            }
            return true;
        }
        public override void OnConnected()
        {
            // On models reporting LED type 3 the item drops out of the schedule and skips the base
            // connect handling.
            if (UtilConfig.PPGModelInfo.LEDType1 == 3)
            {
                RemoveSelf();
                return;
            }
            base.OnConnected();
        }
        public override void UpdateLanguage(Control ctrl)
        {
            Utils.UpdateCtrlLanguage(ctrl, "PPGEditPanel.");
        }
    }
}
