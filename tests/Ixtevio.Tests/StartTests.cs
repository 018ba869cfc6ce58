/*
 * Checks that App reports its arguments with the program name first, and that a Window's main loop
 * calls its callback at least once.
 */
using System;
using Ixtevio;
using Xunit;

public class StartTests {
	
	[Fact]
	public void appReportsProgramNameAndArguments() {
		App app = new App(new string[] { "-width", "Grüße" });
		// Index 0 holds the program name, so two arguments give 3.
		Assert.Equal(3u, app.getNumArguments());
		Assert.Equal(Environment.GetCommandLineArgs()[0], app.getArgument(0));
		Assert.Equal("-width", app.getArgument(1));
		Assert.Equal("Grüße", app.getArgument(2));
	}
	
	[Fact]
	public void windowMainLoopRunsFramesAndEnds() {
		App app = new App(new string[0]);
		Assert.True(app.create());
		Window window = new Window(app.getPlatform(), app.getDevice());
		Assert.True(window.create("test"));
		int frames = 0;
		Assert.True(window.run(data => { frames++; return true; }));
		Assert.True(frames > 0);
	}
}
