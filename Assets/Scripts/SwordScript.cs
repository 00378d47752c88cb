/*
 * Melee enemy check. Once the player comes within range in front of this object it is marked seen.
 * From then on, the player loses one health point through playerHealth on every frame they stay in
 * range.
 */
using UnityEngine;

public class SwordScript : MonoBehaviour {
	private Transform player;

	public float sqrRange = 100f;
	public playerHealth healthPlayer;
	
	private Transform _transform;
	
	public GameObject PlayerDead;

	public bool seen;
	private bool dead;
	
	void Start () {
		player = GameObject.Find("Player").GetComponent<Transform>();
		healthPlayer = GameObject.Find("Player").GetComponent<playerHealth>();
		if (player == null) {
			Debug.LogError ("No player on scene");
		}
		_transform = GetComponent<Transform>();
		
		dead = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (player) {
			Vector3 dir = (player.position - _transform.position);
			// sqrRange is a squared distance: the default 100 means 10 world units, which avoids a
			// square root.
			if (dir.sqrMagnitude < sqrRange)
			{
				if (seen)
				{
					if(!dead)
					{
						healthPlayer.PlayersHealthBar(-1);
									
					}
				}
				else
				{
					if(Vector3.Dot(dir.normalized, _transform.forward) > 0f)
						
						seen = true;
				}
			}
		}
	}
	

}
