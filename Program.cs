// The start, in Unity's place (README).
using System.Reflection;
using UnityEngine;

// Start runs once, after wiring and before any input; ReadLine gives null at end of input, which
// ends the loop.
build();
call(ball, "Start");
while (Console.ReadLine() is string line) {
	frame(line);
	Console.WriteLine($"ball {ball.rb.position:0.###} turned {ball.transform.rotation} speed {ball.speed} camera {cam.transform.position:0.###} health {Health.health} score {Score.value} time {Timer.timeleft} volume {AudioListener.volume}");
}

public partial class Program {
	public static setplaytime menu = new() { sd = new(), txt = new() };
	static volumechange volume = new() { volumecontroller = new() };
	public static script ball;
	public static followplayer cam;

	public static void build()
	{
		ball = sounding<script>("ball");
		ball.rb = ball.gameObject.AddComponent<Rigidbody>();
		ball.ad = sounding<Audio>("red");
		ball.ad2 = sounding<Audio2>("green");
		cam = new GameObject().AddComponent<followplayer>();
		cam.player = ball.transform;
		cam.offset = new(0, 5, -10);
	}

	/// <summary>
	/// The AudioSource is added before T on the same tagged object, so T's
	/// GetComponent&lt;AudioSource&gt;() finds it, and Play prints that tag.
	/// </summary>
	static T sounding<T>(string name) where T : Component, new() => new GameObject { tag = name }.AddComponent<AudioSource>().gameObject.AddComponent<T>();

	/// <summary>
	/// Only non-public instance methods match; for any other name GetMethod gives null and the
	/// Invoke throws.
	/// </summary>
	public static void call(Component part, string name, params object[] args) => part.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(part, args);

	public static void frame(string line)
	{
		// Split() cuts on whitespace, so an empty line gives one empty word and falls through to
		// the key frame.
		var words = line.Split();
		if (words[0] == "time") {
			menu.sd.value = float.Parse(words[1]);
			menu.settime();
		} else if (words[0] == "volume") {
			volume.volumecontroller.value = float.Parse(words[1]);
			volume.volumecontrol();
		} else if (line == "play") {
			menu.letsplay();
		} else if (words[0] == "hit") {
			call(ball, "OnCollisionEnter", new Collision { collider = new() { gameObject = new() { tag = words[1] } } });
		} else {
			// Every word, the first included, counts as a key held during this frame.
			Input.held = words;
			call(ball, "Update");
			call(ball, "FixedUpdate");
			// Rigidbody does not move the object, so velocity is applied here after the forces: a
			// velocity of (0, 0.4, 0) moves the ball 0.008 up.
			ball.transform.position += ball.rb.velocity * Time.deltaTime;
			call(cam, "Update");
		}
	}
}
