/*
 * Keeps the score in one static int shared by all code.
 */
using UnityEngine;
public class Score : MonoBehaviour {
	public static int value;
}
