using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
	/// <summary>
	/// The WScript.Shell COM class that "new WshShell()" creates.
	/// </summary>
	[ComImport, Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"), ClassInterface(ClassInterfaceType.None)]
	public class WshShellClass
	{
	}
}
