/*
 * Plays one-shot clips through the AudioSource on its own object.
 */
using UnityEngine;

public class AudioPlayer : MonoBehaviour
{
	public static AudioPlayer Instance;

	void Awake ()
	{
		Instance = this;
	}

	public void PlaySound (AudioClip clip)
	{
		GetComponent<AudioSource> ().PlayOneShot (clip);
	}
}
