/*
 * Declares the contracts shared by the tab container, its pages, the sampling graphs, calibration
 * pages and database records. ITabCtrl exposes stop and status calls across the whole tab set.
 * Each IPageUserControl receives lifecycle, connection, stop and setting-change notifications
 * through its on methods and reports whether it is outputting or sampling.
 */
namespace BelsaVex
{
    public interface DatabaseRecord
    {
        string Name { get; }
        string[] RecordIdNames { get; }
        string UrlLink { get; }
        DatabaseRecordDetail[] Detail { get; }
    }

    public interface IPageUserControl
    {
        bool Outputting { get; }
        bool Sampling { get; }
        string PageName { get; }
        void onFormLoaded();
        void onFormClosing();
        void onConnected();
        void onDisconnected();
        void onActive();
        bool onStopAll();
        void onStopOutputting();
        void onStopSampling();
        void onStopPlaying();
        void onLangChanged();
        void onPPGCalibrationSettingChanged();
        void onPPGPulseConfigChanged();
    }

    public interface ISamplingGraph
    {
        double PointTime { get; set; }
        bool IsDrawing { get; set; }
        /// <summary>
        /// Omitted arguments default to redraw true and ignoreOverRange false.
        /// </summary>
        bool Sampling(PPGSampling channel, double value, bool redraw = true, bool ignoreOverRange = false);
        void ResetGraph();
        void InvalidateGraph();
        int MaxPeak(PPGSampling channel);
        double CurrentSamplingTime(PPGSampling channel);
        void ResetMaxPeak();
    }

    internal interface IScheduleEditPage
    {
        void onConnected();
    }

    internal interface ITabCtrl
    {
        ECG_WAVEFORM GetECGModePageWaveform();
        PPG_WAVEFORM[] GetPPGModePageWaveform();
        bool StopAll();
        void StopOutputting(IPageUserControl pageUserControl);
        void StopPlayRawData();
        void StopSampling();
        void onOutputStatusChanged();
        void RemovePage(IPageUserControl ctrl);
        void UpdatePPGCalibrationSetting();
        bool Outputting { get; }
    }

    public interface ITestViewer
    {
        string TestCriteria { get; }
    }

    public interface IUserDeviceCalibrationPage
    {
        /// <summary>
        /// config is passed by ref, so both Init and onOK can change the caller's DeviceConfig
        /// directly, alongside returning a bool.
        /// </summary>
        bool Init(ref DeviceConfig config);
        bool onOK(ref DeviceConfig config);
    }
}
