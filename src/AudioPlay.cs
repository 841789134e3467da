/*
 * Plays a clip and raises the shared score when a TargetPush-tagged object enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public partial class AudioPlay : MonoBehaviour {
	public AudioClip sound;
	public int y;
	public void OnTriggerEnter(Collider Col) {
		if(Col.CompareTag("TargetPush")) {
			GetComponent<AudioSource>().PlayOneShot(sound);
			y++;
			Triggrered.curScore++;
		}
	}
}
