// Example host: builds a scene from the scripts and runs its frames, as the engine would.
using System;
using UnityEngine;

public static class Example {
	/// <summary>
	/// Places the object at (0, 0, z), so distances between scene objects come from z alone;
	/// Physics.Raycast leaves out inactive objects.
	/// </summary>
	public static GameObject Make(string name, float z = 0, bool active = true) {
		GameObject obj = new(name);
		obj.transform.position = new(0, 0, z);
		obj.SetActive(active);
		return obj;
	}

	static void Main() {
		GameObject menu = Make("Menu"), truck = Make("Truck"), door = Make("Door"), hud = Make("HUD"), logo = Make("Logo"), failed = Make("FailedPanel", 0, false);
		MenuScript menuScript = menu.AddComponent<MenuScript>();
		menuScript.uipanel = Make("uipanel");
		menuScript.Levels = Make("Levels", 0, false);
		menuScript.LevelsCam = Make("LevelsCam", 0, false);

		Animation gate = door.AddComponent<Animation>();
		gate.enabled = false;
		truck.AddComponent<RayTruckFront>().door = door;
		truck.AddComponent<RayTruckBack>();
		truck.AddComponent<skidMarks>();
		// Each Collider joins the static raycast list as a sphere of radius 0.5, so these markers'
		// near surfaces sit at z 9.5, 19.5 and 31.5.
		Make("GatePointCol", 10).AddComponent<Collider>();
		Make("RayColbck", 20).AddComponent<Collider>();
		Make("RayColfrnt", 32).AddComponent<Collider>();
		GameObject road = Make("Road", -100);
		road.tag = "Road";

		timerscript timer = hud.AddComponent<timerscript>();
		timer.timetext = hud.AddComponent<TextMesh>();
		// The loop below runs 8 frames of 0.5 s, 4 s in all, twice this starting time.
		timer.time = 2f;
		hud.AddComponent<GAMEStates>().failedPanel = failed;
		UISprite sprite = logo.AddComponent<UISprite>();
		logo.AddComponent<pingpong>().temp = sprite;

		// Door and the markers get no Start or Update, and SendMessage skips components with no
		// method of that name.
		GameObject[] scene = { menu, truck, hud, logo };
		foreach (GameObject obj in scene)
			obj.SendMessage("Start");
		menuScript.Play();
		Console.WriteLine($"uipanel {menuScript.uipanel.activeSelf}, Levels {menuScript.Levels.activeSelf}, LevelsCam {menuScript.LevelsCam.activeSelf}");
		menuScript.More();
		menuScript.Rate();
		// The Collider made here also joins the raycast list, at z -100, behind every position the
		// truck takes.
		truck.SendMessage("OnCollisionEnter", new Collision { collider = road.AddComponent<Collider>() });

		Time.deltaTime = 0.5f;
		for (int z = 0; z < 32; z += 4) {
			// The truck is moved before the Update messages, so each frame runs at the new z: 0, 4
			// and so on up to 28.
			truck.transform.position = new(0, 0, z);
			foreach (GameObject obj in scene)
				obj.SendMessage("Update");
			Console.WriteLine($"truck at {z}: gate open {gate.enabled}, isFront {RayTruckFront.isFront}, isBack {RayTruckBack.isBack}; "
				+ $"timer {timer.timetext.text}, failed {failed.activeSelf}; alpha {sprite.color.a:0.00}");
		}
		Input.pressedKey = KeyCode.Escape;
		menu.SendMessage("Update");
	}
}
