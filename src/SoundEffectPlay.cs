/*
 * Plays one of sixteen clips on this object's AudioSource, picked by an index from 0 to 15,
 * optionally after a delay. audioClipSound starts a coroutine that waits, stores the index in a
 * shared field, then calls audioplaysound to map it to a clip. SelectionScript, for example,
 * passes 0 for button taps and 15 for a character pick.
 */
using System.Collections;
using UnityEngine;

public class SoundEffectPlay : MonoBehaviour
{
	public AudioClip buttonSound;
	public AudioClip mouthOpen;
	public AudioClip lightSound;
	public AudioClip suckerSound;
	public AudioClip dropperSound;
	public AudioClip Cotton;
	public AudioClip StitchesSound;
	public AudioClip bandage;
	public AudioClip SprayBottle;
	public AudioClip CreamGelSound;
	public AudioClip OxygenSound;
	public AudioClip HeartBeat;
	public AudioClip Temperature;
	public AudioClip xraySound;
	public AudioClip Scissor;
	public AudioClip CharacterSelectTap;
	/// <summary>
	/// Index last stored by playAfterDelay and read by audioplaysound. It starts at 0, so calling
	/// audioplaysound directly before any request plays the button sound.
	/// </summary>
	int number;

	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}

	public void audioClipSound (int   no,	 float delay)
	{
		StartCoroutine (playAfterDelay (no, delay));
	}

	// Each request keeps its own number through the delay, so a later request cannot change it.
	IEnumerator playAfterDelay (int no, float delay)
	{
		yield return new WaitForSeconds (delay);
		number = no;
		audioplaysound ();
	}

	/// <summary>
	/// PlayOneShot lets overlapping requests mix instead of cutting each other off. An index
	/// outside 0 to 15 matches no branch and plays nothing.
	/// </summary>
	public void audioplaysound ()
	{
		if (number == 0) {
			audio.PlayOneShot (buttonSound);
		} else if (number == 1) {
			audio.PlayOneShot (mouthOpen);
		} else if (number == 2) {
			audio.PlayOneShot (lightSound);
		} else if (number == 3) {
			audio.PlayOneShot (suckerSound);
		} else if (number == 4) {
			audio.PlayOneShot (dropperSound);
		} else if (number == 5) {
			audio.PlayOneShot (Cotton);
		} else if (number == 6) {
			audio.PlayOneShot (StitchesSound);
		} else if (number == 7) {
			audio.PlayOneShot (bandage);
		} else if (number == 8) {
			audio.PlayOneShot (SprayBottle);
		} else if (number == 9) {
			audio.PlayOneShot (CreamGelSound);
		} else if (number == 10) {
			audio.PlayOneShot (OxygenSound);
		} else if (number == 11) {
			audio.PlayOneShot (HeartBeat);
		} else if (number == 12) {
			audio.PlayOneShot (Temperature);
		} else if (number == 13) {
			audio.PlayOneShot (xraySound);
		} else if (number == 14) {
			audio.PlayOneShot (Scissor);
		} else if (number == 15) {
			audio.PlayOneShot (CharacterSelectTap);
		}
	}
}
