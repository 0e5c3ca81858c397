/*
 * Drives level "1" through the host's text commands and checks what the scene and the last OnGUI
 * show: car positions, engine pitch, active cameras, drawn buttons and labels, the countdown text
 * and the saved progress in PlayerPrefs. Each test class instance loads the level anew, and a wait
 * of N frames is N sixtieths of a second at a timeScale of 1, since Engine.frameTime is 1/60.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// A level (hareket1 and the scripts beside it) on a 1280 x 720 screen: gas at (1200, 90), brake (930, 90), gear (1180, 450),
/// camera (1180, 620), pause (60, 650), cars 1 to 3 at (170, 657), (276, 657), (383, 657); the wheel's centre (180, 180);
/// the end and pause screens' buttons at (640, 540), (640, 360) and (640, 180).
/// </summary>
public class LevelTests : Play
{
	public LevelTests() => Load("1");

	static Transform Car(int car) => Object("car" + car).transform;

	static float Pitch(int car) => Object("car" + car).audio.pitch;

	/// <summary>
	/// The turn applied to the steering wheel drawing; Single fails unless it was drawn exactly
	/// once in the last OnGUI.
	/// </summary>
	static float Wheel() => GUI.drawn.Single(d => d.content == "direksiyon").angle;

	static string Countdown() => ((GUIText)Object("countdown").GetComponent(typeof(GUIText))).text;

	[Fact]
	public void Driving_steering_and_gears()
	{
		// Holding the gas for 30 frames, half a second.
		Run("down 1 1200 90", "wait 30");
		Assert.True(Car(1).position.z > 0.5f && Pitch(1) > 0.2f);
		// Finger 2 drags over the wheel, whose centre is (180, 180); the drawing turns 30 degrees
		// and the front wheel a tenth of that.
		Run("down 2 90 270", "move 2 120 300", "move 2 150 330", "wait 30");
		Assert.Equal(30f, Wheel(), 3);
		Assert.Equal(3f, Object("sagonteker1").transform.localEulerAngles.y, 3);
		Assert.NotEqual(0f, Object("solarkateker1").transform.localEulerAngles.x);
		Assert.True(Car(1).eulerAngles.y > 1f && Car(1).position.x > 0f);
		Run("up 2", "wait 30");
		Assert.True(Wheel() <= 3f);

		// Idle pitch is 0.2 once the car has coasted for 100 frames; the gear tap then makes the
		// gas drive it backwards.
		Run("up 1", "wait 100");
		Assert.Equal(0.2f, Pitch(1), 3);
		float z = Car(1).position.z;
		Run("tap 1180 450", "down 1 1200 90", "wait 30");
		Assert.True(Car(1).position.z < z && Pitch(1) > 0.2f);
	}

	[Fact]
	public void The_camera_button_cycles_front_rear_and_top()
	{
		// The order from the start is rear, front, rear, top.
		Assert.Equal("cameraarka1", Cameras());
		Run("tap 1180 620");
		Assert.Equal("cameraon1", Cameras());
		Run("tap 1180 620");
		Assert.Equal("cameraarka1", Cameras());
		Run("tap 1180 620");
		Assert.Equal("cameraust1", Cameras());
	}

	[Fact]
	public void Car_buttons_switch_the_driven_car()
	{
		Run("tap 276 657", "down 1 1200 90", "wait 30");
		Assert.Equal("cameraarka2", Cameras());
		Assert.True(Object("car2").audio.isPlaying && !Object("car1").audio.isPlaying);
		Assert.True(Car(2).position.z > 0.5f);
		// Car 1, no longer driven, stays at its start z 0.
		Assert.Equal(0f, Car(1).position.z);
	}

	[Fact]
	public void Parking_all_three_cars_completes_the_level_and_unlocks_the_next()
	{
		Park(1);
		Assert.Single(GUI.drawn, d => d.content == "tickicon");
		Park(2);
		Park(3);
		Assert.Contains(GUI.drawn, d => d.kind == "Label" && d.content == "COMPLETED IN 9 SECONDS");
		Assert.True(Drawn("Next Level") && Drawn("Restart Level") && Drawn("Main Menu"));
		Assert.Equal(2, PreviewLabs.PlayerPrefs.GetInt("kacacik"));

		// Main Menu, then button 41 at (940, 610) as kamera1 sees it, then level button 2: 10695 +
		// 120 × 2 = 10935, which is 935 seen from kamera2 at x 10000.
		Run("tap 640 180", "tap 940 610", "tap 935 400");
		Assert.Equal("2", Application.loadedLevelName);
	}

	[Fact]
	public void Reversing_into_the_wall_crashes()
	{
		// Reversing from z 0, car 1 (depth 4) meets the wall trigger at z -6 (depth 1) once its
		// centre passes z -3.5, where the half depths 2 and 0.5 add up to the gap.
		Run("tap 1180 450", "down 1 1200 90", "wait 200");
		Assert.True(Drawn("CRASHED") && Drawn("Restart Level") && Drawn("Main Menu"));
		Run("up 1", "tap 640 540");
		Assert.Equal(0f, Car(1).position.z);
	}

	[Fact]
	public void The_countdown_runs_out()
	{
		// 61 frames pass just over one second, taking the countdown from 60 to 59.
		Run("wait 61");
		Assert.Equal("59", Countdown());
		Run("wait 3600");
		Assert.True(Drawn("Time is Over") && Drawn("Restart Level") && Drawn("Main Menu"));
	}

	[Fact]
	public void Pause_freezes_the_level_until_resumed()
	{
		Run("down 1 1200 90", "wait 30", "tap 60 650");
		float z = Car(1).position.z;
		Run("wait 120");
		Assert.True(Drawn("Resume Game") && Drawn("Restart Game") && Drawn("Main Menu"));
		Assert.Equal(z, Car(1).position.z);
		Assert.Equal("60", Countdown());
		Run("tap 640 540", "wait 60");
		Assert.Equal("59", Countdown());
		Assert.True(Car(1).position.z > z);
	}

	[Fact]
	public void The_barrier_swings_between_0_and_90_degrees_after_its_delay()
	{
		var angles = new List<float>();
		for (int frame = 0; frame < 800; frame++)
		{
			Run("wait 1");
			angles.Add(Object("barrier").transform.localEulerAngles.z);
		}
		// About 2.9 seconds (175 frames) pass before the barrier moves; ToEuler gives angles in
		// [0, 360), so a swing a little below zero reads just under 360, which is why the peak is
		// sought among angles under 180.
		Assert.All(angles.Take(175), a => Assert.Equal(0f, a));
		int top = angles.IndexOf(angles.Where(a => a < 180).Max());
		Assert.InRange(angles[top], 89f, 92f);
		Assert.Contains(angles.Skip(top), a => a < 1f || a > 359f);
	}

	[Fact]
	public void The_wheel_turns_the_same_way_round_in_every_quarter_and_stops_at_one_turn()
	{
		foreach (int way in new[] { 1, -1 })
		{
			// The finger starts 120 above the wheel's centre; each step moves it 10 degrees round,
			// clockwise on screen when way is 1, rounded to whole pixels, so 100 steps go 1000
			// degrees while the wheel must stop at one full turn.
			Run("down 2 180 300");
			float last = Wheel();
			for (int step = 1; step <= 100; step++)
			{
				double a = way * step * 10 * System.Math.PI / 180;
				Run($"move 2 {180 + 120 * System.Math.Sin(a):0} {180 + 120 * System.Math.Cos(a):0}");
				Assert.True(way * Wheel() >= way * last, $"step {step}: {last} to {Wheel()}");
				last = Wheel();
			}
			Assert.Equal(way * 360f, last);
			Run("up 2", "wait 100");
		}
	}

	[Fact]
	public void Speed_is_capped_each_way_and_the_brake_stops_at_zero()
	{
		// Full gas forward settles at pitch 0.28, full reverse at 0.26; the brake brings either
		// back to the idle 0.2 and then holds the car still.
		Run("down 1 1200 90", "wait 200");
		Assert.Equal(0.28f, Pitch(1), 3);
		Run("up 1", "down 1 930 90", "wait 60");
		Assert.Equal(0.2f, Pitch(1));
		Run("up 1", "tap 1180 450", "down 1 1200 90", "wait 200");
		Assert.Equal(0.26f, Pitch(1), 3);
		Run("up 1", "down 1 930 90", "wait 60");
		float z = Car(1).position.z;
		Run("wait 10");
		Assert.Equal(0.2f, Pitch(1));
		Assert.Equal(z, Car(1).position.z);
	}

	[Fact]
	public void Replaying_an_older_level_does_not_lower_progress()
	{
		PreviewLabs.PlayerPrefs.SetInt("kacacik", 3);
		PreviewLabs.PlayerPrefs.Flush();
		for (int car = 1; car <= 3; car++)
			Park(car);
		Assert.True(Drawn("COMPLETED IN 9 SECONDS"));
		// Progress set to 3 beforehand stays 3 after level 1 is completed, which on its own stores
		// 2.
		Assert.Equal(3, PreviewLabs.PlayerPrefs.GetInt("kacacik"));
	}

	[Fact]
	public void Time_is_over_once_at_zero()
	{
		// 3541 + 60 = 3601 frames, one past 60 seconds, empty the countdown; the text stays empty
		// and the time-over screen stays up afterwards.
		Run("wait 3541");
		Assert.Equal("1", Countdown());
		Assert.False(Drawn("Time is Over"));
		Run("wait 60");
		Assert.Equal("", Countdown());
		Assert.True(Drawn("Time is Over"));
		Run("wait 120");
		Assert.Equal("", Countdown());
	}
}
