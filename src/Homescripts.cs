/*
 * Each public method loads one fixed scene by name, replacing the open one; the first five share
 * Homescript's method names but load other scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Homescripts : MonoBehaviour {
	void Start () {	
	}

	// Update is called once per frame
	void Update () {		
	}

	public void ATbutton(){
		SceneManager.LoadScene("catscenenew");
	}

	public void ANbutton(){
		SceneManager.LoadScene("newmanscene");
	}

	public void ADbutton(){
		SceneManager.LoadScene("adseries");
	}

	public void AGbutton(){
		SceneManager.LoadScene("agseries");
	}

	public void APbutton(){
		SceneManager.LoadScene("apseries");
	}

	/// <summary>
	/// LoadScene uses single mode by default, so the current scene is unloaded.
	/// </summary>
	public void antilt(){
		SceneManager.LoadScene("mantilt");
	}

	public void adtilt(){
		SceneManager.LoadScene("adtilt");
	}

	public void agtilt(){
		SceneManager.LoadScene("agtilt");
	}

	public void aptilt(){
		SceneManager.LoadScene("aptilt");
	}

	}
