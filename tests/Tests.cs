/*
 * Runs Program.Build, then comma-separated commands through Program.Run, and matches regular
 * expressions against all console output, which Check redirects to a StringWriter. The output
 * includes Build's own hide lines, and since a pattern may span lines with \n, a match proves that
 * those prints came in that order.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static void Check (string commands, params string[] patterns)
	{
		StringWriter printed = new();
		Console.SetOut(printed);
		Program.Build();
		foreach(string command in commands.Split(','))
			Program.Run(command);
		foreach(string pattern in patterns)
			Assert.Matches(pattern, printed.ToString());
	}

	[Theory]
	[InlineData("playBtn OnClick", "hide mainMenuPanel\nshow levelSelectPanel")]
	[InlineData("optionsBtn OnClick", "hide mainMenuPanel\nshow optionMenuPanel")]
	[InlineData("mainMenuBtn OnClick", "hide optionMenuPanel\nshow mainMenuPanel")]
	[InlineData("leaderboardBtn OnClick", "hide mainMenuPanel\nshow commingSoon")]
	[InlineData("shareBtn OnClick,commingSoon OnClick", "hide commingSoon\nshow mainMenuPanel")]
	[InlineData("exitBtn OnClick", "hide mainMenuPanel\nshow exitDialouge\nad stand-in")]
	[InlineData("exitCancelBtn OnClick", "show mainMenuPanel\nhide exitDialouge")]
	public void MenuNavigation (string commands, string printed) => Check(commands, printed);

	[Theory]
	[InlineData("soliderBtn", 1)]
	[InlineData("leiBtn", 2)]
	public void LevelChoice (string button, int level)
	{
		Check(button + " OnClick", "load level Demo");
		Assert.Equal(level, PlayerPrefs.GetInt("level"));
	}

	[Fact]
	public void TickQuits () => Check("tickBtn OnClick", "quit");

	[Fact]
	public void ClickSounds () => Check("musicOn OnClick", "sound tap\nsound s\nMusic on clicked");

	/// <summary>
	/// Expected numbers follow turn = 4 + 10 × slider: 0.5 gives 9, and 0 is expected to read back
	/// as 0.1, giving 5.
	/// </summary>
	[Theory]
	[InlineData("0.5", "turn 9 .* 0.5\n$")]
	[InlineData("0", "turn 5 .* 0.1\n$")]
	public void LookSensitivity (string sliderValue, string printed) => Check("senstivitySlider OnSenstivityChange " + sliderValue + ",senstivitySlider Start", "slider 0.333\n", printed);

	[Fact]
	public void MouseTurnsCamera ()
	{
		Check("mouse 2");
		// Uses the live turnSpeed, since it is static and Build does not reset it.
		Assert.Equal(2 * RotateCamera.turnSpeed, Camera.main.transform.yaw);
	}

	[Fact]
	public void BinocularsZoom () => Check("binocularsBtn OnClick,binocularsBtn OnClick", "show binocularsScreen\nhide fireBtn\nhide scopeBtn\nfov 20 ", "hide binocularsScreen\nshow fireBtn\nshow scopeBtn\nfov 80 ");

	/// <summary>
	/// A ray from the origin at yaw 0 meets the sphere at 100 − 2 = 98; after mouse 2 the reading
	/// is expected to stay 98 M.
	/// </summary>
	[Theory]
	[InlineData("mouse 0")]
	[InlineData("mouse 0,mouse 2")]
	public void Rangefinder (string commands) => Check(commands, "distance 98 M slider 0.333\n$");

	[Fact]
	public void EscapePauses () => Check("mouse 0,key Escape,mouse 2", "yaw 0 time 1 ", "hide gamePlayPanel\nshow exitDialoguePanel\n", "yaw 0 time 0 [^\n]*\n$");
}
