/*
 * Forwards a click on this widget to ratecall on the rateGame object's Manager.
 */
using UnityEngine;

public class RateGame : MonoBehaviour
{ 
	public Manager rateGame;

	void Start()
	{ 
		rateGame = GameObject.Find("rateGame").GetComponent<Manager>();
	}

	void Update () 
	{
	      
	}

	void OnClick()
	{ 
		rateGame.ratecall();
	}
}
