/*
 * Briefly shows the HeadShots label: Showlabel enables its label and position tween, then a
 * coroutine hides the label after one second.
 */
using UnityEngine;
using System.Collections;

public class HeadShotsInfo : MonoBehaviour
{
	public GameObject showHeadShots;
	// Use this for initialization
	void Start ()
	{
		showHeadShots=GameObject.FindGameObjectWithTag("HeadShots");
	}
	public void Showlabel()
	{
		showHeadShots.GetComponent<UILabel>().enabled=true;
		showHeadShots.GetComponent<TweenPosition>().enabled=true;
		StartCoroutine(DontShowLabel());
	}
	IEnumerator DontShowLabel()
	{
		yield return new WaitForSeconds(1);
		// The tween stays enabled; only the label is hidden.
		showHeadShots.GetComponent<UILabel>().enabled=false;
	}
	// Update is called once per frame
	void Update ()
	{
	}
}
