using System.Runtime.InteropServices;

namespace SpeechLib
{
	/// <summary>
	/// COM interop declaration of the SAPI object token that ISpeechObjectTokens.Item returns.
	/// </summary>
	[Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C"), ComImport, TypeIdentifier]
	public interface SpObjectToken
	{
	}
}
