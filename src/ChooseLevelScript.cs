/*
 * Tracks the level chooser's current page and can jump to the page holding the opened level.
 */
using UnityEngine;

public class ChooseLevelScript : MonoBehaviour {
	public static ChooseLevelScript instance { get; private set; }
	public int levelsOnPage, page;

	void Awake() {
		instance = this;
	}

	public void RewindToOpenedLevelPage() {
		// Integer division: level 31 with 12 levels per page gives page 2.
		page = MainGameScript.instance.level / levelsOnPage;
	}
}
