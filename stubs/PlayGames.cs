// Stand-in for the Play Games sign-in plugin: it keeps that it was activated.
namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static bool activated;

		public static void Activate()
		{
			activated = true;
		}
	}
}
