/*
 * One-shot: its first Update after enabling disables itself, re-enables the menu script and
 * enables the vibrate-next-window script.
 */
using UnityEngine;

public class NextLevelInScript : MonoBehaviour {
	public static NextLevelInScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMenuScript.instance.enabled = true;
		VibrateNextWindowScript.instance.enabled = true;
	}
}
