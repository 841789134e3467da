/*
 * When the player enters this trigger, plays a clip, waits for its full length, then loads lvl03.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class FinishLevel2 : MonoBehaviour {
	public AudioClip sound;
	public IEnumerator OnTriggerEnter(Collider Col) {
		if(Col.CompareTag("Player")) {			
			print("Success");
			GetComponent<AudioSource>().PlayOneShot(sound);
			yield return new WaitForSeconds (sound.length);
			Application.LoadLevel("lvl03");
		}
	}
}
