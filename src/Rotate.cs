/*
 * Spins its object each frame by rotation degrees per second on each axis.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {

	public Vector3 rotation;

	// Update is called once per frame
	void Update () {

		// When this code gets called, the script will spin
		this.transform.Rotate (rotation * Time.deltaTime);
	}
}
