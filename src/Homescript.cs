/*
 * Each public method replaces the open scene with one fixed scene loaded by name; Start and Update
 * are empty, so nothing runs until a handler is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Homescript : MonoBehaviour {
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void ATbutton(){
		// The name must match a scene added to the build settings, or loading fails.
		SceneManager.LoadScene("catscene1");
	}
	public void ANbutton(){
		SceneManager.LoadScene("marker21");
	}
	public void ADbutton(){
		SceneManager.LoadScene("test2");
	}
	public void AGbutton(){
		SceneManager.LoadScene("test1");
	}
	public void APbutton(){
		SceneManager.LoadScene("test");
	}
}
