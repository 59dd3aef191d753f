/*
 * Checks the scenery scripts: the tunnel trigger's sound swap, the view-mode switcher, the
 * simple-mode help screen, the five-second switch-on of 23 objects, SmoothFollow2D, height_factor,
 * and the tyre and dinosaur movers. Each test sets PlayerPrefs or public fields as a scene would,
 * lets frames pass and checks active flags, sounds, drawn items or transforms.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : EngineTest
{
	[Fact]
	public void EnteringTheTunnelStopsTheSeaAndStartsTheTunnelSound()
	{
		var sea = new GameObject("Sea");
		var waves = sea.AddComponent<AudioSource>();
		waves.loop = true;
		waves.Play();
		sea.AddComponent<Sea_Sound>();
		var tunnel = new GameObject("Tunnel");
		var echo = tunnel.AddComponent<AudioSource>();
		tunnel.AddComponent<Tunnel_Sound>();
		Set(Make("Sea_Sound_OFF", trigger: true).AddComponent<Sea_Sound_OFF>(), "Sea_Sound", sea, "Tunnel_Sound", tunnel);
		// The player appears inside the trigger at the origin, so the first frame counts as
		// entering.
		Make("Player", tag: "Player");
		Host.Frame();
		Assert.False(waves.isPlaying || waves.loop);
		Assert.True(echo.isPlaying);
		sea.SendMessage("TurnOn");
		Assert.True(waves.isPlaying && waves.loop);
	}

	[Theory]
	[InlineData(1, true, false)]
	[InlineData(2, false, true)]
	[InlineData(3, true, true)]
	public void TheViewModeShowsOneViewAndHidesTheOther(int mode, bool simple, bool vr)
	{
		// Mode 1 shows only the simple view, 2 only the VR view, 3 both.
		PlayerPrefs.SetInt("insan_cond", mode);
		GameObject simpleMode = new GameObject("simple_mode"), vrMode = new GameObject("vr_mode");
		Set(new GameObject("Switcher").AddComponent<Switcher>(), "simple_mode", simpleMode, "vr_mode", vrMode);
		Host.Frame();
		Assert.Equal(simple, simpleMode.activeSelf);
		Assert.Equal(vr, vrMode.activeSelf);
	}

	static void Help()
	{
		PlayerPrefs.SetInt("insan_cond", 1);
		new GameObject("Camera").AddComponent<Help_Screen_Simple_Mode>().help_screen = new Texture { name = "help" };
	}

	[Fact]
	public void TheHelpScreenShowsInTheSimpleViewForTenSeconds()
	{
		Help();
		Host.Run(9.9f);
		// The help texture covers 1280×800 until ten seconds pass.
		Assert.Contains("texture help (0, 0, 1280, 800)", Host.Drawn);
		Host.Run(0.2f);
		Assert.Empty(Host.Drawn);
	}

	[Fact]
	public void AHeldMouseButtonClosesTheHelpScreenBeforeTenSeconds()
	{
		Help();
		Host.Run(1);
		Click(10, 10);
		Host.Frame();
		Assert.Empty(Host.Drawn);
	}

	static (GameObject[] games, GameObject_Enable enable) LateSwitchOn(int fields)
	{
		var games = Enumerable.Range(1, 23).Select(n => new GameObject($"game{n}")).ToArray();
		var enable = new GameObject("Enable").AddComponent<GameObject_Enable>();
		foreach (var game in games.Take(fields))
		{
			game.SetActive(false);
			// Only the first fields objects are switched off and given to game1 onward; with 22,
			// game23 stays null.
			Set(enable, game.name, game);
		}
		return (games, enable);
	}

	[Fact]
	public void TheLateSwitchOnActivatesAllTwentyThreeObjectsOnceAfterFiveSeconds()
	{
		var (games, _) = LateSwitchOn(23);
		Host.Run(4.9f);
		Assert.All(games, g => Assert.False(g.activeSelf));
		Host.Run(0.2f);
		Assert.All(games, g => Assert.True(g.activeSelf));
		games[0].SetActive(false);
		Host.Run(6);
		Assert.False(games[0].activeSelf);
	}

	[Fact]
	public void TheLateSwitchOnLogsAnEmptyFieldAndTriesAgainEachFrameUntilItIsSet()
	{
		var (games, enable) = LateSwitchOn(22);
		Host.Run(5.1f);
		int errors = Host.Log.Count(l => l.StartsWith("NullReferenceException"));
		Assert.True(errors > 0);
		Host.Frame();
		// Each frame with game23 null logs one more NullReferenceException.
		Assert.Equal(errors + 1, Host.Log.Count(l => l.StartsWith("NullReferenceException")));
		enable.game23 = games[22];
		games[0].SetActive(false);
		Host.Frame();
		// Once it is set, the next frame finishes and switches game1 on again; after that no
		// errors come and nothing is switched on.
		Assert.True(games[0].activeSelf);
		games[0].SetActive(false);
		Host.Run(6);
		Assert.False(games[0].activeSelf);
		Assert.Equal(errors + 1, Host.Log.Count(l => l.StartsWith("NullReferenceException")));
	}

	[Fact]
	public void SmoothFollow2DDampsXAndYTowardItsTargetAndLeavesZ()
	{
		var target = new GameObject("Player");
		Put(target, 10, 4, 50);
		var camera = new GameObject("Camera");
		Put(camera, 0, 0, -10);
		camera.AddComponent<SmoothFollow2D>().target = target.transform;
		Host.Frame();
		Assert.InRange(camera.transform.position.x, 0.01f, 9.99f);
		Host.Run(3);
		// Compared through ToString, so only to printed precision; z stays at -10.
		Assert.Equal(new Vector3(10, 4, -10).ToString(), camera.transform.position.ToString());
	}

	[Fact]
	public void HeightFactorKeepsItsObjectBelowAndBeyondBandaFacingAwayFromTheCamerasYaw()
	{
		var banda = new GameObject("banda");
		Put(banda, 1, 2, 3);
		var cameras = new GameObject("cameras");
		cameras.transform.eulerAngles = new Vector3(10, 30, 0);
		var body = new GameObject("body");
		Set(body.AddComponent<height_factor>(), "banda", banda, "cameras", cameras);
		Host.Frame();
		// From banda at (1, 2, 3) the body sits 0.7 lower and 0.2 further along world z, even with
		// the cameras' yaw at 30.
		Assert.Equal(new Vector3(1, 1.3f, 3.2f).ToString(), body.transform.position.ToString());
		// Yaw 30 + 180 = 210, with the cameras' pitch of 10 dropped.
		Assert.Equal(new Vector3(0, 210, 0), body.transform.eulerAngles);
	}

	[Fact]
	public void TyresTurnAtTheirSpeedASecondAndDinosWalkAFixedStepAFrame()
	{
		var tyre = new GameObject("tyre");
		tyre.AddComponent<Tyre_Rotation>().speed = 90;
		var lolvo = new GameObject("lolvo_tyre");
		lolvo.AddComponent<Tyre_RotationLolvo>().speed = 90;
		var dino = new GameObject("dino");
		dino.AddComponent<move_dino_seedha>();
		Host.Frame(0.5f);
		// One 0.5 s frame at 90 a second turns both tyres 45 degrees the negative way, read as
		// 315.
		Assert.Equal(315, tyre.transform.eulerAngles.z, 3);
		Assert.Equal(315, lolvo.transform.eulerAngles.x, 3);
		// The dino moves 0.05 back in z in that one frame.
		Assert.Equal(-0.05f, dino.transform.position.z, 5);
		Host.Run(1.5f);
		// After 2 s in all the lolvo tyre has turned 180 degrees about x, so its forward points
		// along -z.
		Assert.Equal(-1, lolvo.transform.TransformDirection(Vector3.forward).z, 3);
	}
}
