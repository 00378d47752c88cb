/*
 * Tags a waypoint object with an integer index set in the Inspector.
 */
using UnityEngine;

public class WaypointScript : MonoBehaviour {
	public int index;
}
