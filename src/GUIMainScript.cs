/*
 * Central switchboard for screen changes and menu buttons: each changeScreen method disables the
 * script driving the current screen, enables the script of the next one, and plays the
 * change-screen sound. Other scripts reach it through the static instance set in Awake. The sound
 * toggle keeps MainGameScript.music, the on-screen label, the audio volume and the PlayerPrefs key
 * "music" in step.
 */
using UnityEngine;

public class GUIMainScript : MonoBehaviour {
	/// <summary>
	/// Set in Awake; a script that reads it before this Awake runs gets null, and if several copies
	/// exist the last one to wake wins.
	/// </summary>
	public static GUIMainScript instance { get; private set; }	
	public Audio myAudio;
	public GameObject playButton, restartButton, soundButton, nextButton;
	public Transform playButtonTransform, soundButtonTransform, noizeTransform, howToTransform;
	public ButtonsScript playButtonScript;
	public TextMesh soundText;
	/// <summary>
	/// Index 0 colours the label when sound is on and index 1 when it is off, so the array needs at
	/// least two entries.
	/// </summary>
	public Color[] soundColor;
	
	#region Initialization
	void Awake() {
    	instance = this;
    }
	#endregion
	
	/// <summary>
	/// Normal and menu placements differ only in local z (999.5 against 953); x and y are both
	/// reset to 0.
	/// </summary>
	public void setNoizeToNormal() {
		noizeTransform.localPosition = new Vector3(0f, 0f, 999.5f);
	}
	
	public void setNoizeForMenu() {
		noizeTransform.localPosition = new Vector3(0f, 0f, 953f);
	}
	
	public void setHowToForMenu() {
		howToTransform.localPosition = new Vector3(-5f, 0.5f, 952f);
	}
	
	/// <summary>
	/// Selector input is stopped first, then the noise is moved to its menu placement before the
	/// game-out script is enabled and the menu buttons are shown.
	/// </summary>
	public void changeScreenFromGameToMenu() {
		SelectorScript.instance.enabled = false;
		setNoizeForMenu();
		GameOutScript.instance.enabled = true;
		turnOnMenuButtons();
		Audio.instance.PlayChangeScreen();
	}
	
	public void changeScreenFromGameToNext() {
		SelectorScript.instance.enabled = false;
		setNoizeForMenu();
		NextLevelInScript.instance.enabled = true;
		turnOnNextButtons();
		Audio.instance.PlayChangeScreen();
	}
	
	public void changeScreenFromMenuToGame() {
		GUIMenuScript.instance.enabled = false;
		SelectorScript.instance.randomizeCamera();
		GameInScript.instance.enabled = true;
		Audio.instance.PlayChangeScreen();
	}
	
	public void changeScreenFromChooseLevelToMenu() {
		ChooseLevelScript.instance.enabled = false;
		MainGameScript.instance.setColorByLevel();
		ChooseLevelOutScript.instance.enabled = true;
		Audio.instance.PlayChangeScreen();
	}
	
	public void changeScreenFromMenuToChooseLevel() {
		GUIMenuScript.instance.enabled = false;
		ChooseLevelInScript.instance.enabled = true;
		Audio.instance.PlayChangeScreen();
	}
	
	public void changeScreenFromNextToChooseLevel() {
		GUIMenuScript.instance.enabled = false;
		NextLevelOutScript.instance.enabled = true;
		VibrateNextWindowScript.instance.enabled = false;
		Audio.instance.PlayChangeScreen();
	}
	
	
	public void turnOffMenuButtons() {
		playButton.SetActive(false);
		restartButton.SetActive(false);
		soundButton.SetActive(false);
	}
	
	public void turnOnMenuButtons() {
		playButton.SetActive(true);
		restartButton.SetActive(true);
		soundButton.SetActive(true);
	}
	
	public void turnOffNextButtons() {
		nextButton.SetActive(false);
	}
	
	public void turnOnNextButtons() {
		nextButton.SetActive(true);
	}
	
	/// <summary>
	/// Shows play and sound at fixed world z depths while keeping their x and y, hides restart, and
	/// sets the play button script's state field directly.
	/// </summary>
	public void switchButtonsToNoRuned() {		
		playButton.SetActive(true);
		soundButton.SetActive(true);		
		playButtonTransform.position = new Vector3(playButtonTransform.position.x, playButtonTransform.position.y, 20.7f);
		soundButtonTransform.position = new Vector3(soundButtonTransform.position.x, soundButtonTransform.position.y, 17.7f);
		playButtonScript.state = 2;
		restartButton.SetActive(false);
	}
	
	/// <summary>
	/// Shows the current MainGameScript.music value through the label, its colour and the volume,
	/// without changing or saving that value.
	/// </summary>
	public void CheckMusicSettings () {
		if (MainGameScript.music) {
			instance.soundText.text = "SOUND: ON";
			instance.soundText.color = soundColor[0];
			myAudio.VolumeOn();
		} else {
			instance.soundText.text = "SOUND: OFF";
			instance.soundText.color = soundColor[1];
			myAudio.VolumeOff();
		}
	}
		
	/// <summary>
	/// Rewinds the chooser before enabling it, then disables the menu script.
	/// </summary>
	public void ChooseLevelPress() {
		ChooseLevelScript.instance.RewindToOpenedLevelPage();
		ChooseLevelScript.instance.enabled = true;
		GUIMenuScript.instance.enabled = false;
	}
	
	/// <summary>
	/// Toggles sound and saves the new setting as 1 or 0 under "music"; the change-screen sound
	/// plays only when sound is turned on, after the volume has been restored.
	/// </summary>
	public void MusicPress () {
		if (MainGameScript.music) {
			instance.soundText.text = "SOUND: OFF";
			instance.soundText.color = soundColor[1];
			myAudio.VolumeOff();
			MainGameScript.music = false;
			PlayerPrefs.SetInt("music", 0);
		} else {
			instance.soundText.text = "SOUND: ON";
			instance.soundText.color = soundColor[0];
			myAudio.VolumeOn();
			MainGameScript.music = true;
			PlayerPrefs.SetInt("music", 1);
			myAudio.PlayChangeScreen();
		}
	}
	
	/// <summary>
	/// These two buttons only play the change-screen sound.
	/// </summary>
	public void FacebookPress () {
		myAudio.PlayChangeScreen();
	}

	public void GooglePlayPress () {
		myAudio.PlayChangeScreen();
}
	
	public void Exit () {
		Application.Quit();
	}
}
