/*
 * Names game screens and moments as integer codes.
 */
using UnityEngine;
using P31RestKit;

public enum CBLocation
{
	None = -1,
	/// <summary>
	/// Zero is unused; later members count up from here, so Quit is 16.
	/// </summary>
	Startup = 1,
	HomeScreen,
	MainMenu,
	GameScreen,
	Achievements,
	Quests,
	Pause,
	LevelStart,
	LevelComplete,
	TurnComplete,
	IAPStore,
	ItemStore,
	GameOver,
	LeaderBoard,
	Settings,
	Quit
}
