/*
 * Declares a managed view of a COM interface, identified by its GUID, so that .NET code can call
 * the COM object behind it. Each method is carried out by that COM object: the runtime marshals
 * arguments and results across the boundary, and nothing here holds state or orders the calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSStudio6Lib
{
    /// <summary>
    /// TypeIdentifier lets the runtime treat this declaration as the same type as any other
    /// interface with this GUID. ComImport makes method declaration order map to COM vtable slots,
    /// so reordering or removing members shifts every later slot.
    /// </summary>
    [Guid("FD052593-A6E0-4266-B8A8-4715834ADB63")]
    [TypeIdentifier]
    [ComImport]
    public interface ICSStudio6
    {
        /// <summary>
        /// DispId gives the IDispatch member ID used by late-bound callers. Bool results are
        /// marshaled through COM, where a bool defaults to VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FindDeviceInCom();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeviceIsOpen();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeviceStart();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeviceStop();

        /// <summary>
        /// The returned BSTR is converted to a managed string by the interop layer.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialNumber();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLibVersion();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetVoltRange(bool isAuto, int nRange);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOcpValue(out float ocpValue);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetOcpParams(float fTestTime, float fFreq);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPotStaticParams(float fWaitTime, float fPotValue, float fTestTime, float fFreq);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetGalStaticParams(float fWaitTime, float fCurrentValue, float fTestTime, float fFreq);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetLSVAParams(float fWaitTime, float fInitE, float fFinalE, float fScanRate, float fFrq);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetCVParams(float fWaitTime, float fInitE, float fStepE1, float fStepE2, float fFinalE, float fScanRate, float fFrq, uint nCycles);

        /// <summary>
        /// nPoints is an unsigned 32-bit count. The float parameters cross as 4-byte singles.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetEISVSfrqParams(float fInitFreq, float fFinalFreq, float fSineBias, float fSineAmp, uint nPoints);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetValuesCount();

        /// <summary>
        /// Each out value arrives as a VARIANT boxed into object, so callers must check and cast
        /// its contents themselves.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetValues([MarshalAs(UnmanagedType.Struct)] out object dVoltValues, [MarshalAs(UnmanagedType.Struct)] out object dCurrValues, [MarshalAs(UnmanagedType.Struct)] out object dTimeValues);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEisValueCount();

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetEisValues([MarshalAs(UnmanagedType.Struct)] out object dFreqValues, [MarshalAs(UnmanagedType.Struct)] out object dRealValues, [MarshalAs(UnmanagedType.Struct)] out object dImaginaryValues, [MarshalAs(UnmanagedType.Struct)] out object dZValues, [MarshalAs(UnmanagedType.Struct)] out object dPhaseAngleValues);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ExpIsEnd();

        /// <summary>
        /// Parameters are passed positionally, so the eleven arguments must keep exactly this
        /// order.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPotSquareParams(float fWaitTime, float fInitE, float fInitTime, float fStepE1, float fStepE1Time, float fStepE2, float fStepE2Time, float fFinalE, float fFinalTime, float fFrq, uint nCycles);
    }
}
