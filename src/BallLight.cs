/*
 * Places this object each frame at the target's position plus a fixed offset, 2 up and -4 on z.
 */
using UnityEngine;

[System.Serializable]
public partial class BallLight : MonoBehaviour {
	public Transform target;
	public Vector3 pos;
	public BallLight() {
		pos = new Vector3(0, 0, 0);
	}
	public void Start () {
	}
	public void Update () {
		pos = target.position + new Vector3(0,2,-4);
		transform.position = pos;
	}
}
