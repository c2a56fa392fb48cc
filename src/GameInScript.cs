/*
 * One-shot: its first Update after enabling disables itself, hides the menu buttons, calls
 * setNoizeToNormal and enables the selector.
 */
using UnityEngine;

public class GameInScript : MonoBehaviour {
	public static GameInScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMainScript.instance.turnOffMenuButtons();
		GUIMainScript.instance.setNoizeToNormal();
		SelectorScript.instance.enabled = true;
	}
}
