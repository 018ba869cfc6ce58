using System;

namespace Ixtevio {

	/// <summary>
	/// The engine's graphics platforms; Unknown leaves the choice to the engine.
	/// </summary>
	public enum Platform : UInt32 {
		Unknown = 0,
	}
}
