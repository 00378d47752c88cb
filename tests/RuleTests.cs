/*
 * Drives scenes frame by frame to check a purchase with too few coins, the death screen's records
 * per mode, and an idle time trial in free mode.
 */
using UnityEngine;
using Xunit;

public class RuleTests : Scene
{
	[Fact]
	public void ArmoryWithTooFewCoinsSavesNothingAndOpensPanel3()
	{
		PlayerPrefs.SetInt("Savecoins", 4999);
		MonoBehaviour[] guns = Scenes.Armory();
		Host.Frame();
		guns[0].gameObject.SendMessage("OnClick");
		Host.Frame();
		Assert.True(((PurchaseGun1)guns[0]).panel3.activeSelf && guns[0].gameObject.activeSelf);
		Assert.Equal(4999, PlayerPrefs.GetInt("Savecoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("Purchased1") + PlayerPrefs.GetInt("getweapon"));
	}

	[Fact]
	public void DeathScreenShowsOnlyTheRecordsOfModesZeroAndOne()
	{
		foreach (int mode in new[] { 1, 2 })
		{
			// Resets on each pass, since the constructor's reset covers only the first.
			Host.Reset();
			PlayerPrefs.SetInt("mode", mode);
			PlayerPrefs.SetInt("FreeHighScore", 999);
			animalKillnScore hunt = Scenes.Hunt();
			hunt.points = 70;
			hunt.deadCount = 3;
			GameObject.Find("DeadScreen").GetComponent<DeadPlayer>().enabled = true;
			Frames(12);
			// Mode 1 shows the hunt's 3 kills and 70 points twice; mode 2 shows zeros and an empty
			// best score.
			string[] shown = mode == 1
				? new[] { "Kills :3", "Score :70", "Best Score :", "Score :70", "Kills :3" }
				: new[] { "Kills :0", "Score :0", "Best Score :" };
			Assert.Equal(new[] { "", "Retry", "Rate", "Main Menu", "Your Score :" }, Texts()[..5]);
			Assert.Equal(shown, Texts()[5..]);
		}
		// Time stays paused after the death screen until Main Menu sets it back to 1.
		Assert.Equal(0, Time.timeScale);
		Click("Main Menu");
		Assert.Equal("MainMenu", Application.lastLoad);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TimeTrialStaysOffInFreeMode()
	{
		Scenes.Hunt();
		TimeTrial trial = GameObject.Find("TimeTrial").GetComponent<TimeTrial>();
		// 181 frames of one second each run past 180 seconds.
		Frames(181, 1);
		Assert.False(trial.enabled || trial.gameOverPanel.activeSelf);
		// Null shows the timer text was never set.
		Assert.Null(trial.timeMinSec.text);
		Assert.Equal(1, Time.timeScale);
	}
}
