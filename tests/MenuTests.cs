using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	[Fact]
	public void PlayHidesTheBannerShownAtStart()
	{
		var menu = new GameObject("menu");
		menu.AddComponent<menu>();
		menu.AddComponent<AdmobBanner>();
		Host.Frame();
		Assert.Contains("playads: banner shown", Host.Log);
		Click(700, 750);
		Host.Frame();
		Assert.Contains("playads: banner hidden", Host.Log);
	}
}
