/*
 * Keeps health in one static int shared by all code.
 */
using UnityEngine;
public class Health : MonoBehaviour {
	public static int health;
}
