/*
 * Runs Player.Main with a screen size and tap coordinates, captures what the stubs print, and
 * checks the drawn rects, Android calls, URLs and scene loads. PlayerPrefs.txt is left on disk
 * between runs.
 */
using UnityEngine;
using Xunit;

public class PlayerTests {
	const string Exit = ".ctx.exit_Activity()", RateUs = "OpenURL https://play.google.com/store/apps/details?id=games.action.sca";

	static string Run(params string[] args) {
		// This static flag outlives each run, so it is reset first.
		gamelogic_engine.is_active_menu = false;
		var output = new StringWriter();
		Console.SetOut(output);
		Player.Main(args);
		return output.ToString();
	}

	[Fact]
	public void StartHandsAppIdToActivity() {
		var output = Run();
		Assert.Contains("com.games.apps.main.MainPanelActivity.ctx.set_AppId(YOUR_APP_ID)", output);
		Assert.Contains("skin New GUISkin", output);
		Assert.Null(GUI.skin);
	}

	[Fact]
	public void PromptDrawsScaled() {
		var output = Run("1600", "960");
		Assert.Contains("DrawTexture Rect { x = 0, y = 0, width = 1600, height = 960 } txt_bg", output);
		Assert.Contains("Button Rect { x = 19, y = 720, width = 494, height = 164 } txt_exit\n", output);
		// Split yields one more piece than there are matches, so 6 pieces means five buttons were
		// printed.
		Assert.Equal(6, output.Split("Button ").Length);
	}

	[Fact]
	public void ExitOnlyInsideItsButton() {
		// The exit button's left edge is x 19, so x 18 misses it and x 19 is the first point that
		// hits it.
		Assert.DoesNotContain(Exit, Run("1600", "960", "18", "720"));
		Assert.Contains(Exit, Run("1600", "960", "19", "720"));
	}

	[Fact]
	public void RateUsOpensStore() => Assert.Contains(RateUs, Run("1600", "960", "600", "800"));

	/// <summary>
	/// With two taps there are three OnGUI passes, one with no tap and then one per tap, and the
	/// last two status lines must both read False and True.
	/// </summary>
	[Fact]
	public void BackHidesPromptAndActivatesMenu() =>
		Assert.EndsWith("is_show_prompt False is_active_menu True\nis_show_prompt False is_active_menu True\n", Run("1600", "960", "1100", "800", "600", "800"));

	[Fact]
	public void FirstLaunchIsRecorded() {
		File.Delete("PlayerPrefs.txt");
		// Without the file the first run loads nothing, and the launch it records makes the second
		// run load Main_Menu.
		Assert.DoesNotContain("LoadLevel", Run());
		Assert.Contains("LoadLevel Main_Menu", Run());
	}

	[Fact]
	public void TouchCoordSysKeepsIntegers() =>
		Assert.Equal("SCREEN_PX SCREEN_NORMALIZED SCREEN_CM SCREEN_INCH LOCAL_PX LOCAL_NORMALIZED LOCAL_CM LOCAL_INCH", string.Join(" ", Enumerable.Range(0, 8).Select(i => (TouchCoordSys)i)));
}
