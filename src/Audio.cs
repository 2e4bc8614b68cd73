/*
 * Plays the AudioSource on this same object whenever playred is called.
 */
using UnityEngine;
public class Audio : MonoBehaviour {
	public void playred()
	{
		GetComponent<AudioSource> ().Play ();
	}
}
