/*
 * Each frame places this object at the player's position plus a fixed offset, without copying
 * rotation.
 */
using UnityEngine;

public class followplayer : MonoBehaviour {
	public Transform player;
	public Vector3 offset;

	void Update () {
		transform.position = player.position + offset;
	}
}
