/*
 * On the first Update after being enabled, disables itself and triggers the GUI's choose-level
 * press once.
 */
using UnityEngine;

public class ChooseLevelInScript : MonoBehaviour {
	public static ChooseLevelInScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMainScript.instance.ChooseLevelPress();
	}
}
