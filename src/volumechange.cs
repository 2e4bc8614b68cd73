/*
 * Sets the global listener volume, which affects every audio source, to the slider's value.
 */
using UnityEngine;
using UnityEngine.UI;
public class volumechange : MonoBehaviour {
	public Slider volumecontroller;

	public void volumecontrol()
	{
		AudioListener.volume = volumecontroller.value;
	}
}
