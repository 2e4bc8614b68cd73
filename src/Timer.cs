/*
 * Keeps the time left in one static int shared by all code.
 */
using UnityEngine;
public class Timer : MonoBehaviour {
	public static int timeleft;
}
