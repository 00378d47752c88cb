/*
 * When clicked, hides one panel and shows the other through NGUITools.
 */
using UnityEngine;

public class backbutton : MonoBehaviour 
{

	public GameObject panelOff;
	public GameObject panelOn;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	void Update ()
	{

	}
	
	void OnClick()
	{
		NGUITools.SetActive (panelOff, false);
		NGUITools.SetActive (panelOn, true);
	}

}
