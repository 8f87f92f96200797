/*
 * Checks the program's printed output by comparing whole runs: run("") yields only the drawn
 * instructions, since empty input runs no frames, and shot appends the lines of each firing.
 */
using System;
using System.IO;
using Xunit;

// Each test runs the program's start with standard input and output swapped for strings.
public class ProgramTests
{
	static string run(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	static string shot(int frame)
	{
		return "sound played\nimpact at Vector3 { x = 0, y = 0, z = 10 } facing Vector3 { x = 0, y = 1, z = 0 }\nfired on frame " + frame + "\n";
	}

	[Fact]
	public void weaponFiresAfterEachFullDelayWhileFire1IsHeld()
	{
		// Thirteen frames of Fire1 at 1/60 s each give shots on frames 7 and 13, six frames apart,
		// matching the 0.1 s fire delay.
		Assert.Equal(run("") + shot(7) + shot(13), run(new string('\n', 13).Replace("\n", "Fire1\n")));
	}

	[Fact]
	public void weaponHoldsFireWithoutFire1WhileTheTimerGoesOn()
	{
		// Jump on frame 7 does not fire, yet Fire1 on frame 8 fires at once, so the timer kept
		// counting while Fire1 was released.
		Assert.Equal(run("") + shot(8), run("\n\n\n\n\n\nJump\nFire1\n"));
	}

	[Fact]
	public void instructionsDrawBothLabels()
	{
		string output = run("");
		Assert.Contains("label Rect { x = 130, y = 5, width = 500, height = 100 }: Copyright Alex Smith", output);
		Assert.Contains("label Rect { x = 130, y = 80, width = 500, height = 100 }: Use the W and S keys", output);
	}
}
