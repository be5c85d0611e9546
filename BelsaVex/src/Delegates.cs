/*
 * Declares the delegate signatures used for connection, sampling, waveform output, graph and page
 * events, and waveform file loading and saving. Delegates marked UnmanagedFunctionPointer with
 * Cdecl can be marshaled to or from native function pointers using the C calling convention. The
 * rest carry no calling-convention attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace BelsaVex
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void AECGFreeDelegate();

    /// <summary>
    /// When cb is marshaled as a function pointer for native code, the managed delegate must stay
    /// referenced for as long as native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate bool AECGInitDelegate([MarshalAs(UnmanagedType.FunctionPtr)] ConnectedCallback cb);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void AECGStopOutputWaveformDelegate();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ConnectedCallback(bool connected);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void DUTSignalDetectionCallback(int location);

    public delegate void ECGOutputLeadChangedHandler();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void FPGASamplingCallback(ref FPGA_PD_REPORT pd);

    public delegate void GraphOutputCallback(double time, double ac, double dc, bool erase);

    /// <summary>
    /// The three-channel variants differ only in how each waveform arrives: here as a ref
    /// PPG_WAVEFORM, in OutputPPG3PtrCallback as a raw IntPtr. Each channel gets its own
    /// OutputSignalCallback.
    /// </summary>
    public delegate bool OutputPPG3Callback(ref PPG_WAVEFORM channe1Waveform, ref PPG_WAVEFORM channe2Waveform, ref PPG_WAVEFORM channe3Waveform, OutputSignalCallback cbChannel1, OutputSignalCallback cbChannel2, OutputSignalCallback cbChannel3);

    public delegate bool OutputPPG3PtrCallback(IntPtr channe1Waveform, IntPtr channe2Waveform, IntPtr channe3Waveform, OutputSignalCallback cbChannel1, OutputSignalCallback cbChannel2, OutputSignalCallback cbChannel3);

    public delegate bool OutputPPGCallback(PPGChannel channelNo, ref PPG_WAVEFORM waveform, OutputSignalCallback cb);

    public delegate bool OutputPPGExCallback(ref PPG_WAVEFORM channe1Waveform, ref PPG_WAVEFORM channe2Waveform, OutputSignalCallback cbChannel1, OutputSignalCallback cbChannel2);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void OutputSignalCallback(double time, int ac, int dc);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SamplingCallback(int data, int number);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SamplingErrorCallback(int error);

    public delegate void StartOutputCallback();

    public delegate void StartPlayRawDataCallback();

    public delegate void StopOutputCallback();

    public delegate void StopOutputtingCallback(IPageUserControl control);

    public delegate void StopSamplingCallback();

    public delegate void UpdateSamplingMaxPeakHandler(int max);

    public delegate void WaveformChangedHandler(double voltage);

    /// <summary>
    /// Both arrays are passed by ref, so a load handler can replace them with newly sized arrays
    /// that the caller then sees; the save handler takes them by value and cannot swap the caller's
    /// references.
    /// </summary>
    public delegate bool WaveformPlayerLoadHandler(string filePath, ref PlayerOutputSetting[] playerSettings, ref PLAYER_WAVEFORM_SETTING[] waveform);

    public delegate void WaveformPlayerSaveHandler(string filePath, PlayerOutputSetting[] playerSettings, PLAYER_WAVEFORM_SETTING[] waveform);
}
