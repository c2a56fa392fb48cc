/*
 * Reads the music flag and saved level in Awake, has the GUI apply them in Start, and tints the
 * camera by level.
 */
using UnityEngine;

public class MainGameScript : MonoBehaviour {
	public static MainGameScript instance { get; private set; }
	public static bool music;
	public int level;
	public Color[] levelColors;

	void Awake() {
		instance = this;
		music = PlayerPrefs.GetInt("music", 1) != 0;
		level = PlayerPrefs.GetInt("level");
	}

	void Start() {
		GUIMainScript.instance.CheckMusicSettings();
		GUIMainScript.instance.switchButtonsToNoRuned();
	}

	public void setColorByLevel() {
		// Wraps by modulo: with two colours, level 31 gives index 1.
		Camera.main.backgroundColor = levelColors[level % levelColors.Length];
	}
}
