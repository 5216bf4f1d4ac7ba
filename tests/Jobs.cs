using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Jobs : IDisposable {
	readonly string prefs = Path.GetTempFileName();

	public Jobs() {
		PlayerPrefs.path = prefs;
	}

	public void Dispose() {
		File.Delete(prefs);
	}

	static Questionmanager qm => Program.qm;

	// Runs the start with these typed lines; the end of input quits it. Returns what it printed.
	static string Play(params string[] lines) {
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void StartUp() {
		var lines = Play("wait 2.5", "wait 0.5").Split('\n');
		Assert.StartsWith("active:", lines[0]);
		Assert.Contains(" Logocanvas ", lines[0]);
		Assert.DoesNotContain(" Begincanvas ", lines[0]);
		Assert.Contains(" Logocanvas ", lines[1]);
		Assert.StartsWith("GUI.Label", lines[2]);
		Assert.Contains(" Begincanvas newgamebutton ", lines[4]);
		Assert.DoesNotContain("Logocanvas", lines[4]);
		Assert.False(qm.choosepackcanvas.activeInHierarchy || qm.bronzelvlcanvas.activeInHierarchy || qm.resumebutton.activeInHierarchy);
		Assert.True(qm.silverlock.activeInHierarchy && qm.goldlock.activeInHierarchy);
	}
}
