/*
 * Menu handlers. settime copies the slider value into Timer.timeleft, the label and timecopy.
 * letsplay resets the score, health and collision count, then loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class setplaytime : MonoBehaviour {

	public static int timecopy=100;
	public Slider sd;
	public Text txt;

	public void settime()
	{

		Timer.timeleft = (int)sd.value;
		txt.text =sd.value.ToString();
		timecopy =Timer.timeleft;

	}
	public void letsplay()
	{
		Score.value = 0;
		Health.health = 100;
		script.count = 0;
		SceneManager.LoadScene (1);

	}
}
