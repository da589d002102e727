/*
 * Each test passes button names to Program.Main, captures everything printed in a StringWriter and
 * checks lines by position, so ad and URL prints shift the indexes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Runs the example's start as the command line does and reads what it prints.
public class MenuTests
{
	static string[] Run(params string[] buttons)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(buttons);
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void StartShowsMainMenuWithSavedCoinsAndAsksForAds()
	{
		// This run must come before the variable is set, since it stays set for the rest of the
		// process.
		Assert.Equal("Start MainMenu 0 0", Run()[5]);
		Environment.SetEnvironmentVariable("TOTAL_COINS", "120");
		string[] lines = Run();
		Assert.Equal(new[] { "showBannerAd 7", "showInterstitial 1", "Start MainMenu 120 120" }, new[] { lines[1], lines[3], lines[5] });
	}

	[Fact]
	public void ButtonsShowTheirPanelsAndBackShowsTheOneBeneath()
	{
		string[] shown = Run("openCarSelect", "btnBack", "openCarSelectScreen", "openLevelSelect", "openLevelDetails", "btnBack",
			"backOnMainMenu", "openInAppPanel", "btnBack", "btnBack").Skip(6).Select(line => line.Split(' ')[1]).ToArray();
		Assert.Equal("CarSelect MainMenu CarSelect LevelSelect LevelDetails LevelSelect MainMenu LevelSelect MainMenu LevelSelect", string.Join(" ", shown));
		// Invoke wraps whatever the called method throws in TargetInvocationException.
		Assert.Throws<TargetInvocationException>(() => Run("btnBack"));
	}

	[Fact]
	public void StoreButtonsOpenTheirPagesAndExitQuits()
	{
		string[] lines = Run("moreGamesButton", "TryNewGame", "ExitButton");
		Assert.EndsWith("Example+Studio", lines[6]);
		Assert.EndsWith("simulatore3d", lines[8]);
		Assert.Equal("Quit", lines[10]);
	}
}
