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
	public void getArgsLeadsWithProgramName() {
		string[] args = Base.getArgs(new string[] { "-a", "b" });
		Assert.Equal(new string[] { Environment.GetCommandLineArgs()[0], "-a", "b" }, args);
	}
}
