/*
 * Reloads lvl02 and resets the shared score once the body drops to y -10 or below.
 */
using UnityEngine;

[System.Serializable]
public partial class Respawn2 : MonoBehaviour {
	public float maxFallDistance;
	public Respawn2() {
		maxFallDistance = -10;
	}
	public void Update () {
		if(!(GetComponent<Rigidbody>().position.y > maxFallDistance)) {
			Application.LoadLevel("lvl02");
			Triggrered.curScore = 0;
		}
	}
}
