// Stand-in for the Unity engine's Social sign-in, scores and achievements: it keeps what was reported and which screen was asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class LocalUser
	{
		public bool authenticated;

		/// <summary>
		/// Sign-in and reports succeed at once, calling back true before returning; the real Social
		/// calls complete asynchronously.
		/// </summary>
		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			callback(true);
		}
	}

	public static class Social
	{
		public static LocalUser localUser = new LocalUser();
		public static Dictionary<string, long> scores = new Dictionary<string, long>();
		public static Dictionary<string, double> progress = new Dictionary<string, double>();
		public static string shownUI;

		internal static void Reset()
		{
			localUser = new LocalUser();
			scores.Clear();
			progress.Clear();
			shownUI = null;
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			scores[board] = score;
			callback(true);
		}

		public static void ReportProgress(string achievementID, double progressDone, Action<bool> callback)
		{
			progress[achievementID] = progressDone;
			callback(true);
		}

		public static void ShowLeaderboardUI()
		{
			shownUI = "leaderboard";
		}

		public static void ShowAchievementsUI()
		{
			shownUI = "achievements";
		}
	}
}
