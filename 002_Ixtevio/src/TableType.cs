using System;

namespace Ixtevio {

	/// <summary>
	/// The type of a Traversal table.
	/// </summary>
	public enum TableType : UInt32 {
		Unknown = 0,
	}
}
