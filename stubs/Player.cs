// Stand-in for Unity's player: builds the two scenes in code and plays one frame per typed line.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Player {
	static string level;
	static Text text;
	static MainScript main;
	static PlayerScript ball;

	static void Main () {
		for (var line = ""; line != null; line = Console.ReadLine ()) {
			Input.words = line.Split (' ');
			Send ("Update");
			// Triggers fire for the last scene object whose tag is among the typed words, not from
			// physics contacts as in Unity.
			var trigger = GameObject.scene.LastOrDefault (item => Input.words.Contains (item.tag));
			if (trigger != null)
				ball.gameObject.SendMessage ("OnTriggerEnter", trigger.GetComponent<Collider> ());
			if (level != Application.loadedLevelName)
				Load ();
			Print ();
		}
	}

	static void Load () {
		level = Application.loadedLevelName;
		GameObject.scene.Clear ();
		if (level == "MenuScene") {
			var menu = new GameObject ().AddComponent<MenuScript> ();
			text = (menu.highScore = new GameObject ()).AddComponent<Text> ();
		} else {
			main = new GameObject ().AddComponent<MainScript> ();
			text = main.text = new GameObject ().AddComponent<Text> ();
			main.startCube = new GameObject ();
			main.cube = new GameObject ();
			new GameObject { tag = "Collider" }.AddComponent<Collider> ().transform.parent = main.cube.transform;
			(main.deathPlane = new GameObject { tag = "GameController" }).AddComponent<Collider> ();
			ball = new GameObject ().AddComponent<PlayerScript> ();
			ball.gameObject.AddComponent<Rigidbody> ();
			ball.mainScript = main;
			ball.camera = new GameObject ();
		}
		Send ("Start");
	}

	static void Send (string name) => GameObject.scene.ToList ().ForEach (item => item.SendMessage (name));

	static void Print () => Console.WriteLine (level + ": " + text.text + (level == "MainScene" ? $" {ball.r.velocity} {main.deathPlane.transform.position}" : ""));
}
