/*
 * Declares an imported COM interface, called through its IUnknown vtable, for preparing and
 * showing a report and for reading a named server variable, with strings passed as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FastReport
{
	[Guid("E030C9A5-F4A9-4E6F-96E5-5797678B21B4")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IfrxReportClient
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrepareReport();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowReport();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetServerVariable([In][MarshalAs(UnmanagedType.BStr)] string VariableName);
	}
}
