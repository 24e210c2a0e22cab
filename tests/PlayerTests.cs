/*
 * Runs the stub player on scripted standard input and captures what it prints, checking the lines
 * that AudioSource.Play writes. Each input line is a click given as two numbers, or esc to hold
 * the escape key. StagesLoop instead calls MainCS.Update directly.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class PlayerTests {
	static string Run (string input, params string[] args) {
		Console.SetIn(new StringReader(input));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Player.Main(args);
		return output.ToString();
	}
	
	[Fact]
	public void InstructionsPlayOnce () {
		string[] lines = Run("1 1\n1 1\n").Split('\n');
		Assert.Equal("instructions at volume 1.00", lines[0]);
		Assert.StartsWith("sound 1 at ", lines[1]);
	}
	
	[Fact]
	public void HiddenSoundIsFound () {
		string input = "1 1\n0 0\n800 600\n";
		// Clicks the centre of every 50-pixel cell of the stub's 800 by 600 screen, which is 16 by
		// 12 points.
		for (int x = 25; x < 800; x += 50){
			for (int y = 25; y < 600; y += 50){
				input += x + " " + y + "\n";
			}
		}
		string output = Run(input);
		Assert.Contains(" at volume 0.20", output);
		Assert.Contains("sound 2 at", output);
	}
	
	[Fact]
	public void StagesLoop () {
		MainCS.Current = 31;
		typeof(MainCS).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new MainCS(), null);
		Assert.Equal(1, MainCS.Current);
	}
	
	[Fact]
	public void EscapeQuitsOnAndroid () {
		// The player reads no more lines once Application.quitting is set, so in the empty Android
		// output the click after esc was never read.
		Assert.Equal("instructions at volume 1.00\n", Run("esc\n1 1\n"));
		Assert.Equal("", Run("esc\n1 1\n", "android"));
	}
}
