/*
 * Checks the player's movement: a near miss slowing it, the gazed pedal and music icon seen
 * through camera_cast, turn triggers swinging the steering wheel, and chachu moving one road piece
 * past the other. Gaze builds a player with a VR camera, a target ahead and a wall to the right.
 * Look turns the camera to one or the other and lets time pass.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : EngineTest
{
	[Fact]
	public void ANearMissSlowsThePlayerUntilTheCarsTurnIsOver()
	{
		var player = Make("Player", tag: "Player");
		player.AddComponent<Player_Movement>();
		var horn = Make("Horn", 0, 50, 0);
		horn.AddComponent<AudioSource>();
		horn.AddComponent<Horn_Sound>();
		var car = Make("Car", 0, 0, 6, trigger: true);
		Movement(typeof(Movement_Car1), car, player, 0);
		Set(car.AddComponent<Collision_Effect1>(), "Player", player, "Horn", horn);
		// At 10 a second, the rate checked last, the player reaches the zone at z 6 after 0.6 s;
		// inside it moves 4 a second.
		Host.Run(0.6f);
		float z = player.transform.position.z;
		Host.Run(1);
		Assert.Equal(4, player.transform.position.z - z, 1);
		Host.Run(5);
		z = player.transform.position.z;
		Host.Run(1);
		Assert.Equal(10, player.transform.position.z - z, 1);
		Assert.DoesNotContain("has no receiver", Logged);
	}

	/// <summary>The Player, with the VR camera as its grandchild, a box in front of the camera and a wall to its right.</summary>
	static GameObject Gaze(out GameObject player, string target, string tag = "Untagged")
	{
		player = Make("Player", tag: "Player");
		player.AddComponent<Player_Movement>();
		var camera = Child("Camera", Child("vr_mode", player), 0, 2, 0);
		Make(target, 0, 2, 5, tag).transform.parent = player.transform;
		Make("Wall", 5, 2, 0).transform.parent = player.transform;
		return camera;
	}

	static void Look(GameObject camera, bool ahead, float seconds)
	{
		camera.transform.eulerAngles = new Vector3(0, ahead ? 0 : 90, 0);
		Host.Run(seconds);
	}

	[Fact]
	public void RestingTheGazeOnThePedalStopsThePlayerAndAgainRestartsIt()
	{
		var camera = Gaze(out var player, "Paon");
		camera.AddComponent<camera_cast>();
		Look(camera, true, 0.4f);
		// The glance away splits the gaze, so two 0.4 s looks don't stop the player.
		Look(camera, false, 0.1f);
		Look(camera, true, 0.4f);
		float z = player.transform.position.z;
		Host.Frame();
		Assert.True(player.transform.position.z > z);
		Host.Run(0.2f);
		z = player.transform.position.z;
		Host.Run(0.3f);
		// After about 0.6 s of unbroken gaze the player stands still, and after about 0.3 s more
		// it moves again.
		Assert.Equal(z, player.transform.position.z);
		Host.Run(0.3f);
		z = player.transform.position.z;
		Host.Frame();
		Assert.True(player.transform.position.z > z);
		Assert.DoesNotContain("has no receiver", Logged);
	}

	[Fact]
	public void GazingOverASecondInAllOnTheMusicIconTogglesTheMusicThenWaitsASecond()
	{
		var camera = Gaze(out _, "Music_Icon", "Music");
		var music = new GameObject("Music");
		var sound = music.AddComponent<AudioSource>();
		sound.Play();
		music.AddComponent<Music_Toggle>().Music_Sprate = new GameObject("Music_Sprite");
		music.GetComponent<Music_Toggle>().Music_Sprate.AddComponent<Music_Sprite>();
		camera.AddComponent<camera_cast>().Music = music;
		Look(camera, true, 0.6f);
		// Here the glance away doesn't undo the gaze: 0.6 s and 0.5 s on the icon add up past a
		// second and stop the music.
		Look(camera, false, 1);
		Look(camera, true, 0.5f);
		Assert.False(sound.isPlaying);
		Host.Run(1.8f);
		Assert.False(sound.isPlaying);
		// With the gaze held, the music stays off 1.8 s more and is on again by 2 s.
		Host.Run(0.2f);
		Assert.True(sound.isPlaying);
	}

	[Theory]
	[InlineData("Left_Turn_Long_SM", 1, 4)]
	[InlineData("Left_Turn_Short_SM", 1, 2)]
	[InlineData("Right_Turn_Long_SM", -1, 4)]
	[InlineData("Right_Turn_Short_SM", -1, 2)]
	public void ATurnTriggerTurnsTheWheelToItsSideAndBackInItsTime(string type, float side, float seconds)
	{
		var wheel = new GameObject("stairing");
		wheel.AddComponent<Stairing_Rotation>();
		Set(Make(type, 0, 0, 0, trigger: true).AddComponent(typeof(menu).Assembly.GetType(type)), "stairing", wheel);
		Make("Player", tag: "Player");
		Host.Run(seconds / 2);
		// Maps the angle into -180..180, so 270 reads as -90: halfway through, left turns are near
		// +90 and right ones near -90.
		Assert.InRange((wheel.transform.eulerAngles.z + 180) % 360 - 180, side * 90 - 5, side * 90 + 5);
		Host.Run(seconds / 2 - 0.1f);
		Assert.NotEqual(0, wheel.transform.eulerAngles.z);
		Host.Run(0.2f);
		Assert.Equal(0, wheel.transform.eulerAngles.z);
	}

	[Fact]
	public void EnteringTituOneOrTwoPutsTheOtherRoadBeyondTheFirst()
	{
		var player = Make("Player", tag: "Player");
		GameObject rod1 = new GameObject("rod1"), rod2 = new GameObject("rod2");
		Set(player.AddComponent<chachu>(), "rod1", rod1, "rod2", rod2);
		Make("titu1", 0, 0, 10, trigger: true);
		Make("titu2", 0, 0, 20, trigger: true);
		Put(rod1, 5, -1, 100);
		Put(player, 0, 0, 10);
		Host.Frame();
		// rod2 keeps its x and y but takes rod1's z plus 2067.6: 100 + 2067.6 = 2167.6.
		Assert.Equal(new Vector3(0, 0, 2167.6f), rod2.transform.position);
		Put(player, 0, 0, 20);
		Host.Frame();
		// rod1 then goes to rod2's z plus the same 2067.6, which is 4235.2, keeping its own x and
		// y.
		Assert.Equal(new Vector3(5, -1, 4235.2f), rod1.transform.position);
	}
}
