// Stand-in for the action camera kit: only the flag the scripts read.
using UnityEngine;

public class AS_ActionCamera : MonoBehaviour
{
	public bool cameraTemp;
}
