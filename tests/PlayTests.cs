/*
 * Runs the built Game.exe under mono with scripted key names on standard input and checks what it
 * prints: window lines, message boxes, sound events and one block per drawn frame. Every test goes
 * through Play, which can also run the game against a temporary copy of the data folder with one
 * file left out, so a missing asset can be exercised. Frames come from splitting the output at
 * lines that begin with "frame ", so any text before the first frame is only in Out. The long
 * scripted run is shared through a Lazy, so the two tests that read it start the game once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Each job as a player runs it: the built game with keys on standard input
public class PlayTests
{
	/// <summary>
	/// RuleTests also sets this directory as its working directory, so both classes read the same
	/// data folder.
	/// </summary>
	public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

	/// <summary>
	/// TrimEnd('/') is needed because BaseDirectory ends in a slash, and GetDirectoryName would
	/// otherwise return the same directory. If no ancestor holds data, the walk reaches a null
	/// directory and Path.Combine throws.
	/// </summary>
	static string FindRoot(string dir) => Directory.Exists(Path.Combine(dir, "data")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));

	// What the game printed, split at each printed frame, and its exit code
	public static (string[] Frames, string Out, int Code) Play(string keys, string missing = null)
	{
		string dir = Root;
		// The temporary copy gets a Guid name, so parallel runs never share a folder.
		if (missing != null) {
			dir = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid());
			Directory.CreateDirectory(Path.Combine(dir, "data"));
			// Only the top-level files of data are copied, and subfolders are not.
			foreach (var f in Directory.GetFiles(Path.Combine(Root, "data")).Where(f => Path.GetFileName(f) != missing))
				File.Copy(f, Path.Combine(dir, "data", Path.GetFileName(f)));
		}
		// The executable is taken from beside the test assembly, while WorkingDirectory decides
		// which data folder the game reads.
		var start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Game.exe")) {
			WorkingDirectory = dir, RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
		using (var p = Process.Start(start)) {
			// Commas become line breaks, so an entry such as "RIGHT 30" stays one line, and
			// closing input ends the script.
			p.StandardInput.Write(keys.Replace(',', '\n') + "\n");
			p.StandardInput.Close();
			// Output is read asynchronously before the wait, so a full pipe cannot stall the child
			// while the test waits for it to exit.
			var output = p.StandardOutput.ReadToEndAsync();
			if (!p.WaitForExit(60000)) p.Kill();
			// Multiline lets ^ match at each line start, and Skip(1) drops the text before the
			// first frame.
			return (Regex.Split(output.Result, "^frame ", RegexOptions.Multiline).Skip(1).ToArray(), output.Result, p.ExitCode);
		}
	}

	/// <summary>
	/// Each SHOT in these scripts gives one frame, so Frames[0] is the stage just after it starts,
	/// Frames[1] is after RIGHT 30 and Frames[2] is after WAIT 60.
	/// </summary>
	static readonly Lazy<(string[] Frames, string Out, int Code)> Game =
		new Lazy<(string[], string, int)>(() => Play("RETURN,DOWN,RETURN,SHOT,RIGHT 30,SHOT,WAIT 60,SHOT,ESCAPE,ESCAPE"));

	static string[] Lines(string frame, string start) => frame.Split('\n').Where(l => l.StartsWith(start)).ToArray();

	[Fact]
	public void StartShowsTheTitleAndEscapeQuits()
	{
		var run = Play("SHOT,ESCAPE");
		Assert.Contains("window: Game 640x480\n", run.Out);
		// Single also checks that the lone SHOT produced exactly one frame.
		Assert.Contains("sprite title.bmp at 320 240 angle 0 color FFFFFFFF", run.Frames.Single());
		Assert.Equal(0, run.Code);
	}

	[Fact]
	public void MissingTitlePictureIsReported()
	{
		var run = Play("SHOT,ESCAPE", "title.bmp");
		Assert.Contains("MessageBox: Error: title.bmp\n", run.Out);
		Assert.Empty(Lines(run.Frames.Single(), "sprite"));
		Assert.Equal(0, run.Code);
	}

	[Fact]
	public void StageSelectCursorStopsAtBothEndsAndEnterStartsTheStage()
	{
		var run = Play("RETURN,SHOT,DOWN,SHOT,DOWN,SHOT,UP,UP,SHOT,RETURN,SHOT,ESCAPE,ESCAPE");
		// Frames 0 to 3 follow the SHOTs after the first RETURN, after one DOWN, after a second
		// DOWN that must stay put, and after UP,UP. In a line like text "> STAGE 1", the eight
		// characters before the name are text, a space, the quote, > and a space, so Substring(8,
		// 7) is "STAGE 1".
		string[] marked = run.Frames.Take(4).Select(f => Lines(f, "text \"> ").Single()).ToArray();
		Assert.Equal(new[] { "STAGE 1", "STAGE 2", "STAGE 2", "STAGE 1" }, marked.Select(l => l.Substring(8, 7)));
		// The unmarked entry is drawn with two spaces where the marker would be.
		Assert.Contains("text \"  STAGE 2\" at 200 240", run.Frames[0]);
		Assert.Contains("mesh stage1.x at 0 0 0", run.Frames[4]);
		Assert.Equal(0, run.Code);
	}

	[Fact]
	public void GameDrawsStageSkyPartsCharacterAndClock()
	{
		var frames = Game.Value.Frames;
		Assert.Contains("mesh stage2.x at 0 0 0", frames[0]);
		Assert.Single(Lines(frames[0], "mesh sky.x"));
		Assert.Equal(6, Lines(frames[0], "mesh parts.x").Length);
		Assert.Contains("mesh chara.x at 0 2 0", frames[0]);
		Assert.Contains("sprite clock.bmp at 560 80 angle 0 color FFFFFFFF", frames[0]);
		Assert.Contains("sprite needle.bmp at 560 80 angle 0 color FFFFFFFF", frames[0]);
		// Holding RIGHT walks along x on the floor; the parts of modes 4 to 6 move with time
		Assert.Contains("mesh chara.x at 3 2 0", frames[1]);
		// Frames 0 and 2 are 60 waits apart, so parts driven by time must have changed position.
		Assert.NotEqual(Lines(frames[0], "mesh parts.x"), Lines(frames[2], "mesh parts.x"));
		Assert.Equal(0, Game.Value.Code);
	}

	[Fact]
	public void GamePlaysItsMusicAndStopsItAtTheEnd()
	{
		Assert.Contains("sound: play 4410 bytes 22050 Hz 1 ch 16 bit looping\n", Game.Value.Out);
		Assert.Contains("sound: stop\n", Game.Value.Out);
	}

	[Fact]
	public void StageThatFailsToLoadIsReportedAndGoesBackToTheTitle()
	{
		// WAIT 3 gives the failed load time to fall back before the single frame is taken.
		var run = Play("RETURN,RETURN,WAIT 3,SHOT,ESCAPE", "stage1.x");
		Assert.Contains("MessageBox: Error: stage1.x\n", run.Out);
		Assert.Contains("sprite title.bmp", run.Frames.Single());
		Assert.Equal(0, run.Code);
	}
}
