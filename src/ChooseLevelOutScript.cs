/*
 * One-shot: its first Update after enabling disables itself, turns the menu buttons back on and
 * re-enables the menu script.
 */
using UnityEngine;

public class ChooseLevelOutScript : MonoBehaviour {
	public static ChooseLevelOutScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMainScript.instance.turnOnMenuButtons();
		GUIMenuScript.instance.enabled = true;
	}
}
