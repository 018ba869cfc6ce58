/*
 * Checks Base's marshalling helpers on unmanaged memory the tests allocate and free: getString on
 * UTF-8 text and a null pointer, and an Origin array copied out and back at its marshalled size.
 */
using System;
using System.Runtime.InteropServices;
using Ixtevio;
using Xunit;

public class BaseTests {
	
	[Fact]
	public void getStringReadsUtf8AndNull() {
		IntPtr str = Marshal.StringToCoTaskMemUTF8("Grüße");
		try {
			Assert.Equal("Grüße", Base.getString(str));
		} finally {
			Marshal.FreeCoTaskMem(str);
		}
		Assert.Null(Base.getString(IntPtr.Zero));
	}
	
	[Fact]
	public void getDataAndSetDataCopyElementsAtTheirSize() {
		Origin[] src = { new Origin { x = 1, y = 2, z = 3 }, new Origin { x = 4, y = 5, z = 6 } };
		int size = Marshal.SizeOf<Origin>();
		IntPtr ptr = Marshal.AllocHGlobal(size * src.Length);
		try {
			Base.getData(src, ptr, size);
			// The second element begins one element size in, where its x of 4 lies.
			Assert.Equal(4, Marshal.ReadInt32(ptr, size));
			Origin[] dest = new Origin[2];
			Base.setData(ref dest, ptr, size);
			Assert.Equal(src, dest);
		} finally {
			Marshal.FreeHGlobal(ptr);
		}
	}
}
