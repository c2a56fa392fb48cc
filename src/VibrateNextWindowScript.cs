/*
 * Only publishes its instance in Awake; other scripts switch its enabled flag.
 */
using UnityEngine;

public class VibrateNextWindowScript : MonoBehaviour {
	public static VibrateNextWindowScript instance { get; private set; }

	void Awake() {
		instance = this;
	}
}
