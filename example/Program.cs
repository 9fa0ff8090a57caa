/*
 * Builds a scene of spinner, button and drums, links the button to the spinner, and sends Awake
 * and then Start. Main sends each input line as a message, follows it with Update, and prints the
 * button's colour and scale, the spinner's angles and the shared spinning flag.
 */
using UnityEngine;

/// <summary>
/// Does the engine's part: builds the scene and sends it messages.
/// </summary>
public class Program {
	public static GameObject[] Build () {
		var spinner = new GameObject();
		spinner.AddComponent<SpinnerScript>();
		var button = new GameObject();
		button.AddComponent<Renderer>();
		button.AddComponent<AudioSource>().clip = new AudioClip { name = "click" };
		button.AddComponent<ButtonEventSpinner>().spinnerscript = spinner;
		var drums = new GameObject();
		drums.AddComponent<AudioSource>();
		drums.AddComponent<ButtonManagerScript>().audioClips =
			Enumerable.Range(0, 11).Select(i => new AudioClip { name = "drum " + i }).ToArray();
		// Main and the tests index this order: spinner, then button, then drums.
		GameObject[] scene = { spinner, button, drums };
		Send(scene, "Awake");
		Send(scene, "Start");
		return scene;
	}

	public static void Send (GameObject[] scene, string message) {
		foreach (var gameObject in scene)
			gameObject.SendMessage(message);
	}

	static void Main () {
		var scene = Build();
		while (Console.ReadLine() is string line) {
			Send(scene, line);
			Send(scene, "Update");
			Console.WriteLine($"{scene[1].GetComponent<Renderer>().material.color} {scene[1].transform.localScale}"
				+ $" {scene[0].transform.eulerAngles} {SpinnerScript.spinning}");
		}
	}
}
