/*
 * Holds the shared score and sets the door's open request when the player enters while the score
 * is exactly 2.
 */
using UnityEngine;

[System.Serializable]
public partial class Triggrered : MonoBehaviour {
	public int test;
	public static int curScore;
	public void OnTriggerEnter(Collider Col) {
		Debug.Log("Collision");
		if(Col.CompareTag("Player") && curScore == 2) {
			DoorOpen.openRequest = 1;
		}
	}
	public void Update () {	
		test = curScore;
	}
}
