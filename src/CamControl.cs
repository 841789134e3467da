/*
 * Eases the camera toward a point offset from the target and keeps it aimed at the target.
 */
using UnityEngine;

[System.Serializable]
public partial class CamControl : MonoBehaviour {
	public Transform target;
	public float distance, lift, side, smoothness;
	public Vector3 smooth;
	public CamControl() {
		distance = -10;
		lift = 1.5f;
		side = 2;
		smoothness = 0.1f;
		smooth = new Vector3(0, 0, -1);
	}
	public void Start () {		
	}	
	public void Update () {
		// With smoothness 0.1, a 10-unit gap shrinks to 9 after one frame.
		smooth += (target.position + new Vector3(side, lift, distance) - smooth) * smoothness;
		transform.LookAt(target);
		transform.position = smooth;
	}
}
