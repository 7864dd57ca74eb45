using System.Runtime.InteropServices;

namespace MSScriptControl
{
	/// <summary>
	/// The Microsoft Script Control (msscript.ocx) as the report grids use it: set Language, then
	/// Eval an expression. Called by member name through IDispatch.
	/// </summary>
	[ComImport, Guid("0E59F1D3-1FBE-11D0-8FF2-00A0D10038BC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[CoClass(typeof(ScriptControlClass))]
	public interface ScriptControl
	{
		string Language { get; set; }

		object Eval(string Expression);
	}
}
