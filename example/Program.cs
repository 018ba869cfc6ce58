using System;
using Ixtevio;

/// <summary>
/// Starts the engine the way a program of the engine does: an App, a Window for its platform and
/// device, a Device and a Target for the window, and the window's main loop.
/// </summary>
class Program {
	
	static int fail(string message) {
		Log.print(Log.Level.Error, message);
		return 1;
	}
	
	static int Main(string[] args) {
		
		App app = new App(args);
		if(!app.create()) return fail("can't create App");
		for(uint i = 0; i < app.getNumArguments(); i++) Log.printf("argument {0}: {1}", i, app.getArgument(i));
		
		Window window = new Window(app.getPlatform(), app.getDevice());
		if(!window.create("Ixtevio example")) return fail("can't create Window");
		Log.printf("window: {0}x{1} \"{2}\"", window.getWidth(), window.getHeight(), window.getTitle());
		
		Device device = new Device(window);
		if(!device) return fail("can't create Device");
		Log.printf("device: {0}", device.getName());
		
		Target target = device.createTarget(window);
		if(!target) return fail("can't create Target");
		
		uint frames = 0;
		window.run(data => {
			Window.update();
			if(!target.begin()) return false;
			target.end();
			if(!window.present()) return false;
			frames++;
			return true;
		});
		Log.printf("frames: {0}", frames);
		
		return 0;
	}
}
