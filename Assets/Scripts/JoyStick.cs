using UnityEngine;

public class JoyStick : MonoBehaviour {

	private float pitch;
	private float yaw;
	public static int currTouch=0;
	public float Rotatespeed;
	[HideInInspector]
	public int Touch2Watch;
	
	public Transform Player;

	public Vector3 startpos;
	public Vector3 endPos;
	public float rate;
	public int invertPitch = 1;

	void OnTouchBegan() //when you start to touch
	{
		Touch2Watch = currTouch;
	}

	void OnTouchMoved() //when your finger is moving on the screen
	{			
		// With Rotatespeed 25 and a 0.1 s frame, delta (4, -100) adds 10 to yaw and 250 to pitch,
		// which the clamp then holds at 80.
		pitch -= Input.GetTouch(currTouch).deltaPosition.y *Rotatespeed* Time.deltaTime;
		yaw += Input.GetTouch(currTouch).deltaPosition.x *Rotatespeed* Time.deltaTime;			
		// The clamp stops the view pitching over the top.
		pitch = Mathf.Clamp(pitch, -80, 80);	
		Player.eulerAngles = new Vector3(pitch, yaw, 0);

	
	}
	void ReduceRotation()
	{
		Rotatespeed = 7.5f;
	}
	void ResetRotation()
	{
		Rotatespeed = 25;
	}
	void Update () 
	{
		//loop for every touches on the screen
		if (Input.touches.Length <= 0) {}
		else
		for (int i=0; i<Input.touchCount; i++)
		{
			// This is static and shared by every JoyStick, so it is set before the handlers read
			// it.
			currTouch = i;
			if (guiTexture!=null)
			if ( guiTexture.HitTest(Input.GetTouch(i).position) ) //if the touch hits the texture bounding box. Do not use the word "rect" cause in unity it's not the whole texture.
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) //if the touch phase is "Began"
				{
					OnTouchBegan(); //call the OnTouchBegan() function that simulate the OnMouseDown()
				}
				if (Input.GetTouch(i).phase == TouchPhase.Moved) //if the touch phase is "Moved"
				{
					OnTouchMoved(); //call OnTouchMoved() function that simulate the OnMouseDrag()
				}

			}
		}


	}

}
