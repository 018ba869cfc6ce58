/*
 * Declares two vertex structs made of vector fields, which C# lays out sequentially in declaration
 * order.
 */
namespace Ixtevio {
	public struct CanvasShapeVertex {
		public Vector4f position;
		public Vector4f parameters;
		public Vector2f texcoord;
		public Vector2u padding;
	}

	public struct CanvasStripVertex {
		public Vector4f position;
		public Vector4f parameters;
		public Vector4f adjacencies;
	}
}
