/*
 * Plays the AudioSource on this same object whenever playgreen is called.
 */
using UnityEngine;
public class Audio2 : MonoBehaviour {
	public void playgreen()
	{
		GetComponent<AudioSource> ().Play ();
	}
}
