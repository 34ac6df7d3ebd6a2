/*
 * Declares a managed proxy for a COM class identified by a fixed CLSID, so that constructing
 * CSStudio6Class activates the native object through COM and every call is forwarded to it. No
 * method has a managed body: each is an extern InternalCall that the runtime routes through the
 * implemented interfaces to the native server, and each carries a dispatch id so late-bound
 * callers reach the same member. The members group by signature: setters taking floats and counts,
 * control calls returning a bool, string getters returning BSTRs, and readers returning values
 * through out parameters, by index, as the last entry, or as whole sets packed into VARIANTs. The
 * class has no fields, so any state between calls lives in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSStudio6Lib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime create the object by COM activation of that CLSID
    /// instead of running a managed constructor, so the native server must be registered on the
    /// machine or construction throws a COMException. ClassInterfaceType.None means no extra class
    /// interface is exposed, and FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("82423ECF-EFC0-47E0-8AB0-35ADE2CD3EEF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CSStudio6Class : ICSStudio6, CSStudio6
    {
        /// <summary>
        /// Dispatch ids run from 1 to 60 in declaration order and must match the ids the native
        /// server publishes, since IDispatch callers invoke members by these numbers; renumbering
        /// or reordering them sends late-bound calls to the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool FindDevice();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool FindDeviceInLan();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool FindDeviceInCom();

        /// <summary>
        /// The managed string is converted to a BSTR for the duration of the call, and a null
        /// string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool FindDeviceByName([MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool DeviceIsOpen();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void DeviceDisconnect();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool DeviceStart();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool DeviceStop();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern bool DevicePause();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool DeviceContinue();

        /// <summary>
        /// The BSTR returned by the server is copied into a managed string and then freed by the
        /// interop marshaler, so callers never release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSerialNumber();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLibVersion();

        /// <summary>
        /// Arguments are passed by position, so the five values must stay in this order and with
        /// these types to line up with the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool SetCurrentRange(bool isAutoRange, int nRange, int nMinRange, int nMaxRange, bool isOnlyInc);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern bool SetVoltRange(bool isAuto, int nRange);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern bool SetGNDMode(bool isVirMode);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern bool SetIRValue(bool isEnable, float fValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern bool SetEisFilter(int nHigh, int nMid, int nLow);

        /// <summary>
        /// This variant reports one value as a 4-byte float, whereas the Ex form at dispatch id 40
        /// reports two values as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern bool GetOcpValue(out float ocpValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool SetOcpParams(float fTestTime, float fFreq);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern bool SetPotStaticParams(float fWaitTime, float fPotValue, float fTestTime, float fFreq);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern bool SetGalStaticParams(float fWaitTime, float fCurrentValue, float fTestTime, float fFreq);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern bool SetLSVAParams(float fWaitTime, float fInitE, float fFinalE, float fScanRate, float fFrq);

        /// <summary>
        /// Counts declared as uint cannot carry negative values; a caller casting an int such as -1
        /// to uint sends 4294967295 instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern bool SetCVParams(float fWaitTime, float fInitE, float fStepE1, float fStepE2, float fFinalE, float fScanRate, float fFrq, uint nCycles);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern bool SetSCVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, uint nCycles, uint nSampleWidth, float fJumpTime);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern bool SetSWVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fFrequency, uint nSampleWidth);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern bool SetEISVSfrqParams(float fInitFreq, float fFinalFreq, float fSineBias, float fSineAmp, uint nPoints);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int GetValuesCount();

        /// <summary>
        /// The three doubles are written back through pointers that the marshaler supplies; the
        /// index is a 32-bit signed int, while the count that bounds it comes from the call at
        /// dispatch id 28.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern bool GetValue(int nIndex, out double dVoltValue, out double dCurrValue, out double dTimeValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern bool GetLastValue(out double dVoltValue, out double dCurrValue, out double dTimeValue);

        /// <summary>
        /// Each out object is marshaled as a VARIANT and unpacked to whatever managed type matches
        /// its contents; if the VARIANT holds a SAFEARRAY, the caller receives a managed array and
        /// must cast the object before indexing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern bool GetValues([MarshalAs(UnmanagedType.Struct)] out object dVoltValues, [MarshalAs(UnmanagedType.Struct)] out object dCurrValues, [MarshalAs(UnmanagedType.Struct)] out object dTimeValues);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern int GetEisValueCount();

        /// <summary>
        /// Five doubles come back per index here, against three for the non-EIS reader, and the
        /// count that bounds the index comes from the call at dispatch id 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern bool GetEisValue(int nIndex, out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern bool GetLastEisValue(out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);

        /// <summary>
        /// Like the three-array reader, each of the five outputs arrives as a boxed VARIANT payload
        /// that the caller has to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern bool GetEisValues([MarshalAs(UnmanagedType.Struct)] out object dFreqValues, [MarshalAs(UnmanagedType.Struct)] out object dRealValues, [MarshalAs(UnmanagedType.Struct)] out object dImaginaryValues, [MarshalAs(UnmanagedType.Struct)] out object dZValues, [MarshalAs(UnmanagedType.Struct)] out object dPhaseAngleValues);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void ClearData();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern bool ExpIsEnd();

        /// <summary>
        /// The handle crosses the boundary as a 32-bit signed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern bool SetMsgHandle(int nHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern bool DeviceStartST();

        /// <summary>
        /// Both results come back as doubles through out pointers, giving two values where the
        /// float form at dispatch id 19 gives one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern bool GetOcpValueEx(out double ocpValue, out double currentValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern bool SetACVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fACFreq, float fSamplePeriod);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern bool SetSHACVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fACFreq, float fSamplePeriod);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern bool SetFTACVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fACFreq, float fSamplePeriod);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern bool SetEISVSfrqGalParams(float fInitFreq, float fFinalFreq, float fSineBiasI, float fSineAmpI, uint nPoints);

        /// <summary>
        /// Parameter order differs from the frequency-sweep setter at dispatch id 27, which has the
        /// same float types, so a call written against one setter still compiles when aimed at the
        /// other but sends mismatched values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern bool SetEISVSPotParams(float fFreq, float fSineAmp, float fInitE, float fFinalE, float fIncE);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern bool SetEISVSTimeParams(float fFreq, float fSineBias, float fSineAmp, float fPeriod, float fTime);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern bool SetStaticChange(int nMode, float fValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern bool SetEarthMode(bool isSet);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern bool SetEISVSTimeGalParams(float fFreq, float fSineBiasI, float fSineAmpI, float fPeriod, float fTime);

        /// <summary>
        /// Eleven positional arguments, ten of them floats, so swapping any two floats still
        /// compiles yet passes the values to the wrong native parameters; the final uint is the
        /// only type check available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern bool SetPotSquareParams(float fWaitTime, float fInitE, float fInitTime, float fStepE1, float fStepE1Time, float fStepE2, float fStepE2Time, float fFinalE, float fFinalTime, float fFrq, uint nCycles);

        /// <summary>
        /// Same shape as the setter at dispatch id 50, with identical types, so mixing up the two
        /// calls is not caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern bool SetGalSquareParams(float fWaitTime, float fInitI, float fInitTime, float fStepI1, float fStepI1Time, float fStepI2, float fStepI2Time, float fFinalI, float fFinalTime, float fFrq, uint nCycles);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern bool SetEINoiseParams(float fWaitTime, float fTestTime, float fFreq);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern bool SetDPVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fPulseWidth, float fPulsePeriod, uint nSampleWidth);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern bool SetNPVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fPulseWidth, float fPulsePeriod, uint nSampleWidth);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        public virtual extern bool SetDNPVParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fPulseWidth1, float fPulseWidth2, float fPulsePeriod, uint nSampleWidth);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        public virtual extern bool DeviceReset();

        /// <summary>
        /// The three results are written through out pointers as doubles, and the bool return is
        /// the only signal of whether the call succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        public virtual extern bool CallEisResultValue(out double dRsValue, out double dRpValue, out double dCValue);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        public virtual extern bool SetDevFilter(int nFilter);

        /// <summary>
        /// Two bool and int pairs are passed in the order bool, int, bool, int; keeping each flag
        /// next to its gain value matters because the ints are not named by position anywhere else.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern bool SetEisBiasGain(bool bBiasE, int nBiasGainE, bool bBiasI, int nBiasGainI);

        /// <summary>
        /// The flag and the ratio travel as a bool followed by a 32-bit signed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern bool SetEisACAttenuation(bool bACAttenuation, int nACRatio);
    }
}
