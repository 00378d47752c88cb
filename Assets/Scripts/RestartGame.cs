/*
 * Restart button: re-enables gameplay input, resets time scale and loads scene index 1.
 */
using UnityEngine;

public class RestartGame : MonoBehaviour {

	protected vp_FPPlayerEventHandler m_Player = null;
	protected vp_FPInput m_Input = null;
	
	void Start () {
	m_Player =FindObjectOfType(typeof(vp_FPPlayerEventHandler)) as vp_FPPlayerEventHandler;
	m_Input= FindObjectOfType(typeof(vp_FPInput)) as vp_FPInput;
	}
	
	void OnClick () 
	{
		m_Player.InputAllowGameplay.Set(true);
		// timeScale carries over scene loads, so resetting it first stops the new scene from
		// starting paused.
		Time.timeScale = 1.0f;
		Application.LoadLevel(1);
	}
	void Update () {
	
	}
}
