using UnityEngine;

public class coinstore : MonoBehaviour {

	public GameObject panel3;
	public GameObject panel1;
	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Opens panel3 and closes panel1.
	/// </summary>
	void OnClick()
	{
		NGUITools.SetActive (panel3, true);
		NGUITools.SetActive (panel1, false);
	}
}
