// The start: an example program that does the host's part. It registers the two scenes that the
// scripts load, built in code from the classes of src/ with their fields set as a scene file sets
// them, loads "Menu", and runs frames on the engine stand-in, driven by commands read from
// standard input, one a line. It prints what the engine and the stand-ins log.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
	static int row;

	static GameObject Make(string name, float x, float y, float z, GameObject parent = null)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		go.transform.parent = parent?.transform;
		return go;
	}

	/// <summary>An object with a collider box.</summary>
	static GameObject Box(string name, float x, float y, float z, bool trigger = false, GameObject parent = null)
	{
		var go = Make(name, x, y, z, parent);
		go.AddComponent<Collider>().isTrigger = trigger;
		return go;
	}

	/// <summary>Adds the game's class by its name and sets its public fields by name.</summary>
	static Component Add(GameObject go, string type, params object[] fields)
	{
		var c = go.AddComponent(typeof(menu).Assembly.GetType(type, true));
		for (int i = 0; i < fields.Length; i += 2) c.GetType().GetField((string)fields[i]).SetValue(c, fields[i + 1]);
		return c;
	}

	/// <summary>A trigger of the row at height 100, out of everything's way, whose one GameObject field is the target.</summary>
	static void Trigger(string type, GameObject target)
	{
		if (type == null) return;
		var c = Add(Box(type, 10 * row++, 100, 0, true), type);
		c.GetType().GetFields().Single(f => f.FieldType == typeof(GameObject)).SetValue(c, target);
	}

	static AudioSource Audio(GameObject go, bool playing)
	{
		var a = go.AddComponent<AudioSource>();
		a.clip = new AudioClip { name = go.name };
		if (playing) a.Play();
		return a;
	}

	static Texture Tex(string name, int width = 0, int height = 0) => new Texture { name = name, width = width, height = height };
	static GUIStyle Style(string name) => new GUIStyle { name = name };
	static object[] PausePanel => new object[] { "gp_tex", Tex("gp_tex", 929, 498), "resume", Style("resume"), "menu_btn", Style("menu_btn") };

	static void Menu()
	{
		var m = Make("menu", 0, 0, 0);
		Add(m, "menu", "patti", Tex("patti"), "loading_", Style("loading_"), "play_btn", Style("play_btn"), "mgames", Style("mgames"));
		Add(m, "AdmobBanner");
		Add(m, "AdmobInterstitial");
	}

	static void Ride()
	{
		row = 0;
		var player = Box("Player", 0, 0, 0);
		player.tag = "Player";
		Add(player, "Player_Movement");
		foreach (var tyre in new[] { "front_tyre", "back_tyre" }) Add(Make(tyre, 0, -0.5f, 0, player), "Tyre_Rotation", "speed", 200f);
		var rod1 = Make("rod1", 0, -1, 0);
		var rod2 = Make("rod2", 0, -1, 2067.6f);
		Add(player, "chachu", "rod1", rod1, "rod2", rod2);
		Box("titu1", 0, 0, 300, true);
		Box("titu2", 0, 0, 600, true);

		var sprite = Make("Music_Sprite", 0, -500, 0);
		sprite.AddComponent<SpriteRenderer>();
		Add(sprite, "Music_Sprite", "Sprite_ON", new Sprite { name = "music_on" }, "Sprite_OFF", new Sprite { name = "music_off" });
		var music = Make("Music", 0, -500, 0);
		Audio(music, true).loop = true;
		Add(music, "Music_Toggle", "Music_Sprate", sprite);
		Add(music, "Music_ON_OFF_Sprite", "Music_Sprate", sprite);
		Add(music, "Music_button", "Music", Style("Music"), "Music_Hover", Style("Music_Hover"), "Music_ON_OFF", music);
		Add(music, "PlayerPref_MusicGUI", "Mus_Object", music);

		var simple = Make("simple_mode", 0, 0, 0);
		var camera = Make("Camera", 0, 5, -10, simple);
		Add(camera, "PauseWithoutGyroM", PausePanel);
		Add(camera, "Drag_Rotation");
		Add(camera, "Help_Screen_Simple_Mode", "help_screen", Tex("help_screen"));
		Add(camera, "SmoothFollow2D", "target", player.transform);
		var vr = Make("vr_mode", 0, 0, 0, player);
		vr.SetActive(false);
		var vrCamera = Make("VR_Camera", 0, 2, 0, vr);
		Add(vrCamera, "camera_cast", "Music", music);
		Add(vrCamera, "PauseGyroAutoD", PausePanel.Concat(new object[] { "inter1", Make("inter1", 0, 2, 1, vrCamera),
			"inter2", Make("inter2", 0, 2, 1, vrCamera), "inter3", Make("inter3", 0, 2, 1, vrCamera) }).ToArray());
		Add(vrCamera, "Gyro_Rotation");
		Box("Paon", 0, -2, 4, false, player);
		Box("Music_Icon", 3, 4, 4, false, player).tag = "Music";
		Add(Make("Switcher", 0, -500, 0), "Switcher", "simple_mode", simple, "vr_mode", vr);
		Add(Make("body", 0, 1.3f, 0.2f), "height_factor", "banda", vrCamera, "cameras", vrCamera);

		var horn = Make("Horn", 0, -500, 0);
		Audio(horn, false);
		Add(horn, "Horn_Sound");
		var stairing = Make("stairing", 0, 1, 1, player);
		Add(stairing, "Stairing_Rotation");
		foreach (var turn in new[] { "Left_Turn_Long_SM", "Left_Turn_Short_SM", "Right_Turn_Long_SM", "Right_Turn_Short_SM" }) Trigger(turn, stairing);
		var sea = Make("Sea", 0, -500, 0);
		Audio(sea, true).loop = true;
		Add(sea, "Sea_Sound");
		var tunnel = Make("Tunnel", 0, -500, 0);
		Audio(tunnel, false);
		Add(tunnel, "Tunnel_Sound");
		Add(Box("Sea_Sound_OFF", 10 * row++, 100, 0, true), "Sea_Sound_OFF", "Sea_Sound", sea, "Tunnel_Sound", tunnel);

		// Each car is made in a row below the ride, apart from the Player and the other cars; its
		// Resposition class puts it at its start pose on the first Update, one of Movement_Car1..4
		// drives it, and its start and reset triggers stand in the row.
		var cars = Enumerable.Range(3, 17).Select(n => ($"Car{n}", n == 4 ? "Car4_Enable" : $"Car_{n}_Enable", $"Car_{n}_Reposition", $"Resposition_Car{n}"))
			.Concat(new[] { "Armor1", "Armor2", "Lolvo1" }.Select(a => (a, $"{a}_Enable", $"{a}_Reposition", $"Resposition_{a}")))
			.Concat(Enumerable.Range(1, 4).Select(n => ($"Indi_Car{n}", $"Indi_Car_{n}_Enable", $"Indi_Car_{n}_Reposition", $"Indi_Resposition_Car{n}")))
			.Concat(new[] { 2, 3 }.Select(n => ($"Car_0{n}", (string)null, $"Reposition_Car0{n}", $"Resposition_Car_0{n}")));
		int i = 0;
		foreach (var (name, start, reset, pose) in cars)
		{
			int kind = (i + 1) % 4 + 1;
			var car = Box(name, 10 * i, -200, 0, i < 4);
			GameObject left = Make("left_tyre", 0, 0, 0, car), right = Make("right_tyre", 0, 0, 0, car);
			if (name == "Lolvo1") foreach (var tyre in new[] { left, right }) Add(tyre, "Tyre_RotationLolvo", "speed", 200f);
			Add(car, $"Movement_Car{kind}", "speed", 5f, "left_tyre", left, "right_tyre", right,
				"indicator", Make("indicator", 0, 0, 0, car), "Player", player, "anim", car.AddComponent<Animator>());
			if (i < 4) Add(car, $"Collision_Effect{kind}", "Player", player, "Horn", horn);
			Add(car, pose);
			car.SendMessage("Reposition");
			Trigger(start, car);
			Trigger(reset, car);
			i++;
		}

		Add(Make("Dino_Enable", 0, -500, 0), "GameObject_Enable", Enumerable.Range(1, 23).SelectMany(n =>
		{
			var dino = Make($"Dino{n}", 10 * n, -100, 0);
			dino.SetActive(false);
			Add(dino, "move_dino_seedha");
			return new object[] { $"game{n}", dino };
		}).ToArray());
	}

	static void Main()
	{
		Host.Scenes["Menu"] = Menu;
		Host.Scenes["Dino_Jungle_patch3"] = Ride;
		Host.Load("Menu");
		for (int printed = 0; ; )
		{
			foreach (var entry in Host.Log.Skip(printed)) Console.WriteLine(entry);
			printed = Host.Log.Count;
			string line = Host.Quit ? null : Console.ReadLine();
			if (line == null) break;
			var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				if (w.Length > 0) Command(w);
			}
			catch (Exception e)
			{
				Console.WriteLine($"{line}: {e.Message}");
			}
		}
	}

	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	static GameObject Find(string name) => Host.Find(name) ?? throw new ArgumentException("no object " + name);

	static void Command(string[] w)
	{
		switch (w[0])
		{
			case "wait":
				Host.Run(Number(w[1]));
				break;
			case "key":
				Host.Keys.Add(Enum.Parse<KeyCode>(w[1]));
				Host.Frame();
				break;
			case "click":
				Host.Click = new Vector2(Number(w[1]), Number(w[2]));
				Host.Frame();
				break;
			case "pref":
				// "Ads" is set by a purchase, which is not part of this code.
				if (w[1] == "Ads") throw new ArgumentException("\"Ads\" is set only by a purchase");
				PlayerPrefs.SetInt(w[1], int.Parse(w[2]));
				break;
			case "put":
				Find(w[1]).transform.position = Find(w[2]).transform.position;
				break;
			case "look":
				// The device turns, so that the VR camera, following its gyroscope, faces the object.
				var d = Find(w[1]).transform.position - Find("VR_Camera").transform.position;
				Input.gyro.attitude = Quaternion.Euler(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * 180 / MathF.PI, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0);
				break;
			case "show" when w[1] == "gui":
				foreach (var drawn in Host.Drawn) Console.WriteLine(drawn);
				break;
			case "show":
				var go = Find(w[1]);
				var audio = go.GetComponent<AudioSource>();
				Console.WriteLine($"{go.name}: active {go.activeSelf}, position {go.transform.position}, eulerAngles {go.transform.eulerAngles}"
					+ (audio == null ? "" : $", audio {(audio.isPlaying ? "playing" : "stopped")}{(audio.loop ? " looping" : "")}{(AudioListener.pause ? " (paused)" : "")}")
					+ (go.GetComponent<Animator>() is Animator a ? $", animator ({a})" : "")
					+ (go.GetComponent<SpriteRenderer>() is SpriteRenderer r ? $", sprite {r.sprite?.name}" : ""));
				break;
			case "load":
				Application.LoadLevel(w[1]);
				Host.Frame();
				break;
			default:
				throw new ArgumentException("unknown command");
		}
	}
}
