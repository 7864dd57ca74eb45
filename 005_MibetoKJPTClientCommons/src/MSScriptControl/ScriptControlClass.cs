using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSScriptControl
{
	/// <summary>
	/// The Script Control's COM class; new creates the control by its class id.
	/// </summary>
	[ComImport, Guid("0E59F1D5-1FBE-11D0-8FF2-00A0D10038BC"), ClassInterface(ClassInterfaceType.None)]
	public class ScriptControlClass : ScriptControl
	{
		public virtual extern string Language
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object Eval(string Expression);
	}
}
