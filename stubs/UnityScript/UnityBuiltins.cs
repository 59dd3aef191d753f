// Stand-in for UnityScript's runtime library: only the member that the game's scripts call.
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static float parseFloat(int value) => value;
	}
}
