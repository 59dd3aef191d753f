/*
 * Drives the game's car classes on a bare engine: start and reset triggers tied to one car, the
 * roadside car's run and blinking indicator, the timed turn, the near-miss zones and the horn.
 * Tests build cars with EngineTest.Movement and tie triggers to them with Trigger. They move the
 * player or an untagged collider with Put, let time pass with Host.Run or Host.Frame, then check
 * positions, Animator values, active flags or the log. Several also search the log for "has no
 * receiver", so a SendMessage that nothing answers fails the test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CarTests : EngineTest
{
	/// <summary>A trigger of the game's class, whose one GameObject field is the car.</summary>
	static GameObject Trigger(string type, GameObject car, float x)
	{
		var trigger = Make(type, x, 0, 0, trigger: true);
		// GetType(type, true) throws when the game's assembly has no class of that name, so a
		// misspelt name fails at once.
		var c = trigger.AddComponent(typeof(menu).Assembly.GetType(type, true));
		// Single throws unless the class has exactly one public GameObject field, and that field
		// gets the car.
		c.GetType().GetFields().Single(f => f.FieldType == typeof(GameObject)).SetValue(c, car);
		return trigger;
	}

	[Fact]
	public void EveryStartTriggerStartsItsCarForThePlayerOnly()
	{
		// Range(3, 17) gives 3 to 19, with car 4's trigger spelt Car4_Enable; with the named and
		// Indi cars that makes 24 triggers.
		var starts = Enumerable.Range(3, 17).Select(n => n == 4 ? "Car4_Enable" : $"Car_{n}_Enable")
			.Concat(new[] { "Armor1_Enable", "Armor2_Enable", "Lolvo1_Enable" })
			.Concat(Enumerable.Range(1, 4).Select(n => $"Indi_Car_{n}_Enable")).ToArray();
		var player = Make("Player", 0, 0, -50, "Player");
		var other = Make("Car", 0, 0, -60);
		for (int i = 0; i < starts.Length; i++)
		{
			var car = Make("car", 1000, 0, 10 * i);
			Movement(typeof(Movement_Car2), car, player, 6);
			Trigger(starts[i], car, 10 * i);
			Put(other, 10 * i, 0, 0);
			Host.Run(0.5f);
			// An untagged collider in the trigger leaves the car still.
			Assert.Equal(1000, car.transform.position.x);
			Put(player, 10 * i, 0, 0);
			Host.Run(1);
			// Once the player enters, one second at speed 6 takes the car from 1000 to 1006.
			Assert.Equal(1006, car.transform.position.x, 2);
		}
		Assert.DoesNotContain("has no receiver", Logged);
	}

	[Fact]
	public void EveryResetTriggerStopsItsCarAndPutsItBackAtItsStartPoseOnce()
	{
		var resets = Enumerable.Range(3, 17).Select(n => ($"Car_{n}_Reposition", $"Resposition_Car{n}"))
			.Concat(new[] { "Armor1", "Armor2", "Lolvo1" }.Select(a => ($"{a}_Reposition", $"Resposition_{a}")))
			.Concat(Enumerable.Range(1, 4).Select(n => ($"Indi_Car_{n}_Reposition", $"Indi_Resposition_Car{n}")))
			.Concat(new[] { 2, 3 }.Select(n => ($"Reposition_Car0{n}", $"Resposition_Car_0{n}"))).ToArray();
		var player = Make("Player", 0, 0, -50, "Player");
		var other = Make("Car", 0, 0, -60);
		for (int i = 0; i < resets.Length; i++)
		{
			var (reset, pose) = resets[i];
			// Only the Reposition_Car0n triggers are expected to answer any collider; the rest
			// answer the player alone.
			bool anyCollider = reset.StartsWith("Reposition");
			var car = Make("car", 1000, 0, 10 * i);
			Movement(typeof(Movement_Car2), car, player, 6);
			car.AddComponent(typeof(menu).Assembly.GetType(pose, true));
			car.SendMessage("Reposition");
			Host.Frame();
			var start = car.transform.position;
			// The pose component must really move the car, or the later checks against start would
			// prove nothing.
			Assert.NotEqual(1000, start.x);
			Trigger(reset, car, 10 * i);
			Put(car, 1000, 0, 10 * i);
			car.SendMessage("Car_Enable");
			Put(other, 10 * i, 0, 0);
			Host.Frame();
			// With the untagged collider inside, player-only resets leave the car 0.1 past 1000,
			// one frame of driving after Car_Enable.
			Assert.Equal(anyCollider ? start.x : 1000.1f, car.transform.position.x, 3);
			Put(car, 1000, 0, 10 * i);
			Put(player, 10 * i, 0, 0);
			Host.Frame();
			Assert.Equal(start, car.transform.position);
			Put(car, 1000, 0, 10 * i);
			Host.Frame();
			// A further frame doesn't put the car back again: player-only resets leave it stopped
			// at 1000, the others leave it driving on.
			Assert.Equal(anyCollider ? 1000.1f : 1000, car.transform.position.x, 3);
		}
		Assert.DoesNotContain("has no receiver", Logged);
	}

	[Fact]
	public void ARoadsideCarDrivesFromStartAndBlinksItsIndicatorEachHalfSecond()
	{
		var car = Make("Car");
		var indicator = ((Movement_Car1)Movement(typeof(Movement_Car1), car, null, 6)).indicator;
		Host.Run(1);
		Assert.Equal(-6, car.transform.position.x, 3);
		// The indicator is on a quarter second later, off half a second after that, then on again.
		car.SendMessage("Indicator");
		Host.Run(0.25f);
		Assert.True(indicator.activeSelf);
		Host.Run(0.5f);
		Assert.False(indicator.activeSelf);
		Host.Run(0.5f);
		Assert.True(indicator.activeSelf);
	}

	[Theory]
	[InlineData(typeof(Movement_Car1), 0, -1, 4)]
	[InlineData(typeof(Movement_Car2), 0, 1, 5)]
	[InlineData(typeof(Movement_Car3), 1, 0, 3)]
	[InlineData(typeof(Movement_Car4), 0, -1, 4)]
	public void ATurnWaitsTwoSecondsThenSteersOffForItsTimeAndGivesThePlayerItsSpeedBack(Type type, float dx, float dz, float seconds)
	{
		var player = Make("Player", 0, 50, 0, "Player");
		player.AddComponent<Player_Movement>();
		var car = Make("Car");
		dynamic movement = Movement(type, car, player, 0);
		var anim = car.GetComponent<Animator>();
		GameObject indicator = movement.indicator, tyre = movement.left_tyre;
		Host.Frame();
		player.SendMessage("SlowSpeed");
		car.SendMessage("Indicator");
		Host.Run(0.25f);
		car.SendMessage("Turn");
		// Turn was sent 1.9 s earlier, so the Animator's Turn value is still 0 before the
		// two-second wait ends.
		Host.Run(1.9f);
		Assert.Equal(0, anim.GetInteger("Turn"));
		Host.Run(seconds);
		Assert.Equal(1, anim.GetInteger("Turn"));
		// The car moves one unit a second along (dx, dz) from two seconds after Turn, so
		// Movement_Car2 with 5 seconds ends at z 4.9.
		Assert.Equal(dx * (seconds - 0.1f), car.transform.position.x, 1);
		Assert.Equal(dz * (seconds - 0.1f), car.transform.position.z, 1);
		Assert.InRange(tyre.transform.eulerAngles.y, 350, 359.99f);
		Host.Run(0.2f);
		Assert.Equal(0, anim.GetInteger("Turn"));
		float z = player.transform.position.z;
		Host.Run(0.5f);
		// The player gains 5 in half a second, so it is back to 10 a second after SlowSpeed.
		Assert.Equal(5, player.transform.position.z - z, 1);
		Assert.False(indicator.activeSelf);
	}

	[Theory]
	[InlineData(typeof(Collision_Effect1), typeof(Movement_Car1))]
	[InlineData(typeof(Collision_Effect2), typeof(Movement_Car2))]
	[InlineData(typeof(Collision_Effect3), typeof(Movement_Car3))]
	[InlineData(typeof(Collision_Effect4), typeof(Movement_Car4))]
	public void ANearMissZoneSoundsTheHornThenIgnoresThePlayerForTenSeconds(Type zone, Type movement)
	{
		var player = Make("Player", 0, 0, -10, "Player");
		Set(player.AddComponent<Player_Movement>(), "speed", 0f, "slow_speed", 0f);
		var horn = new GameObject("Horn");
		var sound = horn.AddComponent<AudioSource>();
		horn.AddComponent<Horn_Sound>();
		var car = Make("Car", 0, 0, 0, trigger: true);
		Movement(movement, car, player, 0);
		Set(car.AddComponent(zone), "Player", player, "Horn", horn);
		// Entries come at 0, 5.1, 10.4 and 15.5 s; only the first and third are ten or more
		// seconds after a sounding.
		foreach (var (wait, sounds) in new[] { (0f, true), (5f, false), (5.2f, true), (5f, false) })
		{
			Host.Run(wait);
			// Stopping first lets isPlaying show only this entry's horn.
			sound.Stop();
			Put(player, car.transform.position.x, 0, car.transform.position.z);
			Host.Run(0.1f);
			Assert.Equal(sounds, sound.isPlaying);
			Put(player, 0, 0, -10);
		}
		Assert.DoesNotContain("has no receiver", Logged);
	}

	[Fact]
	public void TheHornPlaysOnTheUpdateAfterHornOn()
	{
		var horn = new GameObject("Horn");
		var sound = horn.AddComponent<AudioSource>();
		horn.AddComponent<Horn_Sound>();
		Host.Frame();
		horn.SendMessage("Horn_ON");
		// Horn_ON alone doesn't play the sound; the next frame does.
		Assert.False(sound.isPlaying);
		Host.Frame();
		Assert.True(sound.isPlaying);
	}
}
