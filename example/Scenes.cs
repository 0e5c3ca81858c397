// The scenes of the build, which the engine would load from scene files, built here in code for the
// engine stand-in: "Menu" and the levels "1", "2" and "3", which share one layout.
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Engine.scenes["Menu"] = Menu;
		foreach (string level in new[] { "1", "2", "3" })
			Engine.scenes[level] = Level;
	}

	/// <summary>An object with a box collider centred at x, y, z.</summary>
	static GameObject Box(string name, float x, float y, float z, float width, float height, float depth, bool trigger = false)
	{
		var box = new GameObject(name);
		box.transform.position = new Vector3(x, y, z);
		var collider = box.AddComponent<BoxCollider>();
		collider.size = new Vector3(width, height, depth);
		collider.isTrigger = trigger;
		return box;
	}

	static GameObject Part(string name, GameObject parent, float x, float y, float z)
	{
		var part = new GameObject(name);
		part.transform.parent = parent.transform;
		part.transform.localPosition = new Vector3(x, y, z);
		return part;
	}

	/// <summary>
	/// kamera1 looks along z from the origin, kamera2 from x 10000; one unit is one pixel. The buttons lie right
	/// of the ad banner (x 0 to 720) and left of its close button (x 1160 to 1280), 10 ahead, the locks 5 ahead.
	/// </summary>
	static void Menu()
	{
		var kamera1 = new GameObject("kamera1").AddComponent<Camera>();
		var kamera2 = new GameObject("kamera2").AddComponent<Camera>();
		kamera2.transform.position = new Vector3(10000f, 0f, 0f);
		kamera2.active = false;
		var menu = new GameObject("Menu");
		var script = menu.AddComponent<menuscript>();
		script.kamera1 = kamera1;
		script.kamera2 = kamera2;
		script.reklam = new Texture("reklam");
		script.carpi = new Texture("carpi");
		menu.AddComponent<kilitayari>();
		Box("41", 940, 610, 10, 360, 100, 1);
		Box("42", 940, 470, 10, 360, 100, 1);
		Box("45", 940, 330, 10, 360, 100, 1);
		Box("46", 940, 190, 10, 360, 100, 1);
		Box("43", 10940, 610, 10, 360, 100, 1);
		for (int level = 1; level <= 3; level++)
		{
			Box(level.ToString(), 10695 + 120 * level, 400, 10, 110, 100, 1);
			if (level >= 2)
				Box("k" + level, 10695 + 120 * level, 400, 5, 110, 100, 1);
		}
	}

	/// <summary>
	/// Three cars side by side, 8 apart, facing z; each one's spot lies 14 straight ahead, marked by four trigger
	/// sensors just inside the corners of a car parked there. A crash wall lies behind them and a barrier aside.
	/// </summary>
	static void Level()
	{
		var control = new GameObject("Control");
		var script = control.AddComponent<hareket1>();
		var named = new Dictionary<string, GameObject>();
		for (int car = 1; car <= 3; car++)
		{
			float x = 8 * (car - 1);
			var body = named["car" + car] = Box("car" + car, x, 0, 0, 2, 1, 4);
			body.AddComponent<AudioSource>();
			GameObject Named(string part, float px, float py, float pz) => named[part + car] = Part(part + car, body, px, py, pz);
			Named("sagonteker", 0.9f, 0, 1.3f);
			Named("solonteker", -0.9f, 0, 1.3f);
			Named("sagarkateker", 0.9f, 0, -1.3f);
			Named("solarkateker", -0.9f, 0, -1.3f);
			Named("silindir", 0, 0, -1.3f);
			Named("cameraon", 0, 1, 2.5f).AddComponent<Camera>().active = false;
			Named("cameraarka", 0, 3, -8).AddComponent<Camera>().active = car == 1;
			var top = Named("cameraust", 0, 20, 0);
			top.transform.localEulerAngles = new Vector3(90f, 0f, 0f);
			top.AddComponent<Camera>().active = false;
			for (int i = 1; i <= 4; i++)
				Box($"parkcubuklari{car}x{i}", x + (i % 2 == 1 ? -0.7f : 0.7f), 0, i <= 2 ? 15.7f : 12.3f, 0.4f, 1, 0.4f, true)
					.AddComponent(typeof(hareket1).Assembly.GetType($"parkcubuklari{car}x{i}"));
		}
		named["car1"].audio.Play();
		foreach (var field in typeof(hareket1).GetFields())
		{
			if (field.FieldType == typeof(Texture))
				field.SetValue(script, new Texture(field.Name));
			else if (field.FieldType == typeof(GUISkin))
				field.SetValue(script, new GUISkin(field.Name));
			else if (field.FieldType == typeof(GameObject))
				field.SetValue(script, named[field.Name]);
			else if (field.FieldType == typeof(Camera))
				field.SetValue(script, named[field.Name].GetComponent(typeof(Camera)));
		}
		var countdown = new GameObject("countdown") { tag = "Finish" };
		countdown.AddComponent<GUIText>().text = "60";
		Box("wall", 8, 0, -6, 30, 1, 1, true).AddComponent<kaza>();
		var post = new GameObject("barrier post");
		post.transform.position = new Vector3(30f, 0f, 20f);
		var barrier = Part("barrier", post, 2, 1, 0).AddComponent<sarisiyahhareket>();
		barrier.cisim = Part("barrier hinge", post, 0, 1, 0);
		barrier.anacisim = post;
		barrier.saniye = 30;
	}
}
