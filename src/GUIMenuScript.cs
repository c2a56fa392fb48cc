/*
 * Menu input loop: while any finger touches the screen it drags the selector, and when the first
 * touch ends it acts on whichever button stateButton names, then stops the selector.
 */
using UnityEngine;

public class GUIMenuScript : MonoBehaviour {
	public static GUIMenuScript instance { get; private set; }		
	public Texture tileTexClosed, tileTexOpened;
	public StateButton stateButton;
	public enum StateButton { READY, PLAY, RESTART, SOUND, NEXT };
	
	#region Initialization
	void Awake() {
    	instance = this;
    }
	#endregion
	
	void Update() {		
		if (Input.touchCount > 0) {
			SelectorScript.instance.moveSelector();
			// Only touch 0 is checked for release, so touchUp runs once, on the frame that touch
			// ends.
			if (Input.GetTouch(0).phase == TouchPhase.Ended) {
				touchUp();
			}
		}
	}
		
	public void touchUp() {
		switch (stateButton) {			
			case StateButton.READY:
				break;
			case StateButton.PLAY:				
				GUIMainScript.instance.changeScreenFromMenuToGame();
				break;
			case StateButton.RESTART:
				GUIMainScript.instance.changeScreenFromMenuToChooseLevel();
				break;
			case StateButton.SOUND:
				GUIMainScript.instance.MusicPress();
				break;			
			case StateButton.NEXT:
				GUIMainScript.instance.changeScreenFromNextToChooseLevel();
				break;
			default:
				break;
		}
		// Runs for every state, READY included, so each release ends the selection.
		SelectorScript.instance.stopSelector();
	}
}
