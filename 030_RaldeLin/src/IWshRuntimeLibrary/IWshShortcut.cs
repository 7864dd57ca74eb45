using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
	/// <summary>
	/// Windows Script Host shortcut object, the members the installer sets. Nothing changes on
	/// disk until Save is called.
	/// </summary>
	[ComImport, Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWshShortcut
	{
		string Description
		{
			[DispId(1001)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1001)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string TargetPath
		{
			[DispId(1005)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1005)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Writes the .lnk file, overwriting one already there.
		/// </summary>
		[DispId(2001)]
		void Save();
	}
}
