/*
 * Follows the first touch with a marker and records the GUI button under it as the menu's button
 * state; it can also spin the camera randomly.
 */
using UnityEngine;

public class SelectorScript : MonoBehaviour {
	public static SelectorScript instance { get; private set; }

	void Awake() {
		instance = this;
	}

	public void moveSelector() {
		Vector2 touch = Input.GetTouch(0).position;
		transform.position = new Vector3(touch.x, touch.y, 0f);
		GUIMainScript gui = GUIMainScript.instance;
		GameObject[] buttons = { gui.playButton, gui.restartButton, gui.soundButton, gui.nextButton };
		stopSelector();
		for (int i = 0; i < buttons.Length; i++) {
			Vector3 button = buttons[i].transform.position;
			// Manhattan distance: a touch at (100,210) is 10 from a button at (100,200), which is
			// within 50; hidden buttons never match.
			if (buttons[i].activeSelf && Mathf.Abs(button.x - touch.x) + Mathf.Abs(button.y - touch.y) < 50f) {
				GUIMenuScript.instance.stateButton = (GUIMenuScript.StateButton)(i + 1);
			}
		}
	}

	public void stopSelector() {
		GUIMenuScript.instance.stateButton = GUIMenuScript.StateButton.READY;
	}

	public void randomizeCamera() {
		// Integer Range excludes 4, giving 0, 90, 180 or 270 degrees.
		Camera.main.transform.eulerAngles = new Vector3(0f, 0f, Random.Range(0, 4) * 90f);
	}
}
