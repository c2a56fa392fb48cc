/*
 * Plays the screen-change sound and mutes or unmutes all audio through the global listener volume;
 * Awake publishes the instance.
 */
using UnityEngine;

public class Audio : MonoBehaviour {
	public static Audio instance { get; private set; }
	public AudioSource changeScreen;

	void Awake() {
		instance = this;
	}

	public void PlayChangeScreen() {
		changeScreen.Play();
	}

	public void VolumeOn() {
		AudioListener.volume = 1f;
	}

	public void VolumeOff() {
		AudioListener.volume = 0f;
	}
}
