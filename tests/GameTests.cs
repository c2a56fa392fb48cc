/*
 * Drives the stub player through startup, sound, play, next-level and menu flows, checking each
 * step's status line and side effects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	readonly StringWriter output = new();

	/// <summary>
	/// Seeds prefs, rebuilds the scene and redirects output; Aggregate discards earlier results, so
	/// only the last step's status is returned.
	/// </summary>
	string Run(int music, params string[] lines) {
		PlayerPrefs.SetInt("music", music);
		PlayerPrefs.SetInt("level", 31);
		Player.Build();
		Console.SetOut(output);
		return lines.Aggregate("", (shown, line) => Player.Step(line));
	}

	[Fact]
	public void StartUpAndDeadSpots() {
		string menu = Run(0, "");
		Assert.Contains("| play sound | READY | SOUND: OFF", menu);
		GUIMainScript gui = GUIMainScript.instance;
		Assert.Equal(gui.soundColor[1], gui.soundText.color);
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal(20.7f, gui.playButtonTransform.position.z);
		Assert.Equal(17.7f, gui.soundButtonTransform.position.z);
		Assert.Equal(2, gui.playButtonScript.state);
		// A touch far from every button and one on the hidden restart button both leave the status
		// unchanged.
		Assert.Equal(menu, Player.Step("release 500 500"));
		Assert.Equal(menu, Player.Step("release 100 200"));
	}

	[Fact]
	public void SoundAndShareButtons() {
		Run(0, "release 100 300");
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Run(1, "release 100 300", "FacebookPress", "GooglePlayPress", "Exit");
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		// The output keeps plays from both runs, since the same writer stays redirected.
		Assert.Equal("played at volume 1\nplayed at volume 0\nplayed at volume 0\n", output.ToString());
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void PlayButton() {
		Assert.Contains("MainGameScript SelectorScript |  |", Run(1, "release 100 100", ""));
		Assert.Equal(999.5f, GUIMainScript.instance.noizeTransform.localPosition.z);
	}

	[Fact]
	public void NextButton() {
		// Lines under three words carry no touch, so their text is sent to GUIMainScript as a
		// method name.
		Assert.Contains("Vibrate", Run(1, "release 100 100", "", "changeScreenFromGameToNext", ""));
		Player.Step("release 100 400");
		// Level 31 over 12 levels per page gives page 2.
		Assert.EndsWith("ChooseLevelScript |  | READY | SOUND: ON | page 2", Player.Step(""));
	}

	[Fact]
	public void MenuAndChooser() {
		Assert.EndsWith("page 2", Run(1, "release 100 100", "", "changeScreenFromGameToMenu", "", "release 100 200", ""));
		Player.Step("changeScreenFromChooseLevelToMenu");
		// Level 31 modulo two colours selects index 1.
		Assert.Equal(MainGameScript.instance.levelColors[1], Camera.main.backgroundColor);
		Assert.Contains("GUIMenu", Player.Step(""));
	}
}
