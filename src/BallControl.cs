/*
 * Rolls the rigidbody with horizontal input and lets W set an upward speed only while it is
 * touching something.
 */
using UnityEngine;

[System.Serializable]
public partial class BallControl : MonoBehaviour {
	public float rotationSpeed, jumpHeight;
	public bool isFalling;
	public BallControl() {
		rotationSpeed = 100;
		jumpHeight = 8;
	}
	public void Update () {
		float rot = Input.GetAxis ("Horizontal") * rotationSpeed;
		rot *= Time.deltaTime;
		GetComponent<Rigidbody>().AddRelativeTorque (Vector3.back * rot);
		if(Input.GetKeyDown(KeyCode.W) && isFalling == false) {		
			Vector3 velocity = GetComponent<Rigidbody>().velocity;
			velocity.y = jumpHeight;
			GetComponent<Rigidbody>().velocity = velocity;
		}
		// Set every frame; only contact reported through OnCollisionStay clears it, so a jump
		// needs current contact.
		isFalling = true;
	}
	public void OnCollisionStay () {
		isFalling = false;
	}
}
