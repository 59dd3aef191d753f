using UnityEngine;
using Xunit;

public class PauseTests : EngineTest
{
	static GameObject Camera<TPause>() where TPause : MonoBehaviour
	{
		var camera = new GameObject("Camera");
		Set(camera.AddComponent<TPause>(), "gp_tex", new Texture { name = "gp_tex", width = 929, height = 498 },
			"resume", new GUIStyle { name = "resume" }, "menu_btn", new GUIStyle { name = "menu_btn" });
		return camera;
	}

	[Fact]
	public void PauseGyroDHoldsTheGyroscopeViewUntilTheResume()
	{
		var camera = Camera<PauseGyroD>();
		camera.AddComponent<Gyro_Rotation>();
		Input.gyro.attitude = Quaternion.Euler(0, 30, 0);
		Host.Frame();
		Assert.Equal(30, camera.transform.eulerAngles.y, 3);
		Press(KeyCode.Escape);
		Input.gyro.attitude = Quaternion.Euler(0, 60, 0);
		Host.Run(1);
		Assert.Equal(30, camera.transform.eulerAngles.y, 3);
		Click(600, 550);
		Host.Frame();
		Assert.Equal(60, camera.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void PauseWithoutGyroMHoldsTheDraggedViewUntilTheResume()
	{
		var camera = Camera<PauseWithoutGyroM>();
		camera.AddComponent<Drag_Rotation>();
		Host.Axes["Mouse X"] = 5;
		Host.Frame();
		Assert.Equal(10, camera.transform.eulerAngles.y, 3);
		Press(KeyCode.Escape);
		Host.Axes["Mouse X"] = 5;
		Host.Frame();
		Assert.Equal(10, camera.transform.eulerAngles.y, 3);
		Click(600, 550);
		Host.Axes["Mouse X"] = 5;
		Host.Frame();
		Assert.Equal(20, camera.transform.eulerAngles.y, 3);
	}
}
