/*
 * Shows a game-over overlay and keeps per-mode best scores in PlayerPrefs. Start loads the saved
 * mode ("mode": 0 or 1) and that mode's stored bests. Each frame, Update starts the Dead
 * coroutine, rereads the round's points and kills, and saves any new best. Dead waits one second,
 * disables the score, timer and radar components, sets the rigidbody kinematic and freezes time.
 * OnGUI draws the menu only while the rigidbody is kinematic.
 */
using UnityEngine;
using System.Collections;

public class DeadPlayer : MonoBehaviour {

	public GUIStyle boxstyle;
	public GUIStyle style;
	public GUIStyle noaddsStyle;
	public AudioClip buttonclick;
	public GUIStyle mainStyle;
	public GUIStyle pointStyle;
	public GUIStyle killStyle;
	public int score;
	public int deathcount;
    public int freehighScore;
    public int freehighKill;
    public int timehighScore;
    public int timehighKill;
    public int setmodeScoreKill;
	public int removeadd1;
	public GameCenter gamecenter;
	public int currentPoint;
	public int storePoints;
	// Use this for initialization
	void Start () {
		currentPoint=PlayerPrefs.GetInt("currentPoints");
		storePoints=PlayerPrefs.GetInt("storepoints");
		// Stores the sum of both point pools, e.g. 40 current and 60 store points save 100 as
		// purchasepoints.
		PlayerPrefs.SetInt("purchasepoints",currentPoint+storePoints);
		gamecenter=GameObject.Find("GameCenter").GetComponent<GameCenter>();
		removeadd1=PlayerPrefs.GetInt("Freemoves");
		if(removeadd1==0){
		}
        // Only modes 0 and 1 are handled; any other value leaves every best at zero and draws no
        // best labels.
        setmodeScoreKill = PlayerPrefs.GetInt("mode");
        if (setmodeScoreKill == 0)
        {
            freehighScore = PlayerPrefs.GetInt("FreeHighScore");
            freehighKill = PlayerPrefs.GetInt("FreeHighKill");
        }
        if (setmodeScoreKill == 1)
        {
            timehighScore = PlayerPrefs.GetInt("TimeHighScore");
            timehighKill = PlayerPrefs.GetInt("TimeHighKill");
        }
	}
	
	// Update is called once per frame
	void Update () {
		StartCoroutine(Dead());
		// Integer division scales the button font with screen height, e.g. 1080 / 13 gives 83.
		style.fontSize = Screen.height/13;
        if (setmodeScoreKill == 0)
        {
            score = PlayerPrefs.GetInt("FreeModePoints");
            deathcount = PlayerPrefs.GetInt("FreeModeKills");
            // The comparison is strict, so equalling a best does not rewrite PlayerPrefs.
            if (score > freehighScore)
            {
                freehighScore = score;
                PlayerPrefs.SetInt("FreeHighScore", freehighScore);
            }
            if (deathcount > freehighKill)
            {
                freehighKill = deathcount;
                PlayerPrefs.SetInt("FreeHighKill", freehighKill);
            }
        }
        if (setmodeScoreKill == 1)
        {
            score = PlayerPrefs.GetInt("TimeModePoints");
            deathcount = PlayerPrefs.GetInt("TimeModeKills");
            if (score > timehighScore)
            {
                timehighScore = score;
                PlayerPrefs.SetInt("TimeHighScore", timehighScore);
            }
            if (deathcount > timehighKill)
            {
                timehighKill = deathcount;
                PlayerPrefs.SetInt("TimeHighKill", timehighKill);
            }
        }
	}
	void OnGUI(){
		// Dead sets isKinematic, so the overlay appears once that coroutine has finished its wait.
		if(rigidbody.isKinematic){
			GUI.Box(new Rect(0,0,Screen.width,Screen.height),string.Empty,boxstyle);
			
			// Subtracting half of a quarter width puts the button's centre near 86% of the width;
			// at width 1000 the left edge is 862 - 125 = 737.
			if (GUI.Button(new Rect(Screen.width/1.16f - Screen.width*0.25f/2 , Screen.height/1.20f,Screen.width*0.25f , Screen.height*0.14f), "Retry",style)){
				// Dead froze time, and timeScale is kept across scene loads, so it is restored
				// before reloading.
				Time.timeScale = 1.0f;			
				Application.LoadLevel(Application.loadedLevel);
				audio.PlayOneShot(buttonclick);
			}	
			
			if (GUI.Button(new Rect(Screen.width/2.1f - Screen.width*0.1f/2 , Screen.height/1.20f, Screen.width*0.18f, Screen.height*0.14f ), "Rate", style)){
				audio.PlayOneShot(buttonclick);
				GameObject.Find("Manager").GetComponent<Manager>().ratecall();
			}
			// At width 1000 the left edge is 53.8 - 50 = 3.8, pinning this wider button near the
			// left side.
			if (GUI.Button(new Rect(Screen.width/18.6f -Screen.width*0.1f/2 , Screen.height/1.20f , Screen.width*0.38f, Screen.height*0.14f ), "Main Menu", style)){
				audio.PlayOneShot(buttonclick);
				Time.timeScale = 1.0f;
				Application.LoadLevelAsync("MainMenu");
			}
			
			GUI.Label(new Rect(Screen.width/1.8f - Screen.height*0.25f , Screen.height/4 , Screen.width*0.25f , Screen.height*0.17f), "Your Score :",mainStyle);
			GUI.Label(new Rect(Screen.width/2.8f , Screen.height/3f , Screen.width*0.25f , Screen.height*0.17f), "Kills :" + deathcount ,killStyle);
			GUI.Label(new Rect(Screen.width/2.8f , Screen.height/2.5f , Screen.width*0.25f , Screen.height*0.17f), "Score :" + score ,pointStyle);
			
			GUI.Label(new Rect(Screen.width/1.8f - Screen.height*0.25f , Screen.height/2 , Screen.width*0.25f , Screen.height*0.17f), "Best Score :",mainStyle);
            if (setmodeScoreKill == 0)
            {
                // The Kills label sits at height / 1.7, above the Score label at height / 1.5.
                GUI.Label(new Rect(Screen.width / 2.8f, Screen.height / 1.5f, Screen.width * 0.25f, Screen.height * 0.17f), "Score :" + freehighScore, pointStyle);
                GUI.Label(new Rect(Screen.width / 2.8f, Screen.height / 1.7f, Screen.width * 0.25f, Screen.height * 0.17f), "Kills :" + freehighKill, killStyle);
            }
            if (setmodeScoreKill == 1)
            {
                GUI.Label(new Rect(Screen.width / 2.8f, Screen.height / 1.5f, Screen.width * 0.25f, Screen.height * 0.17f), "Score :" + timehighScore, pointStyle);
                GUI.Label(new Rect(Screen.width / 2.8f, Screen.height / 1.7f, Screen.width * 0.25f, Screen.height * 0.17f), "Kills :" + timehighKill, killStyle);
            }
		}
	}
	IEnumerator Dead(){
		// WaitForSeconds counts scaled time, so a wait that starts after timeScale is 0 does not
		// finish while time is frozen.
		yield return new WaitForSeconds(1);
		GameObject.Find("Score").GetComponent<score1>().enabled=false;
		GameObject.Find("TimeTrial").GetComponent<TimeTrial>().enabled=false;
		GameObject.Find("Radar").GetComponent<radarnew>().enabled=false;
		rigidbody.isKinematic=true;	
		Time.timeScale = 0f;
		
	}
}
