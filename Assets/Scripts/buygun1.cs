/*
 * When clicked, starts a Google in-app purchase of the product ID set in the inspector.
 */
using UnityEngine;

public class buygun1 : MonoBehaviour 
{
	public string inappIDS;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		GoogleIAB.purchaseProduct (inappIDS);
		Debug.Log ("ButtonPressed");
	}
	void Update () {
	
	}
}
