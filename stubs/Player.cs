// Stand-in for the Unity player: lays the scene out and runs frames from typed lines.
using System;
using System.Linq;
using UnityEngine;

public static class Player {
	static GameObject[] buttons;

	public static void Main(string[] args) {
		foreach (string[] pref in args.Select(arg => arg.Split('='))) {
			PlayerPrefs.SetInt(pref[0], int.Parse(pref[1]));
		}
		Build();
		// Frames advance once per typed line rather than on a clock, as Unity's player does.
		for (string line = ""; line != null && Application.isPlaying; line = Console.ReadLine()) {
			Console.WriteLine(Step(line));
		}
	}

	public static void Build() {
		GameObject.all.Clear();
		GameObject scene = new("scene");
		GUIMainScript gui = scene.AddComponent<GUIMainScript>();
		gui.myAudio = scene.AddComponent<Audio>();
		gui.myAudio.changeScreen = new AudioSource();
		scene.AddComponent<MainGameScript>().levelColors = new[] { new Color(1f, 0f, 0f), new Color(0f, 0f, 1f) };
		scene.AddComponent<GUIMenuScript>();
		new GameObject("selector").AddComponent<SelectorScript>();
		scene.AddComponent<ChooseLevelScript>().levelsOnPage = 12;
		scene.AddComponent<GameInScript>();
		scene.AddComponent<GameOutScript>();
		scene.AddComponent<NextLevelInScript>();
		scene.AddComponent<NextLevelOutScript>();
		scene.AddComponent<ChooseLevelInScript>();
		scene.AddComponent<ChooseLevelOutScript>();
		scene.AddComponent<VibrateNextWindowScript>();
		foreach (MonoBehaviour behaviour in GameObject.all.Skip(4)) {
			behaviour.enabled = false;
		}
		buttons = new[] { "play", "restart", "sound", "next" }.Select((name, i) => new GameObject(name) { activeSelf = i < 3, transform = { position = new Vector3(100f, 100f * (i + 1), 0f) } }).ToArray();
		gui.playButton = buttons[0];
		gui.restartButton = buttons[1];
		gui.soundButton = buttons[2];
		gui.nextButton = buttons[3];
		gui.playButtonTransform = buttons[0].transform;
		gui.soundButtonTransform = buttons[2].transform;
		gui.noizeTransform = new Transform();
		gui.howToTransform = new Transform();
		gui.playButtonScript = buttons[0].AddComponent<ButtonsScript>();
		gui.soundText = new TextMesh();
		gui.soundColor = new[] { new Color(1f, 1f, 1f), new Color(1f, 0f, 0f) };
		// Start is sent once here, only to behaviours live after setup; unlike Unity, a component
		// enabled later never gets Start before its first Update.
		foreach (MonoBehaviour behaviour in Live()) {
			behaviour.SendMessage("Start");
		}
	}

	public static string Step(string line) {
		string[] word = line.Split(' ');
		Input.touches = word.Length < 3 ? new Touch[0] : new[] { new Touch(new Vector2(float.Parse(word[1]), float.Parse(word[2])), word[0] == "release" ? TouchPhase.Ended : TouchPhase.Moved) };
		if (Input.touchCount == 0) {
			GUIMainScript.instance.SendMessage(line);
		}
		foreach (MonoBehaviour behaviour in Live().Where(b => b.enabled)) {
			behaviour.SendMessage("Update");
		}
		return $"{string.Join(" ", Live().Select(b => b.GetType().Name))} | {string.Join(" ", buttons.Where(b => b.activeSelf).Select(b => b.name))} | {GUIMenuScript.instance.stateButton} | {GUIMainScript.instance.soundText.text} | page {ChooseLevelScript.instance.page}";
	}

	static MonoBehaviour[] Live() => GameObject.all.Where(b => b.enabled && b.gameObject.activeSelf).ToArray();
}
