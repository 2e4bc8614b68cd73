/*
 * These xUnit facts drive the Program harness through frame lines or direct reflective calls, then
 * compare game state or the captured console text. The constructor rebuilds the ball and camera
 * for each fact, but static fields such as Health.health carry over, so a fact that depends on
 * them sets them first.
 */
using Xunit;
using static Program;

public class tests {
	System.IO.StringWriter output = new();

	public tests()
	{
		build();
		// Output is redirected after build, so the captured text holds only what the fact itself
		// prints.
		System.Console.SetOut(output);
	}

	[Fact]
	public void keys()
	{
		frame("w a q space");
		call(ball, "Update");
		frame("s d e");
		frame("p b l escape e");
		Assert.Equal("<0, 0.4, 0> <0, -10, 0> 0 loaded scene 2\n", $"{ball.rb.velocity:0.###} {ball.transform.rotation} {ball.speed} {output}");
	}

	[Fact]
	public void hits()
	{
		Health.health = 1;
		frame("hit Cube");
		frame("hit Sphere");
		frame("hit Terrain");
		// Health and Score are read before the captured output, and the whole string must match
		// from ^ to $.
		Assert.Matches("^0 0 .*\ndestroyed Cube\nplayed green\n.*\ndestroyed Sphere\nplayed red\n.* 1 C.*\nloaded scene 3\n$", $"{Health.health} {Score.value} {output}");
	}

	[Fact]
	public void start()
	{
		call(ball, "Start");
		Assert.Equal("played ball\n", $"{output}");
	}

	[Fact]
	public void camera()
	{
		frame("w");
		// The camera is updated after the ball has moved, so it ends at the new position plus the
		// offset.
		Assert.Equal(ball.rb.position + cam.offset, cam.transform.position);
	}

	[Fact]
	public void time()
	{
		frame("time 60");
		Assert.Equal((60, "60", 60), (Timer.timeleft, menu.txt.text, setplaytime.timecopy));
	}

	[Fact]
	public void play()
	{
		// The chained assignment sets all three values to 5, so the expected 0, 100 and 0 can only
		// come from play overwriting them.
		Score.value = Health.health = script.count = 5;
		frame("play");
		Assert.Equal("0 100 0 loaded scene 1\n", $"{Score.value} {Health.health} {script.count} {output}");
	}

	[Fact]
	public void volume()
	{
		frame("volume 0.5");
		Assert.Equal(0.5f, UnityEngine.AudioListener.volume);
	}
}
