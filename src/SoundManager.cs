using UnityEngine;

// Mutes the scene's audio sources when sound effects are switched off
public class SoundManager : MonoBehaviour
{
	private void Start()
	{
		// A missing key reads as 1, so sound stays on unless the setting is 0.
		bool toMute = PlayerPrefs.GetInt("Sound FX", 1) == 0;

		AudioSource[] sources = FindObjectsOfType<AudioSource>();

		foreach (AudioSource source in sources)
		{
			source.mute = toMute;
		}
	}
}
