/*
 * Managed COM interop bindings for the CSStudio6 component. CSStudio6Class is a ComImport class:
 * constructing it activates the registered COM object, and each extern member is routed by the
 * runtime to the matching ICSStudio6 method, with DispIds 1 to 38 paired one to one. The interface
 * covers device lookup and connection state, run control, setters for measurement parameters, and
 * readers for collected data. The event provider keeps the object's connection point container,
 * looks up one connection point by interface ID in Init, and holds sink helpers, each carrying its
 * own registration cookie.
 */
namespace CSStudio6Lib {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// FHidden keeps this helper out of type-library browsing, and ClassInterfaceType.None means
	/// COM sees only the interfaces it implements, with no generated class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public  sealed class _ICSStudio6Events_SinkHelper : _ICSStudio6Events {
		/// <summary>
		/// Holds the connection-point cookie for this sink; under the COM connection-point protocol
		/// the value from Advise is what Unadvise needs to detach the sink.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only this assembly can create sinks; the cookie starts at zero until a
		/// registration stores a real value.
		/// </summary>
		internal _ICSStudio6Events_SinkHelper() {
			this.m_dwCookie = 0;
		}
	}

	sealed internal partial class _ICSStudio6Events_EventProvider : _ICSStudio6Events_Event, IDisposable {
		/// <summary>
		/// Set only by the constructor, from the COM object passed in; Init queries it for the
		/// event connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Created fresh by Init after the connection point is found, so any earlier list contents
		/// are dropped on each Init.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Filled by Init from the container.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface, then starts an empty sink list.
		/// Because the ComTypes interfaces surface failing HRESULTs as exceptions, a container
		/// without that connection point makes FindConnectionPoint throw, and the sink list is then
		/// left unchanged.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			// Guid(byte[]) requires exactly 16 bytes and reads the first three fields
			// little-endian, so the bytes are not in the order of the usual hyphenated text form.
			System.Guid piid = new System.Guid(new byte[] {
					146,
					117,
					196,
					247,
					33,
					169,
					3,
					64,
					132,
					160,
					251,
					113,
					196,
					80,
					250,
					101
				});
			// The IID is passed by ref because IConnectionPointContainer.FindConnectionPoint
			// declares it that way.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref piid, out tmp);
			this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object doesn't support
		/// IConnectionPointContainer; the connection-point lookup is put off until Init runs.
		/// </summary>
		public _ICSStudio6Events_EventProvider(object container) {
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}

		/// <summary>
		/// Runs finalization cleanup directly, then SuppressFinalize keeps the garbage collector
		/// from running it a second time.
		/// </summary>
		public void Dispose() {
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// The Guid is the class ID used for activation; TypeLibType 2 is FCanCreate and ClassInterface
	/// 0 is None. The ComSourceInterfaces string names the event interface, and the double null
	/// ends that name list.
	/// </summary>
	[ComImport()]
	[Guid("1B97D60C-3E4F-4E2F-9B13-E67A75842077")]
	[TypeLibType(((short)(2)))]
	[ClassInterface(((short)(0)))]
	[ComSourceInterfaces("CSStudio6Lib._ICSStudio6Events\0\0")]
	public class CSStudio6Class : ICSStudio6, CSStudio6, _ICSStudio6Events_Event {
		
		/// <summary>
		/// InternalCall extern members have no managed body: the runtime forwards each call to the
		/// COM object. A bool result marshals as a COM VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern bool FindDevice();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool FindDeviceInLan();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern bool FindDeviceInCom();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern bool FindDeviceByName([MarshalAs(UnmanagedType.BStr)] string strName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern bool DeviceIsOpen();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void DeviceDisconnect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern bool DeviceStart();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern bool DeviceStop();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern bool DevicePause();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool DeviceContinue();
		
		/// <summary>
		/// This is the component's own error text, read from the COM object; it has no link to
		/// Marshal.GetLastWin32Error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastError();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSerialNumber();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLibVersion();
		
		/// <summary>
		/// The two bool arguments go out as VARIANT_BOOL, and the three ints pass unchanged as
		/// 32-bit values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern bool SetCurrentRange(bool isAutoRange, int nRange, int nMinRange, int nMaxRange, bool isOnlyInc);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern bool SetVoltRange(bool isAuto, int nRange);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern bool SetGNDMode(bool isVirMode);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern bool SetIRValue(bool isEnable, float fValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool SetEisFilter(int nHigh, int nMid, int nLow);
		
		/// <summary>
		/// The reading comes back only through the out float; C# makes the caller supply a
		/// variable, but any value it held is overwritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern bool GetOcpValue(out float ocpValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern bool SetOcpParams(float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern bool SetPotStaticParams(float fWaitTime, float fPotValue, float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern bool SetGalStaticParams(float fWaitTime, float fCurrentValue, float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern bool SetLSVAParams(float fWaitTime, float fInitE, float fFinalE, float fScanRate, float fFrq);
		
		/// <summary>
		/// nCycles is uint, so callers holding an int count must cast it, and a negative int wraps
		/// to a large value under unchecked conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern bool SetCVParams(float fWaitTime, float fInitE, float fStepE1, float fStepE2, float fFinalE, float fScanRate, float fFrq, uint nCycles);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern bool SetSCVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, uint nCycles, uint nSampleWidth, float fJumpTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern bool SetSWVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fFrequency, uint nSampleWidth);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern bool SetEISVSfrqParams(float fInitFreq, float fFinalFreq, float fSineBias, float fSineAmp, uint nPoints);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int GetValuesCount();
		
		/// <summary>
		/// Each call yields one voltage, current and time triple through out doubles, selected by
		/// nIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern bool GetValue(int nIndex, out double dVoltValue, out double dCurrValue, out double dTimeValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern bool GetLastValue(out double dVoltValue, out double dCurrValue, out double dTimeValue);
		
		/// <summary>
		/// UnmanagedType.Struct marshals each out object as a VARIANT, so the managed type of each
		/// result is set by the COM side; a SAFEARRAY arrives as a managed array, which the caller
		/// must cast before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern bool GetValues([MarshalAs(UnmanagedType.Struct)] out object dVoltValues, [MarshalAs(UnmanagedType.Struct)] out object dCurrValues, [MarshalAs(UnmanagedType.Struct)] out object dTimeValues);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern int GetEisValueCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern bool GetEisValue(int nIndex, out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern bool GetLastEisValue(out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);
		
		/// <summary>
		/// Five parallel VARIANT outputs, marshaled the same way as in GetValues; each must be cast
		/// separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern bool GetEisValues([MarshalAs(UnmanagedType.Struct)] out object dFreqValues, [MarshalAs(UnmanagedType.Struct)] out object dRealValues, [MarshalAs(UnmanagedType.Struct)] out object dImaginaryValues, [MarshalAs(UnmanagedType.Struct)] out object dZValues, [MarshalAs(UnmanagedType.Struct)] out object dPhaseAngleValues);
		
		/// <summary>
		/// Returns nothing, so a failure shows up only as a thrown COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void ClearData();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern bool ExpIsEnd();
		
		/// <summary>
		/// The handle travels as a 32-bit int, so an IntPtr must be narrowed first; IntPtr.ToInt32
		/// throws OverflowException when the value does not fit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern bool SetMsgHandle(int nHandle);
	}
	
	/// <summary>
	/// The Guid is the interface ID. TypeLibType 4288 is FDispatchable, FDual and FNonExtensible
	/// combined, and with no InterfaceType attribute the interface defaults to dual. Calls bind by
	/// vtable slot, so reordering, inserting or removing members breaks calls into the COM object.
	/// </summary>
	[Guid("9DD456CE-A8B6-4142-B323-D829A7592E5A")]
	[TypeLibType(((short)(4288)))]
	[ComImport()]
	public interface ICSStudio6 {
		
		/// <summary>
		/// Vtable slot order begins here; DispId 1 also serves late-bound IDispatch callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool FindDevice();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool FindDeviceInLan();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		bool FindDeviceInCom();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool FindDeviceByName([MarshalAs(UnmanagedType.BStr)] string strName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool DeviceIsOpen();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void DeviceDisconnect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		bool DeviceStart();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		bool DeviceStop();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		bool DevicePause();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		bool DeviceContinue();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLastError();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSerialNumber();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLibVersion();
		
		/// <summary>
		/// This must stay in step with the class member carrying DispId 14, because the class
		/// implements this interface directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		bool SetCurrentRange(bool isAutoRange, int nRange, int nMinRange, int nMaxRange, bool isOnlyInc);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		bool SetVoltRange(bool isAuto, int nRange);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		bool SetGNDMode(bool isVirMode);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		bool SetIRValue(bool isEnable, float fValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		bool SetEisFilter(int nHigh, int nMid, int nLow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		bool GetOcpValue(out float ocpValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		bool SetOcpParams(float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		bool SetPotStaticParams(float fWaitTime, float fPotValue, float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		bool SetGalStaticParams(float fWaitTime, float fCurrentValue, float fTestTime, float fFreq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool SetLSVAParams(float fWaitTime, float fInitE, float fFinalE, float fScanRate, float fFrq);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		bool SetCVParams(float fWaitTime, float fInitE, float fStepE1, float fStepE2, float fFinalE, float fScanRate, float fFrq, uint nCycles);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		bool SetSCVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, uint nCycles, uint nSampleWidth, float fJumpTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		bool SetSWVAParams(float fWaitTime, float fInitE, float fFinalE, float fIncE, float fAmplitude, float fFrequency, uint nSampleWidth);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		bool SetEISVSfrqParams(float fInitFreq, float fFinalFreq, float fSineBias, float fSineAmp, uint nPoints);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		int GetValuesCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		bool GetValue(int nIndex, out double dVoltValue, out double dCurrValue, out double dTimeValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		bool GetLastValue(out double dVoltValue, out double dCurrValue, out double dTimeValue);
		
		/// <summary>
		/// The out objects receive VARIANTs whose managed type is set by the COM side, so each
		/// needs a cast before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		bool GetValues([MarshalAs(UnmanagedType.Struct)] out object dVoltValues, [MarshalAs(UnmanagedType.Struct)] out object dCurrValues, [MarshalAs(UnmanagedType.Struct)] out object dTimeValues);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		int GetEisValueCount();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		bool GetEisValue(int nIndex, out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		bool GetLastEisValue(out double dFreqValue, out double dRealValue, out double dImaginaryValue, out double dZValue, out double dPhaseAngleValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		bool GetEisValues([MarshalAs(UnmanagedType.Struct)] out object dFreqValues, [MarshalAs(UnmanagedType.Struct)] out object dRealValues, [MarshalAs(UnmanagedType.Struct)] out object dImaginaryValues, [MarshalAs(UnmanagedType.Struct)] out object dZValues, [MarshalAs(UnmanagedType.Struct)] out object dPhaseAngleValues);
		
		/// <summary>
		/// The only void members are this one and DeviceDisconnect; their failures show up as
		/// thrown COMExceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void ClearData();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		bool ExpIsEnd();
		
		/// <summary>
		/// This is the last vtable slot. New members must be added after it, never in between, to
		/// keep existing slot positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		bool SetMsgHandle(int nHandle);
	}
}
