/*
 * Checks the music parts: a GUI button and the stored choice both toggle the AudioSource and the
 * on/off sprite. Music builds a sprite object with its two sprites and a music object whose
 * Music_Toggle and Music_ON_OFF_Sprite both point at it, already playing or not as asked.
 */
using UnityEngine;
using Xunit;

public class MusicTests : EngineTest
{
	static (GameObject music, AudioSource sound, SpriteRenderer renderer, Music_Sprite sprites) Music(bool playing)
	{
		var sprite = new GameObject("Music_Sprite");
		var renderer = sprite.AddComponent<SpriteRenderer>();
		var sprites = Set(sprite.AddComponent<Music_Sprite>(), "Sprite_ON", new Sprite { name = "on" }, "Sprite_OFF", new Sprite { name = "off" });
		var music = new GameObject("Music");
		var sound = music.AddComponent<AudioSource>();
		if (playing) sound.Play();
		music.AddComponent<Music_Toggle>().Music_Sprate = sprite;
		music.AddComponent<Music_ON_OFF_Sprite>().Music_Sprate = sprite;
		return (music, sound, renderer, sprites);
	}

	[Fact]
	public void AMusicButtonClickTogglesTheMusicOnTheNextUpdateAndAlternatesItsStyle()
	{
		var (music, sound, renderer, sprites) = Music(true);
		Set(new GameObject("Music_button").AddComponent<Music_button>(), "Music_ON_OFF", music,
			"Music", new GUIStyle { name = "Music" }, "Music_Hover", new GUIStyle { name = "Music_Hover" });
		Host.Frame();
		// While the music plays, the button is drawn with the Music_Hover style.
		Assert.Contains("button Music_Hover (1170, 700, 93, 97)", Host.Drawn);
		Click(1200, 750);
		// The click alone doesn't stop the music; the next Update does.
		Assert.True(sound.isPlaying);
		Host.Frame();
		Assert.False(sound.isPlaying);
		Assert.Same(sprites.Sprite_OFF, renderer.sprite);
		Assert.Contains("button Music (1170, 700, 93, 97)", Host.Drawn);
		Click(1200, 750);
		Host.Frame();
		Assert.True(sound.isPlaying);
		Assert.Same(sprites.Sprite_ON, renderer.sprite);
		Assert.Contains("button Music_Hover (1170, 700, 93, 97)", Host.Drawn);
	}

	[Theory]
	[InlineData(1, 0, true)]
	[InlineData(1, 1, false)]
	public void TheStoredMusicChoiceIsPlayedShownAndLoggedAtStart(int box7, int box8, bool on)
	{
		// check_box7 at 1 with check_box8 at 0 means on; both at 1 means off.
		PlayerPrefs.SetInt("check_box7", box7);
		PlayerPrefs.SetInt("check_box8", box8);
		// The music starts opposite to the stored choice, so the checks see a change.
		var (music, sound, renderer, sprites) = Music(!on);
		music.AddComponent<PlayerPref_MusicGUI>().Mus_Object = music;
		Host.Frame();
		Assert.Equal(on, sound.isPlaying);
		Assert.Same(on ? sprites.Sprite_ON : sprites.Sprite_OFF, renderer.sprite);
		Assert.Equal(on ? "Music_ON" : "Music_OFF", Host.Log[^1]);
	}
}
