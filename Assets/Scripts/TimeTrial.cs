/*
 * Runs a countdown for timed mode, shows it on a label, and on expiry freezes time and swaps to
 * the game-over panel, disabling the HUD, radars, camera and scopes. Each frame it also reads the
 * run's points and kills from PlayerPrefs and saves new records.
 */
using UnityEngine;

public class TimeTrial : MonoBehaviour {
	public float timeMin;
	public float timeSec;
	public int count;
	public bool gameover;
	public int points;
	public UILabel timeMinSec;
	public GameObject gameOverPanel;
	public GameObject gamePlayPanel;
	public AS_ActionCamera ascam;
	public GUIStyle scoreStyle;
	public GUIStyle boxStyle;
	public GUIStyle buttonstyle;
	public bool timeover;
	private int timemode;
	public AudioClip buttonclick;
	public GUIStyle mainStyle;
	public GUIStyle pointStyle;
	public GUIStyle killStyle;
	public int score;
	public int deathcount; 
	public int timehighScore;
	public int timehighKill;	
	public vp_PainHUD BloodOnOff;
	public GameCenter GC;
	public animalKillnScore setScore;
	public radarnew RadarNew;
	public radarnew radarSys;
	public vp_SimpleCrosshair crosshair;
	public GameObject bgsound;
	public SniperScope scope1;
	public SniperScope scope2;
	public radarnew cratesRadar;
	
	
	void Start () {
		RadarNew = GameObject.Find("RadarSystem").GetComponent<radarnew>();
		radarSys = GameObject.Find("AdvancedPlayerMobile").GetComponent<radarnew>();
		timemode = PlayerPrefs.GetInt("mode");
		timehighScore = PlayerPrefs.GetInt("TimeHighScore");
		timehighKill = PlayerPrefs.GetInt("TimeHighKill");
		// Disabling the component stops Update, so the countdown runs only when mode 1 is stored.
		if(timemode == 1){
				enabled = true;
		}
		else{
				enabled = false;
		}	
		// Trace: 2:60 counts down; each time seconds reach 0 a minute is taken and count grows,
		// giving 1, 0, then -1 with count 3. The next frame clamps minutes to 0 and ends the game,
		// about three minutes in total.
		timeMin = 2;
		timeSec = 60;
		gameover = false;
		buttonstyle.fontSize = Screen.height/13;
	}

	void Update () {
		timeMinSec.text =   "" + (int)timeMin + " : " + (int)timeSec;
				if(timeSec >=0 )
				{
				   timeSec -= Time.deltaTime;
				}							
				if(timeMin <=0)
				{
				timeMin = 0;
				}

				// Capping count at 3 stops further minute steps once the third period has ended.
				if(timeSec <= 0 && count != 3 && timeMin >= 0)
				{
					timeMin --;
					timeSec = 60;			
					count ++;
				}
				if(timeMin == 0 && count == 3){
					// A zero time scale makes Time.deltaTime zero, so the seconds stop changing
					// after game over.
					Time.timeScale = 0;
					timeSec = 0;
					timeover = true;
					bgsound.SetActive(false);
					crosshair.enabled = false;
					NGUITools.SetActive(gameOverPanel,true);
					NGUITools.SetActive(gamePlayPanel,false);
					BloodOnOff.paintex = false;
					BloodOnOff.deathtex = false;
					BloodOnOff.arrowtex = false;
					RadarNew.enabled =false;
					radarSys.enabled =false;
					cratesRadar.enabled  = false;
					ascam.enabled = false;
					scope1.enabled = false;
					scope2.enabled = false;
				}
		// These totals are read again every frame, so the record checks below use the latest
		// stored values.
		score = PlayerPrefs.GetInt("TimeModePoints");
		deathcount = PlayerPrefs.GetInt("TimeModeKills");  
		// The fields hold the saved records, loaded in Start; only a beaten record is written.
		if(score >timehighScore){
			timehighScore = score;
				PlayerPrefs.SetInt("TimeHighScore",timehighScore);
		}
			
		if(deathcount > timehighKill){
			timehighKill = deathcount;
				PlayerPrefs.SetInt("TimeHighKill",timehighKill);
		}			

	}
	
	/// <summary>
	/// Body hits add 5 to points; HeadHit adds 10.
	/// </summary>
	public void BodyHit(){
		points += 5;
	}
	public void HeadHit(){
		points = points + 10;	
	}

}
