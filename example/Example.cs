// The engine's part, done by hand: lays out the scene that the scripts expect, calls every
// object's Start, then turns each line read into one frame:
//   touch began|moved|ended|canceled X Y [FINGER]
//                                 one finger (0 if not given) at pixel (X, Y)
//   click X Y                     the mouse pressed at (X, Y)
//   event OBJECT METHOD [N]       an animation event sent to OBJECT
// Screen 1000 x 600, camera at the origin, orthographicSize 3: pixel (X, Y) is world (X/100 - 5, Y/100 - 3).
using System;
using System.Linq;
using UnityEngine;

public static class Example {

	public static void Main () {
		BuildScene();
		string line;
		while ((line = Console.ReadLine()) != null)
			RunLine(line);
	}

	/// <summary>
	/// Clears GameObject.all first, so each call, one per test Play, starts a new scene instead of
	/// adding to the last one; Start is sent only at the end, once every object below is in the
	/// list.
	/// </summary>
	public static void BuildScene () {
		GameObject.all.Clear();
		Screen.width = 1000;
		Screen.height = 600;
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		Camera.main.orthographicSize = 3;

		// Make leaves each transform at the origin and puts the place in the collider's offset:
		// the bass box, centre (-3, 0) and size 2, covers x -4 to -2 and y -1 to 1, which is
		// pixels 100 to 300 across and 200 to 400 up.
		GameObject bass = Make("bass_drum", -3, 0, 2, 2);
		bass.AddComponent<Kick>().clip = Clip("kick");
		bass.AddComponent<Bass>();
		bass.AddComponent<click_bass>();
		bass.AddComponent<AudioSource>().clip = Clip("kick");
		bass.AddComponent<Animator>();
		GameObject snare = Make("snare", 0, 0, 2, 2);
		snare.AddComponent<Snare>().clip = Clip("snare");
		snare.AddComponent<ClickSnare>();
		snare.AddComponent<AudioSource>();
		snare.AddComponent<Animator>();
		GameObject hiHat = Make("hi_hat", 3, 0, 2, 2);
		hiHat.AddComponent<HiHat>().clip = Clip("hi-hat");
		hiHat.AddComponent<Click_hihate>();
		hiHat.AddComponent<AudioSource>();
		hiHat.AddComponent<Animator>();
		GameObject share = Make("share", 4.5f, 2.6f, 0.6f, 0.6f);
		share.AddComponent<Share>();
		share.AddComponent<AudioSource>().clip = Clip("share");

		GameObject metronome = new GameObject("metronome");
		Sound sound = metronome.AddComponent<Sound>();
		sound.All_audio = new[] { metronome.AddComponent<AudioSource>() };
		sound.audio_clips = new[] { Clip("click") };
		GameObject testAnim1 = new GameObject("TestAnim1");
		testAnim1.AddComponent<TestAnim1>();
		testAnim1.AddComponent<Animator>();
		GameObject testAnim2 = new GameObject("TestAnim2");
		testAnim2.AddComponent<TestAnim2>();
		testAnim2.AddComponent<Animator>();
		GameObject rhythms = new GameObject("rhythms");
		rhythms.AddComponent<Sounds1>().clips = Enumerable.Range(1, 4).Select(i => Clip("rhythm " + i)).ToArray();
		rhythms.AddComponent<AudioSource>();
		rhythms.AddComponent<Animator>();

		GameObject menu = new GameObject("menu");
		menu.AddComponent<MenuScript>().cam = Camera.main;
		menu.AddComponent<Animator>();
		string[] menuButtons = { "menu off", "1", "2", "3", "4", "5" };
		// The six menu boxes form one column at x -4.6, each 0.6 lower than the last: "menu off"
		// at y 2.6 (pixel 560), "1" at 2.0, "2" at 1.4 (pixel 440), and so on down to "5" at -0.4
		// (pixel 260).
		for (int i = 0; i < menuButtons.Length; i++)
			Make(menuButtons[i], -4.6f, 2.6f - 0.6f * i, 0.6f, 0.6f);

		Tempo tempo = Make("Tempo", 3.13f, -2.42f, 3, 0.4f).AddComponent<Tempo>();
		tempo.Sprite_Tempo = Enumerable.Range(0, 5).Select(i => new Sprite { name = "tempo " + i }).ToArray();
		tempo.polzunok = new GameObject("polzunok");
		tempo.temp = new GameObject("temp");
		tempo.temp.AddComponent<SpriteRenderer>();

		new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
		new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
		GameObject showBanner = Make("show banner", -2, 2.6f, 0.6f, 0.6f);
		showBanner.AddComponent<clickToShowBanner>();
		showBanner.AddComponent<GUIText>();
		Make("hide banner", -1, 2.6f, 0.6f, 0.6f).AddComponent<clickToHideBanner>();
		Make("margins", 0, 2.6f, 0.6f, 0.6f).AddComponent<clickToShowMargin>();
		Make("margins and align", 1, 2.6f, 0.6f, 0.6f).AddComponent<clickToShowMarginAndThenAlign>();
		Make("rules", 2, 2.6f, 0.6f, 0.6f).AddComponent<clickToShowRules>();
		Make("interstitial", 3, 2.6f, 0.6f, 0.6f).AddComponent<clicktoloadinterstitial>();

		SendToAll("Start");
	}

	public static void RunLine (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if ((words.Length == 4 || words.Length == 5) && words[0] == "touch") {
			// Parsing ignores case, so "began" gives TouchPhase.Began; a phase word outside the
			// enum, or a number that does not parse, throws instead of being skipped.
			TouchPhase phase = Enum.Parse<TouchPhase>(words[1], true);
			int finger = words.Length == 5 ? int.Parse(words[4]) : 0;
			// The touch exists for this one Update and is cleared after it, so every line is a
			// separate frame, and a held finger needs a moved or ended line of its own.
			Input.touches = new[] { new Touch { position = Pixel(words[2], words[3]), phase = phase, fingerId = finger } };
			SendToAll("Update");
			Input.touches = new Touch[0];
		} else if (words.Length == 3 && words[0] == "click") {
			Input.mousePosition = Pixel(words[1], words[2]);
			Input.mouseDown = true;
			SendToAll("Update");
			Input.mouseDown = false;
			// After the Update frame the click is also cast into the scene: pixel (200, 300) gives
			// viewport (0.2, 0.5) and world ((0.2 - 0.5) times 10, 0) = (-3, 0), inside the bass
			// box, which then gets OnMouseDown.
			RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			if (hit.collider != null)
				hit.collider.gameObject.SendMessage("OnMouseDown");
		} else if (words.Length >= 3 && words[0] == "event") {
			// An unknown object name gives null from Find and so throws; the optional number
			// reaches only a method that takes a parameter, and such a method gets null when no
			// number is given.
			GameObject.Find(words[1]).SendMessage(words[2], words.Length > 3 ? int.Parse(words[3]) : null);
		}
	}

	static GameObject Make (string name, float x, float y, float width, float height) {
		BoxCollider2D collider = new GameObject(name).AddComponent<BoxCollider2D>();
		collider.offset = new Vector2(x, y);
		collider.size = new Vector2(width, height);
		return collider.gameObject;
	}

	static AudioClip Clip (string name) {
		return new AudioClip { name = name };
	}

	static Vector2 Pixel (string x, string y) {
		return new Vector2(float.Parse(x), float.Parse(y));
	}

	/// <summary>
	/// The list is copied first, so objects made while the message runs do not change the loop and
	/// do not get this message.
	/// </summary>
	static void SendToAll (string methodName) {
		foreach (GameObject gameObject in GameObject.all.ToList())
			gameObject.SendMessage(methodName);
	}
}
