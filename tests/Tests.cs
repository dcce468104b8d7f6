/*
 * xUnit tests build small scenes with the host's Make, drive the scripts through SendMessage as
 * the engine would, and check console output, object activity and static fields. xUnit makes a new
 * instance for each test, so the constructor's StringWriter holds only that test's output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Example;

// One class: the tests share static flags.
public class Tests {
	readonly StringWriter output = new();

	public Tests() => Console.SetOut(output);

	static void UpdateAt(GameObject truck, float z) {
		truck.transform.position = new(0, 0, z);
		truck.SendMessage("Update");
	}

	[Fact]
	public void Menu() {
		GameObject menu = Make("Menu");
		MenuScript script = menu.AddComponent<MenuScript>();
		script.uipanel = Make("uipanel");
		script.Levels = Make("Levels", 0, false);
		script.LevelsCam = Make("LevelsCam", 0, false);
		foreach (string message in new[] { "Start", "Update", "Exit", "More", "Rate" })
			menu.SendMessage(message);
		Input.pressedKey = KeyCode.Escape;
		menu.SendMessage("Update");
		// The pattern fixes the order of all seven lines, and \\? matches a literal question mark
		// in each store link.
		Assert.Matches("^Chartboost.cacheInterstitial Default\nChartboost.showInterstitial Default\nChartboost.cacheMoreApps Default\nApplication.Quit\n"
			+ "Application.OpenURL market://search\\?\\S+\nApplication.OpenURL market://details\\?\\S+\nApplication.Quit\n$", output.ToString());
		script.Play();
		Assert.True(!script.uipanel.activeSelf && script.Levels.activeSelf && script.LevelsCam.activeSelf);
	}

	[Fact]
	public void Sensors() {
		GameObject truck = Make("Truck"), door = Make("Door");
		door.AddComponent<Animation>().enabled = false;
		truck.AddComponent<RayTruckFront>().door = door;
		truck.AddComponent<RayTruckBack>();
		// Physics.colliders is static and keeps every collider from any test, so these markers sit
		// near z 1000. With the truck at 1000, the gate sphere's surface is 2.5 ahead and the back
		// marker's is 4.6 behind.
		Make("RayColbck", 994.9f).AddComponent<Collider>();
		Make("GatePointCol", 1003).AddComponent<Collider>();
		Make("RayColfrnt", 1013).AddComponent<Collider>();
		truck.SendMessage("Start");
		UpdateAt(truck, 1000);
		Assert.False(RayTruckBack.isBack);
		Assert.True(door.GetComponent<Animation>().enabled);
		UpdateAt(truck, 999);
		UpdateAt(truck, 1005);
		Assert.True(RayTruckBack.isBack && RayTruckFront.isFront);
	}

	[Fact]
	public void Timer() {
		GameObject hud = Make("HUD"), failed = Make("FailedPanel", 0, false);
		timerscript timer = hud.AddComponent<timerscript>();
		timer.timetext = hud.AddComponent<TextMesh>();
		// The expected text is 02:05:50, which reads as 2 minutes, 5 seconds and 50 hundredths. A
		// deltaTime of 0 makes the first frame last no time.
		timer.time = 125.5f;
		hud.AddComponent<GAMEStates>().failedPanel = failed;
		Time.deltaTime = 0;
		hud.SendMessage("Update");
		Assert.Equal("02:05:50", timer.timetext.text);
		Time.deltaTime = 200;
		GAMEStates.ispauseActive = true;
		hud.SendMessage("Update");
		// The flag is cleared before the assert, so a failure cannot leave the shared flag set for
		// other tests.
		GAMEStates.ispauseActive = false;
		Assert.Equal(125.5f, timer.time);
		hud.SendMessage("Update");
		Assert.True(failed.activeSelf);
	}

	[Fact]
	public void Logo() {
		GameObject logo = Make("Logo");
		UISprite sprite = logo.AddComponent<UISprite>();
		logo.AddComponent<pingpong>().temp = sprite;
		logo.SendMessage("Start");
		Time.deltaTime = 1.5f;
		logo.SendMessage("Update");
		Assert.Equal(0.5f, sprite.color.a);
		logo.SendMessage("Update");
		logo.SendMessage("Update");
		Assert.False(pingpong.isFading);
	}

	[Fact]
	public void RoadContact() {
		// The road is placed at z 2000, away from the Sensors markers, because its Collider joins
		// the shared raycast list.
		GameObject truck = Make("Truck"), road = Make("Road", 2000);
		truck.AddComponent<skidMarks>();
		Collision collision = new() { collider = road.AddComponent<Collider>() };
		truck.SendMessage("OnCollisionEnter", collision);
		road.tag = "Road";
		truck.SendMessage("OnCollisionEnter", collision);
		// Only the contact made after tagging may print, because print writes through Console.
		Assert.Equal("ok\n", output.ToString());
	}
}
