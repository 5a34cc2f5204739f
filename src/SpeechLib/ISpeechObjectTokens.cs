/*
 * Declares a COM-imported, enumerable token collection whose Item method, dispatch ID 0 and
 * default member, returns the SpObjectToken at an index.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
	[DefaultMember("Item"), Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F"), ComImport, TypeIdentifier]
	public interface ISpeechObjectTokens : IEnumerable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		SpObjectToken Item([In] int Index);
	}
}
