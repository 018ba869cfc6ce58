/*
 * Checks that data comes back from native storage: a device buffer patched at a byte offset, a
 * blob that is written, rewound and read, and a canvas mesh whose vertices and indices come back
 * as they were added.
 */
using System;
using System.Runtime.InteropServices;
using Ixtevio;
using Xunit;
using Buffer = Ixtevio.Buffer;

public class DataTests {
	
	[Fact]
	public void deviceBufferKeepsWhatIsWrittenAtAnOffset() {
		Device device = new Device();
		Buffer buffer = device.createBuffer(Buffer.Flags.None, new float[] { 1.0f, 2.0f, 3.0f, 4.0f });
		// The offset is in bytes, so 8 skips two 4-byte floats and 9 replaces the third value.
		Assert.True(device.setBuffer(buffer, 8, new float[] { 9.0f }));
		float[] dest = new float[4];
		Assert.True(device.getBuffer(buffer, ref dest));
		Assert.Equal(new float[] { 1.0f, 2.0f, 9.0f, 4.0f }, dest);
	}
	
	[Fact]
	public void blobReadsBackWhatIsWrittenAndGivesItsBytes() {
		Vector3f[] src = { new Vector3f { x = 1.0f, y = 2.0f, z = 3.0f }, new Vector3f { x = 4.0f, y = 5.0f, z = 6.0f } };
		Blob blob = new Blob();
		// Two Vector3f of three floats each make 24 bytes.
		Assert.Equal(24ul, blob.write(src));
		// The blob is rewound to byte 0 before reading, and the read then returns all 24 bytes
		// that were written.
		Assert.True(blob.seek(0));
		Vector3f[] dest = new Vector3f[2];
		Assert.Equal(24ul, blob.read(ref dest));
		Assert.Equal(src, dest);
		Assert.Equal(24ul, blob.getSize());
		Assert.Equal(MemoryMarshal.AsBytes(src.AsSpan()).ToArray(), blob.getData());
		Assert.True(blob.seek(12));
		// From byte 12 only one vector remains, so 12 bytes are read into dest[0].
		Assert.Equal(12ul, blob.read(ref dest));
		Assert.Equal(src[1], dest[0]);
	}
	
	[Fact]
	public void canvasMeshGivesBackVerticesAndIndices() {
		CanvasMesh mesh = new CanvasMesh();
		Assert.Equal(0u, mesh.addVertex(0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0xff0000ffu));
		Assert.Equal(1u, mesh.addVertex(1.0f, 0.0f, 0.0f, 1.0f, 0.0f));
		Assert.Equal(2u, mesh.addVertex(0.0f, 1.0f, 0.5f, 0.0f, 1.0f));
		mesh.addIndices(0, 1, 2);
		Assert.Equal(3u, mesh.getNumVertices());
		CanvasVertex[] vertices = mesh.getVertices();
		Assert.Equal(3, vertices.Length);
		Assert.Equal(0xff0000ffu, vertices[0].color);
		Assert.Equal(1.0f, vertices[1].position.x);
		Assert.Equal(1.0f, vertices[1].texcoord.x);
		Assert.Equal(0.5f, vertices[2].position.z);
		Assert.Equal(1.0f, vertices[2].texcoord.y);
		// Vertex 2 was added without a color and gets 0xffffffff.
		Assert.Equal(0xffffffffu, vertices[2].color);
		Assert.Equal(new uint[] { 0, 1, 2 }, mesh.getIndices());
	}
}
