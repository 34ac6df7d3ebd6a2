namespace CSStudio6Lib {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The coclass interface: a caller's new CSStudio6() creates CSStudio6Class, under the GUID of
	/// its default interface ICSStudio6.
	/// </summary>
	[CoClass(typeof(CSStudio6Class))]
	[Guid("9DD456CE-A8B6-4142-B323-D829A7592E5A")]
	[ComImport()]
	public interface CSStudio6 : ICSStudio6, _ICSStudio6Events_Event {
	}
	
	/// <summary>
	/// The component's event source dispinterface. Its GUID is the IID that the event provider's
	/// Init asks the connection point container for.
	/// </summary>
	[Guid("F7C47592-A921-4003-84A0-FB71C450FA65")]
	[InterfaceType(((short)(2)))]
	[TypeLibType(((short)(4096)))]
	[ComImport()]
	public interface _ICSStudio6Events {
	}
	
	/// <summary>
	/// The event interface that the runtime joins to _ICSStudio6Events_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(_ICSStudio6Events), typeof(_ICSStudio6Events_EventProvider))]
	public interface _ICSStudio6Events_Event {
	}
	
	sealed internal partial class _ICSStudio6Events_EventProvider {
		
		/// <summary>
		/// Unadvises every sink helper by its cookie and releases the connection point. A provider
		/// whose Init never ran has no connection point and nothing to release.
		/// </summary>
		public void Finalize() {
			if ((this.m_ConnectionPoint != null)) {
				for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i = (i + 1)) {
					this.m_ConnectionPoint.Unadvise(((_ICSStudio6Events_SinkHelper)(this.m_aEventSinkHelpers[i])).m_dwCookie);
				}
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
			}
		}
	}
}
