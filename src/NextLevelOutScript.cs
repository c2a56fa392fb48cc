/*
 * One-shot: its first Update after enabling disables itself, hides the next buttons and opens the
 * level chooser through the GUI.
 */
using UnityEngine;

public class NextLevelOutScript : MonoBehaviour {
	public static NextLevelOutScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMainScript.instance.turnOffNextButtons();
		GUIMainScript.instance.ChooseLevelPress();
	}
}
