/*
 * Moves this object forward at a constant speed and turns it toward a target, unless forward rays
 * have found an obstacle. Two forward rays, offset 7 units to each side, switch to obstacle mode
 * and turn it slowly. Two short side rays cast from 4 units behind switch back to steering once an
 * obstacle is beside it.
 */
using UnityEngine;

public class Test : MonoBehaviour {
	private int range;
	private float speed;
	private bool obstacleAhead;
	public GameObject target;
	private float rotationSpeed;
	private RaycastHit hit;

	void Start () {
		range = 80;
		speed = 1f;
		rotationSpeed = 1f;
	}
	
	void Update () {
		if (!obstacleAhead) {
			 
			Vector3 rotDirection = target.transform.position - transform.position;
			Quaternion lookRotation = Quaternion.LookRotation(rotDirection);		
			// Time.deltaTime as the interpolation fraction turns only part of the way each frame.
			transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime);
		}
			transform.Translate(Vector3.forward * Time.deltaTime * speed);

		// The second cast runs only if the first misses, so hit always describes the ray that
		// struck.
		if (Physics.Raycast (transform.position + transform.right * 7f, transform.forward, out hit, range) || Physics.Raycast (transform.position - transform.right * 7f, transform.forward, out hit, range)) {			
			if (hit.collider.gameObject.CompareTag ("Obstacles")) {
				obstacleAhead = true;
				transform.Rotate(Vector3.up * Time.deltaTime*rotationSpeed);			
			}			
		}
		// Only tagged obstacles within 10 units to either side end obstacle mode.
		if (Physics.Raycast (transform.position - transform.forward*4 , transform.right, out hit, 10) || Physics.Raycast (transform.position - transform.forward*4, -transform.right, out hit, 10)) {
			if (hit.collider.gameObject.CompareTag ("Obstacles")) {
				obstacleAhead = false;
			}
		}
		Debug.DrawRay (transform.position + transform.right * 7f , transform.forward * 20,Color.red );
		Debug.DrawRay (transform.position - transform.right * 7f , transform.forward * 20,Color.red );
		Debug.DrawRay (transform.position - transform.forward*4 , -transform.right * 20,Color.yellow );
		Debug.DrawRay (transform.position -  transform.forward*4 , transform.right * 20,Color.yellow );
	}
}
