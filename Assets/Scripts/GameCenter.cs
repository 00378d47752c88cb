/*
 * Signs the local user in through Unity's Social API, posts scores to the LeaderBoardID board,
 * reports achievements as fully complete, and opens the platform's leaderboard and achievement
 * screens.
 */
using UnityEngine;

public class GameCenter : MonoBehaviour
{
	
	public string LeaderBoardID = "YOUR_LEADERBOARD_ID";

	void Awake()
	{

		Social.localUser.Authenticate((bool success) =>
			{
			});
	
	}
	
	void Start()
	{
    	GooglePlayGames.PlayGamesPlatform.Activate();
		Social.localUser.Authenticate((bool success) =>
			{
			});
	
		Screen.sleepTimeout = SleepTimeout.NeverSleep;   
	}

	void Update()
	{

	}


	public void GetScore(int score)
	{ 
	
		Social.ReportScore(score , LeaderBoardID,(bool success) =>
			{
			});
	}

	public void ShowLeaderBoard()
	{ 
		Social.ShowLeaderboardUI();
		Debug.Log ("Click");
	}
	public void ShowAchievements()
	{
		Social.ShowAchievementsUI();
	}
	public void Achievements(string achieveScore)
	{
		// Progress 100.0 marks the named achievement as fully unlocked in a single report.
		Social.ReportProgress(achieveScore,100.0f,(bool success) =>
			{
			});
	}
	
}
