/*
 * Runs levels through Program.Load and Program.Frame with the console captured, then checks the
 * printed lines for rolling, jumping, camera and light positions, door hits, level changes and
 * restarts.
 */
using System;
using System.IO;
using Xunit;

public class GameTests {
	static string Run (string level, params string[] lines) {
		var text = new StringWriter();
		Console.SetOut(text);
		// The hit count is static, so it is reset before each run.
		Triggrered.curScore = 0;
		Program.Load(level);
		foreach (var line in lines) Program.Frame(line);
		return text.ToString();
	}

	[Fact]
	public void RollsAndJumpsOnlyAfterGroundContact () {
		// The first line is the level name, so index 2 is the w frame and index 3 is the ground w
		// frame.
		var frames = Run("lvl01", "right", "w", "ground w").Split('\n');
		Assert.StartsWith("torque (0, 0, -2) velocity (0, 0, 0)", frames[2]);
		Assert.Contains("velocity (0, 8, 0)", frames[3]);
	}

	[Fact]
	public void CameraEasesAndLightFollows () {
		Assert.Contains("camera (0.2, -0.35, -1.9) light (0, -3, -4)", Run("lvl01", "fall"));
	}

	[Fact]
	public void DoorOpensOnceOnlyAfterTwoHits () {
		Assert.DoesNotContain("Success2", Run("lvl01", "push", "door"));
		var text = Run("lvl01", "push", "push", "door", "door");
		// Two parts mean Success2 was printed exactly once.
		Assert.Equal(2, text.Split("Success2").Length);
		Assert.EndsWith("hits 0\n", text);
	}

	[Fact]
	public void FinishLoadsTheNextLevel () {
		Assert.EndsWith("lvl02\n", Run("lvl01", "finish"));
		Assert.EndsWith("lvl03\n", Run("lvl02", "finish"));
	}

	[Fact]
	public void FallingRestartsTheLevel () {
		Assert.EndsWith("hits 0\nlvl02\n", Run("lvl02", "push", "fall", "fall"));
		Assert.EndsWith("hits 0\n", Run("lvl01", "fall", "fall", "fall"));
		Assert.EndsWith("\nlvl01\n", Run("lvl01", "fall", "fall", "fall", "fall"));
	}
}
