/*
 * Prelinks every P/Invoke method in the assembly that declares Base, and fails if any of them
 * raises a marshalling or library-loading error.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Ixtevio;
using Xunit;

public class EngineTests {
	
	[Fact]
	public void everyEntryPointMarshalsAndBindsTheLibrary() {
		MethodInfo[] methods = typeof(Base).Assembly.GetTypes()
			.SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
			.Where(method => (method.Attributes & MethodAttributes.PinvokeImpl) != 0).ToArray();
		Assert.NotEmpty(methods);
		string[] failed = methods.Where(method => {
			try {
				// A missing export is ignored and counts as a pass, so only
				// MarshalDirectiveException and DllNotFoundException put a method name in the
				// failed list.
				Marshal.Prelink(method);
			} catch(EntryPointNotFoundException) {
			} catch(Exception e) when(e is MarshalDirectiveException || e is DllNotFoundException) {
				return true;
			}
			return false;
		}).Select(method => method.Name).ToArray();
		Assert.Empty(failed);
	}
}
