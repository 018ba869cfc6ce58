/*
 * Describes a range along three axes named face, layer and mipmap, each as a start index plus a
 * count. Face, Layer and Mipmap each carry one index/count pair and convert implicitly to a Slice.
 * Any axis not given in a Slice constructor becomes index 0 with count 1. default values differ
 * from the zero fields: every default count is 0, while every zero field has count 1.
 */
using System;

namespace Ixtevio {
	public struct Face {
		
		public static readonly Face zero = new Face(0u, 1u);
		
		public UInt32 index;
		public UInt32 size;
		
		/// <summary>
		/// size defaults to 1, so new Face(3) selects only index 3; the Layer and Mipmap
		/// constructors behave the same way.
		/// </summary>
		public Face(UInt32 index, UInt32 size = 1u) {
			
			this.index = index;
			this.size = size;
		}
		
		public override string ToString() {return string.Format("({0} {1})", index, size);}
	}
	
	public struct Layer {
		
		public static readonly Layer zero = new Layer(0u, 1u);
		
		public UInt32 index;
		public UInt32 size;
		
		public Layer(UInt32 index, UInt32 size = 1u) {
			
			this.index = index;
			this.size = size;
		}
		
		public override string ToString() {return string.Format("({0} {1})", index, size);}
	}
	
	public struct Mipmap {
		
		public static readonly Mipmap zero = new Mipmap(0u, 1u);
		
		public UInt32 index;
		public UInt32 size;
		
		public Mipmap(UInt32 index, UInt32 size = 1u) {
			
			this.index = index;
			this.size = size;
		}
		
		public override string ToString() {return string.Format("({0} {1})", index, size);}
	}
	
	public struct Slice {
		
		/// <summary>
		/// Built with the scalar constructor, so all counts are 1, unlike default(Slice), whose
		/// counts are all 0.
		/// </summary>
		public static readonly Slice zero = new Slice(0u, 0u, 0u);
		
		public UInt32 face;
		public UInt32 faces;
		public UInt32 layer;
		public UInt32 layers;
		public UInt32 mipmap;
		public UInt32 mipmaps;
		
		public Slice(in Face f) {
			
			face = f.index;
			faces = f.size;
			layer = 0u;
			layers = 1u;
			mipmap = 0u;
			mipmaps = 1u;
		}
		
		public Slice(in Layer l) {
			
			face = 0u;
			faces = 1u;
			layer = l.index;
			layers = l.size;
			mipmap = 0u;
			mipmaps = 1u;
		}
		
		public Slice(in Mipmap m) {
			
			face = 0u;
			faces = 1u;
			layer = 0u;
			layers = 1u;
			mipmap = m.index;
			mipmaps = m.size;
		}
		
		/// <summary>
		/// The layer comes first in the parameters, and there is no (Face, Layer) overload, so
		/// arguments must be given in this order.
		/// </summary>
		public Slice(in Layer l, in Face f) {
			
			face = f.index;
			faces = f.size;
			layer = l.index;
			layers = l.size;
			mipmap = 0u;
			mipmaps = 1u;
		}
		
		public Slice(in Face f, in Mipmap m) {
			
			face = f.index;
			faces = f.size;
			layer = 0u;
			layers = 1u;
			mipmap = m.index;
			mipmaps = m.size;
		}
		
		public Slice(in Layer l, in Mipmap m) {
			
			face = 0u;
			faces = 1u;
			layer = l.index;
			layers = l.size;
			mipmap = m.index;
			mipmaps = m.size;
		}
		
		public Slice(in Layer l, in Face f, in Mipmap m) {
			
			face = f.index;
			faces = f.size;
			layer = l.index;
			layers = l.size;
			mipmap = m.index;
			mipmaps = m.size;
		}
		
		/// <summary>
		/// Counts are fixed at 1, so new Slice(2) means face 2, layer 0, mipmap 0, one element on
		/// each axis.
		/// </summary>
		public Slice(UInt32 face, UInt32 layer = 0u, UInt32 mipmap = 0u) {
			
			this.face = face;
			this.faces = 1u;
			this.layer = layer;
			this.layers = 1u;
			this.mipmap = mipmap;
			this.mipmaps = 1u;
		}
		
		/// <summary>
		/// Lets a Face, Layer or Mipmap be passed where a Slice is expected; for example new
		/// Layer(2, 3) becomes face (0 1), layer (2 3), mipmap (0 1).
		/// </summary>
		public static implicit operator Slice(in Face f) {
			return new Slice(in f);
		}
		
		public static implicit operator Slice(in Layer l) {
			return new Slice(in l);
		}
		
		public static implicit operator Slice(in Mipmap m) {
			return new Slice(in m);
		}
		
		/// <summary>
		/// Prints index and count in face, layer, mipmap order; Slice.zero prints "(0 1) : (0 1) :
		/// (0 1)".
		/// </summary>
		public override string ToString() {return string.Format("({0} {1}) : ({2} {3}) : ({4} {5})", face, faces, layer, layers, mipmap, mipmaps);}
	}
}
