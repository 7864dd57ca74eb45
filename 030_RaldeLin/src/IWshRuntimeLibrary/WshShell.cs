using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
	/// <summary>
	/// Windows Script Host shell (WScript.Shell), declared here for the installer's shortcuts:
	/// only the member the installer calls, reached through IDispatch by its DispId.
	/// </summary>
	[ComImport, Guid("41904400-BE18-11D3-A28B-00104BD35090"), CoClass(typeof(WshShellClass))]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface WshShell
	{
		/// <summary>
		/// Returns an IWshShortcut for the .lnk path; nothing is written until Save.
		/// </summary>
		[DispId(1002)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateShortcut([In, MarshalAs(UnmanagedType.BStr)] string PathLink);
	}
}
