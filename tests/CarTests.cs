using UnityEngine;
using Xunit;

public class CarTests : EngineTest
{
	[Theory]
	[InlineData("Player", 106)]
	[InlineData("Car", 100)]
	public void OnlyThePlayerEnteringAStartTriggerStartsItsCar(string tag, float x)
	{
		var car = Make("Car3", 100, 0, 0, trigger: true);
		car.AddComponent<Movement_Car2>().speed = 6;
		Make("Car3_Enable", 0, 0, 10, trigger: true).AddComponent<Car_3_Enable>().Car3 = car;
		var other = Make("Player", tag: tag);
		Host.Run(0.5f);
		Assert.Equal(100, car.transform.position.x);
		Put(other, 0, 0, 10);
		Host.Run(1);
		Assert.Equal(x, car.transform.position.x, 3);
		Assert.DoesNotContain("has no receiver", Logged);
	}
}
