using System.Runtime.InteropServices;

namespace FastReport
{
	/// <summary>
	/// Interfaces that the event interfaces name in their signatures; nothing calls a member on them.
	/// </summary>
	[ComImport]
	[Guid("2D9B2B45-2B1A-4E3A-9C1E-6F0C7A8E1B01")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IfrxComponent
	{
	}

	[ComImport]
	[Guid("2D9B2B45-2B1A-4E3A-9C1E-6F0C7A8E1B02")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IfrxView : IfrxComponent
	{
	}

	[ComImport]
	[Guid("2D9B2B45-2B1A-4E3A-9C1E-6F0C7A8E1B03")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface TfrxReport
	{
	}
}
