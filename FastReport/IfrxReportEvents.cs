/*
 * Declares a dual COM event interface for reports, callable both through IDispatch by DispId and
 * through its vtable, with a managed delegate per member that mirrors its signature. With no
 * InterfaceType attribute the interop default of dual applies, so both the DispIds and the
 * declaration order of members must match the COM server. Numbering runs 101 to 103 for the click
 * and print callbacks and 201 to 208 for the rest, unlike IfrxReportEventDispatcher.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
	[Guid("CE9E4323-18FC-4BB6-882D-1D24998529E0")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IfrxReportEvents
	{
		/// <summary>
		/// Vtable calls reach members by slot position, so inserting or reordering members here
		/// shifts every later slot even though the DispIds stay the same.
		/// </summary>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnClickObject(
			[In][MarshalAs(UnmanagedType.Interface)] IfrxView Sender,
			[In] int Button);

		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforePrint([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAfterPrint([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		/// <summary>
		/// DispIds need not be contiguous; the jump from 103 to 201 is fine as long as each value
		/// equals the server's ID for that member.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object OnUserFunction(
			[In][MarshalAs(UnmanagedType.BStr)] string MethodName,
			[In][MarshalAs(UnmanagedType.Struct)] object Params);

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeginDoc([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEndDoc([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPrintReport([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);

		/// <summary>
		/// OnProgress comes before OnProgressStart and OnProgressStop here, an order unlike the
		/// dispatcher interface; since slot order counts for a dual interface, it has to stay as
		/// declared.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgress(
			[In][MarshalAs(UnmanagedType.Interface)] TfrxReport Sender, 
			[In] int ProgressType, 
			[In] int Progress);

		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressStart();

		/// <summary>
		/// Attribute order on a member has no effect; only the DispId value and the member's
		/// position decide how it binds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		void OnProgressStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		void OnAfterPrintReport([In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	}

	/// <summary>
	/// These delegates repeat the IfrxReportEventDispatcher ones signature for signature, but they
	/// are distinct types, so a delegate of one kind cannot be assigned to the other without
	/// wrapping.
	/// </summary>
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnAfterPrintEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnAfterPrintReportEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnBeforePrintEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnBeginDocEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnClickObjectEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxView Sender,
		[In] int Button);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnEndDocEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnPrintReportEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] IfrxComponent Sender);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnProgressEventHandler(
		[In][MarshalAs(UnmanagedType.Interface)] TfrxReport Sender,
		[In] int ProgressType,
		[In] int Progress);
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnProgressStartEventHandler();
	[ComVisible(false)]
	public delegate void IfrxReportEvents_OnProgressStopEventHandler();
	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public delegate object IfrxReportEvents_OnUserFunctionEventHandler(
		[In][MarshalAs(UnmanagedType.BStr)] string MethodName,
		[In][MarshalAs(UnmanagedType.Struct)] object Params);
}
