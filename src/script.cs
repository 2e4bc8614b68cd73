/*
 * Moves a rigidbody from keyboard input and scores its collisions. Update only records a Space
 * press in a flag, and FixedUpdate applies it once along with the held-key forces. Collisions
 * change the static Health and Score values and load scene 3 when health has run out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class script : MonoBehaviour {
	public static int count=0;
	public Rigidbody rb;
	public float speed=1f;
	public Audio ad;
	public Audio2 ad2;
	public AudioSource back;
	bool jump;
	void Start()
	{
		back=GetComponent<AudioSource> ();
		back.Play ();

	}
	void Update ()
	{
		jump |= Input.GetKeyDown(KeyCode.Space);
	}

	void FixedUpdate () {
		if (Input.GetKey("a")) {
			
			rb.AddForce ((-speed) * Time.deltaTime * 10, 0.0f, 0.0f,ForceMode.VelocityChange);

		}
		if (Input.GetKey ("d")) {
			
			rb.AddForce (speed*Time.deltaTime*10,0.0f,0.0f,ForceMode.VelocityChange);
		}
		if (Input.GetKey ("w")) {
			
			rb.AddForce (0.0f,0.0f,speed*Time.deltaTime*10,ForceMode.VelocityChange);
		}
		if (Input.GetKey ("s")) {
			
			rb.AddForce (0.0f,0.0f,(-speed) * Time.deltaTime * 10,ForceMode.VelocityChange);
		}
		if (jump) {
			jump = false;
			// At speed 1 and a 0.02 s step, the upward impulse is 0.2.
			rb.AddForce (Vector3.up * speed * Time.deltaTime * 10,ForceMode.Impulse);

		}
		if (Input.GetKey ("q")) {
			
			transform.RotateAround (rb.position, Vector3.up, 10);

		}
		if (Input.GetKey ("e")) {
			
			transform.RotateAround (rb.position, -Vector3.up, 10);

		}
		if (Input.GetKey ("p")) {

			speed = 0.0f;
		}
		if (Input.GetKey ("b")) { 
			// Held keys act on every physics step, so holding b for 50 steps adds 150 to speed.
			speed += 3.0f;

		}
		if (Input.GetKey ("l")) {
			// This can push speed below zero, which reverses every movement direction.
			speed -= 3.0f;
		}
		if (Input.GetKey ("escape")) {
			SceneManager.LoadScene (2);
		}
	}
	void OnCollisionEnter(Collision info)
	{
		// The printed number is count minus one because count is only incremented at the end of
		// this method.
		print ("YOU COLLIDED WITH AN "+info.collider.tag+" AT YOUR "+(count-1)+" COLLISION");
		if (info.collider.tag!="Terrain"){
			Destroy (info.gameObject);

		}
		// This runs before this hit's damage is applied, so scene 3 loads on the collision after
		// health reaches zero.
		if (Health.health <= 0) {
			SceneManager.LoadScene (3);
		}
		if (info.collider.tag == "Sphere") {
			ad.playred ();
			Health.health -= 1;
			Score.value -= 100;
			
		}
		if (info.collider.tag == "Cube") {
			ad2.playgreen ();
			Score.value += 100;
		} 
		count++;
	}
}
