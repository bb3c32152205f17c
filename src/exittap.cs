/*
 * Loads the scene named "start" whenever the Escape key, which is Android's back button, is
 * released.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class exittap : MonoBehaviour {

	void Start () {

	}
	public void Update () {
		if (Input.GetKeyUp (KeyCode.Escape)) {
			SceneManager.LoadScene ("start");
			Debug.Log ("app quit");
		}

	}
}
