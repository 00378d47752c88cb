/*
 * Moves a zombie along three waypoints found by name, turning toward each one and stepping
 * forward. Once barrier is set and the path is finished, it attacks on a cooldown. While barrier
 * is null, Update walks directly. With barrier set, Update runs AttackTimerConcept every frame,
 * which keeps walking until the last waypoint and then calls Attack each time AttackTimer reaches
 * zero.
 */
using UnityEngine;
using System.Collections;

public class ZombieAI : MonoBehaviour {
	public Transform[]	 WayPoints = new Transform[3];
	public string[] wayPointName;
	
	public int CurrwayPoint;

	float Rotationspeed = 6.0f;
	
	public float accelerate;

	
	void Start () {

		CurrwayPoint = 0;
		Avatar.animation.Play("walk");
		accelerate = 1.0f;
		// wayPointName must hold at least three names of existing scene objects.
		WayPoints[0] = GameObject.Find(wayPointName[0]).transform;
		WayPoints[1] = GameObject.Find(wayPointName[1]).transform;
		WayPoints[2] = GameObject.Find(wayPointName[2]).transform;
		CoolDown = 3.0f;
	}

	void Awake()
	{

	

		

	}

	void Update () {

		if(!barrier && CurrwayPoint < WayPoints.Length)
		walk ();
		if(barrier)
		StartCoroutine(AttackTimerConcept());

	}
	 
	public float AttackTimer;

	public float CoolDown;

	public GameObject Avatar;
	
	public GameObject barrier;

	int Barrier_Damage;

	IEnumerator AttackTimerConcept()
	{
		//reduce the value of the attack timer when the time hits 0 attack
		//already
		if (AttackTimer > 0)
		{
			AttackTimer -= Time.deltaTime;
		}
		
		if (AttackTimer < 0)
		{
			AttackTimer = 0;
		}
		
		if (CurrwayPoint < WayPoints.Length) {
				walk ();
				
		} else if (AttackTimer == 0)
			{
				Attack();
				AttackTimer =  CoolDown;
			}
		
		yield return null;
	}

	void Attack()
	{
	  

	}
	void walk()
	{
		Quaternion dir = Quaternion.LookRotation(WayPoints[CurrwayPoint].position - transform.position);
		dir = Quaternion.Euler(new Vector3(0, dir.eulerAngles.y, 0));
		
		transform.rotation = Quaternion.Slerp(transform.rotation, dir, Time.deltaTime * Rotationspeed);
		
		Vector3 DirForward = WayPoints[CurrwayPoint].position - transform.position;
		// Speed scales with how directly the zombie faces the waypoint: 1 when facing it, 0 at 90
		// degrees, negative when it is behind.
		float ForwardAmount = Vector3.Dot(DirForward.normalized, transform.forward);
		float Speed = accelerate * ForwardAmount;
		Vector3 currentWayPoint = WayPoints[CurrwayPoint].position;

		float distance = (currentWayPoint - transform.position).magnitude;

		

		// Within 1 unit the index advances. After the third waypoint, CurrwayPoint equals
		// WayPoints.Length and walking stops.
		if(distance < 1.0f)
		{
			CurrwayPoint++;
		}

	
		
		transform.Translate(0, 0,Time.deltaTime * Speed);
       
		Avatar.animation.PlayQueued("walk");

		if(Avatar.animation.IsPlaying("walk"))
			rigidbody.isKinematic= true;

		if(Avatar.animation.IsPlaying("walk"))
			rigidbody.isKinematic= false;

      
	}

	void OnDestroy()
	{
		
	}
}
