/*
 * One-shot: its first Update after enabling disables itself and re-enables the menu script.
 */
using UnityEngine;

public class GameOutScript : MonoBehaviour {
	public static GameOutScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	void Update() {
		enabled = false;
		GUIMenuScript.instance.enabled = true;
	}
}
