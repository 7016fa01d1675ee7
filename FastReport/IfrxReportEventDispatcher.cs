/*
 * Declares an imported dispatch-only COM interface of report event callbacks, and one managed
 * delegate per callback with the same parameters and marshaling. Because the interface is
 * InterfaceIsIDispatch, every call goes through IDispatch::Invoke and is matched by its DispId
 * (201 to 211), not by declaration order. Sender objects arrive as COM interface pointers, and the
 * delegates let managed handlers be written for each event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
	/// <summary>
	/// This GUID differs from the one on IfrxReportEvents only in its last character, so the two
	/// are easy to confuse when copying declarations.
	/// </summary>
	[Guid("CE9E4323-18FC-4BB6-882D-1D24998529E2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IfrxReportEventDispatcher
	{
		/// <summary>
		/// Each DispId must equal the number the COM server invokes for this member; a changed
		/// value would route the call to another member or make Invoke fail.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnClickObject(
			[In][MarshalAs(UnmanagedType.Interface)] IfrxView Sender, 
			[In] int Button);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforePrint([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterPrint([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		/// <summary>
		/// Marking object as UnmanagedType.Struct marshals Params and the result as VARIANTs, so
		/// any automation-compatible value, including arrays, can pass, while MethodName arrives as
		/// a BSTR.
		/// </summary>
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object OnUserFunction(
			[In][MarshalAs(UnmanagedType.BStr)] string MethodName, 
			[In][MarshalAs(UnmanagedType.Struct)] object Params);

		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeginDoc([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEndDoc([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPrintReport([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterPrintReport([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressStart();

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressStop();

		/// <summary>
		/// Unlike the other callbacks, Sender is typed TfrxReport rather than IfrxComponent; the
		/// two ints are passed by value and only inward.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgress(
			[In][MarshalAs(UnmanagedType.Interface)] TfrxReport Sender, 
			[In] int ProgressType, 
			[In] int Progress);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM exports; each mirrors one interface
	/// method's parameters and marshaling so a handler can be held per event.
	/// </summary>
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnAfterPrintEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnAfterPrintReportEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnBeforePrintEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnBeginDocEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnClickObjectEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxView Sender,
		[In] int Button);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnEndDocEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnPrintReportEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnProgressEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] TfrxReport Sender,
		[In] int ProgressType,
		[In] int Progress);
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnProgressStartEventHandler();
	[ComVisible(false)]
	public delegate void IfrxReportEventDispatcher_OnProgressStopEventHandler();
	/// <summary>
	/// The return attribute applies to the delegate's Invoke, so a handler's result is marshaled
	/// back as a VARIANT, just as in the interface method.
	/// </summary>
	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public delegate object IfrxReportEventDispatcher_OnUserFunctionEventHandler(
		[In][MarshalAs(UnmanagedType.BStr)] string MethodName,
		[In][MarshalAs(UnmanagedType.Struct)] object Params);
}
