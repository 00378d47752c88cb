/*
 * Shows the BodyShots-tagged label with its position tween, then hides the label one second later.
 */
using UnityEngine;
using System.Collections;

public class ShowBodyKill : MonoBehaviour {
		public GameObject ShowBodyKillInfo;

			void Start () {
		ShowBodyKillInfo =GameObject.FindGameObjectWithTag("BodyShots");
		}

	public void ShowLabel()
	{
		ShowBodyKillInfo.GetComponent<UILabel>().enabled = true;
		ShowBodyKillInfo.GetComponent<UILabel>().GetComponent<TweenPosition>().enabled = true;
		StartCoroutine(DontShowLabel());
		
	}
	/// <summary>
	/// Each ShowLabel call starts its own timer. Calls at 0 and 0.6 seconds hide the label at 1.0
	/// seconds, and the tween stays enabled.
	/// </summary>
	IEnumerator DontShowLabel()
	{
		yield return new WaitForSeconds(1.0f);
		ShowBodyKillInfo.GetComponent<UILabel>().enabled = false;
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
