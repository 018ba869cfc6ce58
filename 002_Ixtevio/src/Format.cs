using System;

namespace Ixtevio {

	/// <summary>
	/// Formats of textures, buffers and indices; Unknown leaves the choice to the engine.
	/// Ru16 and Ru32 are the formats of 16-bit and 32-bit indices.
	/// </summary>
	public enum Format : UInt32 {
		Unknown = 0,
		Ru16,
		Ru32,
	}
}
