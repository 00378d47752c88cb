/*
 * Draws an on-screen radar with immediate-mode GUI: a square background plus a blip for each
 * tagFilter object within maxDist of centerObject, rotated so that object's facing points up.
 */
using UnityEngine;

public class radarnew : MonoBehaviour {

		public Texture blip;
		public Texture radarBG;
		public Transform centerObject;
		public float maxDist, y;
		public float mapScale = 0.3f;
		public Vector2 mapCenter;
		public string tagFilter = "Enemy";
		
		void OnGUI(){
			GUI.DrawTexture( new Rect(Screen.width *0.75f,Screen.height*0.2f,Screen.width *0.2f,Screen.width *0.2f), radarBG);
			DrawBlipsFor( tagFilter );
		}
		
		void Start(){
			maxDist = 90f;
			// Center of the background square, whose side is 0.2 of the screen width.
			mapCenter = new Vector2(Screen.width *0.75f+Screen.width*0.1f,Screen.height*0.2f+Screen.width*0.1f);
		
		}
		
		void DrawBlipsFor( string tagName ){
			GameObject[]  gos = GameObject.FindGameObjectsWithTag( tagName );
			for( int i = 0; i < gos.Length; i++ ){
				if ( centerObject ){
					drawBlip( gos[i], blip );
				}
			}
		}
		
		void drawBlip(GameObject go,Texture aTexture){
			
			Vector3 centerPos = centerObject.position;
			Vector3 objPos = go.transform.position;
			float dist = Vector3.Distance( centerPos, objPos );
			float deltaX = centerPos.x - objPos.x;
			float deltaY = centerPos.z - objPos.z;
			// Example: an enemy straight ahead (+z) of an unrotated center gives atan2(0, -d) =
			// 180 and an angle of -90. That makes x = 0 and y negative, so the blip is drawn above
			// the center.
			float angle = (Mathf.Atan2(deltaX, deltaY) * Mathf.Rad2Deg) - 270 - centerObject.eulerAngles.y;
			float x = dist*Mathf.Cos(Mathf.Deg2Rad * angle);
			float y = dist*Mathf.Sin(Mathf.Deg2Rad * angle);
			x *= mapScale;
			y *= mapScale;
	 		
	 		if (dist <= maxDist)
			GUI.DrawTexture(new Rect(mapCenter.x + x, mapCenter.y + y,10,10), aTexture);
			}

			
			
		}
