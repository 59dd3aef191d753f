using UnityEngine;
using Xunit;

public class MusicTests : EngineTest
{
	[Fact]
	public void AMusicButtonClickStopsTheMusicAndShowsTheOffSprite()
	{
		var sprite = new GameObject("Music_Sprite");
		var renderer = sprite.AddComponent<SpriteRenderer>();
		var shown = Set(sprite.AddComponent<Music_Sprite>(), "Sprite_ON", new Sprite { name = "on" }, "Sprite_OFF", new Sprite { name = "off" });
		var music = new GameObject("Music");
		music.AddComponent<AudioSource>().Play();
		music.AddComponent<Music_Toggle>().Music_Sprate = sprite;
		new GameObject("Music_button").AddComponent<Music_button>().Music_ON_OFF = music;
		Host.Frame();
		Click(1200, 750);
		Host.Frame();
		Assert.Same(shown.Sprite_OFF, renderer.sprite);
		Assert.False(music.GetComponent<AudioSource>().isPlaying);
	}
}
