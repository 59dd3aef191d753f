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
		Movement<Movement_Car1>(car, player, 0);
		Set(car.AddComponent<Collision_Effect1>(), "Player", player, "Horn", horn);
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

	[Fact]
	public void RestingTheGazeOnThePedalStopsThePlayerAndAgainRestartsIt()
	{
		var player = Make("Player", tag: "Player");
		player.AddComponent<Player_Movement>();
		var camera = Child("Camera", Child("vr_mode", player), 0, 2, 0);
		camera.AddComponent<camera_cast>();
		Make("Paon", 0, 2, 5).transform.parent = player.transform;
		Host.Run(0.6f);
		float z = player.transform.position.z;
		Host.Run(0.3f);
		Assert.Equal(z, player.transform.position.z);
		Host.Run(0.5f);
		z = player.transform.position.z;
		Host.Run(0.1f);
		Assert.True(player.transform.position.z > z);
	}

	[Fact]
	public void ALongTurnOfTheWheelComesBackLaterThanAShortOne()
	{
		var wheel = new GameObject("stairing");
		wheel.AddComponent<Stairing_Rotation>();
		Make("Left_Long", 0, 0, 0, trigger: true).AddComponent<Left_Turn_Long_SM>().stairing = wheel;
		Make("Left_Short", 100, 0, 0, trigger: true).AddComponent<Left_Turn_Short_SM>().stairing = wheel;
		var player = Make("Player", 50, 0, 0, tag: "Player");
		Host.Frame();
		Put(player, 100, 0, 0);
		Host.Run(1);
		Assert.InRange(wheel.transform.eulerAngles.z, 85, 90);
		Host.Run(1.1f);
		Assert.Equal(0, wheel.transform.eulerAngles.z);
		Put(player, 0, 0, 0);
		Host.Run(2.1f);
		Assert.InRange(wheel.transform.eulerAngles.z, 85, 90);
		Host.Run(2);
		Assert.Equal(0, wheel.transform.eulerAngles.z);
	}
}
