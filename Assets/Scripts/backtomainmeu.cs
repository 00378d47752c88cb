/*
 * When clicked, hides the mode selection panel and shows the main menu panel.
 */
using UnityEngine;

public class backtomainmeu : MonoBehaviour
{
	public GameObject modeselectionPanel;
	public GameObject mainmenuPanel;

	private void Start ()
	{
	}

	private void OnClick ()
	{
		modeselectionPanel.SetActive (false);
		mainmenuPanel.SetActive (true);
	}

	private void Update() 
	{
	}
}
