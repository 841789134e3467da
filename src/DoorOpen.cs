/*
 * Opens a door once a shared request flag is set: plays its animation and sound, then clears the
 * request and both shared scores.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class DoorOpen : MonoBehaviour {
	public AudioClip sound;
	public Animation anim;
	public int test2, test3;
	public static int curScore2;
	public static int openRequest;
	public void Update () {
		test2 = curScore2;
		test3 = openRequest;
		// A new coroutine starts every frame; it finishes at once unless openRequest is 1.
		StartCoroutine(coro());
	}
	public IEnumerator coro () {
		while (openRequest == 1) {
			anim.Play(anim.clip.name);
			print("Success2");
			GetComponent<AudioSource>().PlayOneShot(sound);
			// Clearing openRequest makes the loop run once per door opening.
			openRequest = 0;
			Triggrered.curScore = 0;
			curScore2 = 0;
		}		
		yield return null;
	}
	public void Awake () {
		anim = GetComponent<Animation>();
	}
}
