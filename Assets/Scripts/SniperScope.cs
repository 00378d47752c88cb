/*
 * Shows a scope while the player's Zoom activity is active: the crosshair becomes the scope
 * texture, the mouse wheel sets a clamped field of view for the camera, and the weapon camera
 * moves forward. When zoom ends, the tap object is hidden and the default field of view and weapon
 * position return.
 */
using UnityEngine;

public class SniperScope : MonoBehaviour {

	public float FieldOfViewSetting = 9.0f;
	public float fovMultiplier = 2.0f;
	private float DefaultFOV = 60.0f;
	private float maxFOV = 60.0f;
	public Texture SniperCrosshair;
	public GameObject attackbutton;
	public GameObject weaponCamera;
	public GameObject tap;
	protected vp_FPPlayerEventHandler m_Player;	//A fast reference to the FPPlayerEventHandler.
	protected vp_SimpleCrosshair m_crosshair;
	protected vp_FPCamera m_camera;
	private Camera myCamera;
	public bool scopehide;
	public AS_ActionCamera AcScopes;
	public float tempFOV;




	protected virtual void Awake()
	{
		m_Player = GameObject.FindObjectOfType(typeof(vp_FPPlayerEventHandler)) as vp_FPPlayerEventHandler;
		m_crosshair = GameObject.FindObjectOfType(typeof(vp_SimpleCrosshair)) as vp_SimpleCrosshair;
		m_camera = GameObject.FindObjectOfType(typeof(vp_FPCamera)) as vp_FPCamera;
		myCamera = m_camera.GetComponent<Camera>();
		// The default comes from the camera itself, so the zoom upper limit matches its normal
		// view.
		DefaultFOV = m_camera.RenderingFieldOfView;
		maxFOV = DefaultFOV;
	}

	
	void OnGUI()
	{
		if (m_Player.Zoom.Active) {

			NGUITools.SetActive(tap, true);
			m_Player.Crosshair.Set.Invoke(SniperCrosshair);	

			
			scopehide=true;
			
			// A forward wheel gives a positive axis value, so the negative multiplier narrows the
			// view.
			tempFOV += Input.GetAxis("Mouse ScrollWheel") * -fovMultiplier;

			if(scopehide && AcScopes.cameraTemp==false){
				// The texture is centered with 275 pixels off each side and 50 off top and bottom,
				// e.g. 1370x980 at (275,50) on a 1920x1080 screen.
				GUI.DrawTexture(new Rect(Screen.width/2-(Screen.width-550)/2, Screen.height/2-(Screen.height-100)/2, Screen.width-550, Screen.height-100), SniperCrosshair);		
			}

				// With the defaults the view stays between 9 and the camera's default, e.g. 5
				// becomes 9 and 70 becomes 60.
				if ( tempFOV >= maxFOV )
				{
					tempFOV = maxFOV;
				}
				else if(tempFOV <= FieldOfViewSetting)
				{
					tempFOV = FieldOfViewSetting;
				}
			
			m_camera.RenderingFieldOfView = tempFOV;
			myCamera.fieldOfView = tempFOV;
			weaponCamera.transform.localPosition = new Vector3(0,0,.5f);

		} else {
			NGUITools.SetActive(tap, false);			
			scopehide=false;
			weaponCamera.transform.localPosition = new Vector3(0,0,0);
			m_camera.RenderingFieldOfView = DefaultFOV;
			}

	}
	void Start(){
		attackbutton.transform.localScale = new Vector3(0.13f, 0.13f, 0);
	}

	void Update () {
	
	}
}
