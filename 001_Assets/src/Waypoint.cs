/*
 * Draws a yellow radius-1 wire sphere at this object's position as an editor marker.
 */
using UnityEngine;

public class Waypoint : MonoBehaviour
{
	private void OnDrawGizmos()
	{
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(base.transform.position, 1f);
	}
}
