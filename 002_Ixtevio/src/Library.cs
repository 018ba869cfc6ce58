using System.Runtime.InteropServices;

namespace Ixtevio {

/// <summary>
/// The engine's native library, which Base's resolver loads for every name that starts with
/// "IxtevioC".
/// </summary>
public static class Library {
	
	public const string name = "IxtevioC";
	public const CharSet charset = CharSet.Ansi;
}

}
