/*
 * Reloads lvl01 and resets the shared score once the body drops to y -20 or below.
 */
using UnityEngine;

[System.Serializable]
public partial class Respawn1 : MonoBehaviour {
	public float maxFallDistance;
	public Respawn1() {
		maxFallDistance = -20;
	}
	public void Update () {
		if(!(GetComponent<Rigidbody>().position.y > maxFallDistance)) {
			Application.LoadLevel("lvl01");
			Triggrered.curScore = 0;
		}
	}
}
