/*
 * Holds the menu handlers, which load lesson scenes by name or play word sounds. Each sound
 * handler plays one of eight sources and stops the other seven, so only one word is heard at a
 * time. All eight sources must be assigned, because every sound handler touches each of them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class startScript : MonoBehaviour {

	public AudioSource thissound, issound, asound, mansound, fansound, vansound,colorsound,tansound;

	void Start () {

	}
	
	void Update () {
	
	}

	public void startNow(){

		// Loads the next scene in build order in the background; from build index 2 it loads index
		// 3.
		SceneManager.LoadSceneAsync (SceneManager.GetActiveScene ().buildIndex + 1);
	}

	public void Loading()
	{
		// Each name must match a scene in the build settings exactly, or LoadScene fails at
		// runtime.
		SceneManager.LoadScene ("Loading");
	}

	public void homestart(){
		SceneManager.LoadScene ("homestart");

	}

	public void apseries()
	{
		SceneManager.LoadScene ("aptilt");
	}

	public void agseries()
	{

		SceneManager.LoadScene ("agtilt");
	}

	public void DemoNow(){
		SceneManager.LoadScene ("catscene1");

	}

	public void adseries(){
		SceneManager.LoadScene ("adtilt");
	}

	public void catseries(){
		SceneManager.LoadScene ("catscenenew");
	}

	public void Anscene(){
		SceneManager.LoadScene ("mantilt");
	}
	public void exitapp(){
		// Application.Quit has no effect in the editor, so exiting can be tested only in a built
		// player.
		Application.Quit ();
	}

	/// <summary>
	/// A new word sound cuts off whatever word was playing before it.
	/// </summary>
	public void thisaudio(){
		thissound.Play ();
		issound.Stop ();
		asound.Stop ();
		mansound.Stop ();
		fansound.Stop ();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void isaudio(){
		thissound.Stop ();
		issound.Play ();
		asound.Stop ();
		mansound.Stop ();
		fansound.Stop ();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void aaudio(){
		thissound.Stop ();
		issound.Stop ();
		asound.Play();
		mansound.Stop ();
		fansound.Stop ();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void manaudio(){
		thissound.Stop ();
		issound.Stop ();
		asound.Stop ();
		mansound.Play ();
		fansound.Stop ();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void fanaudio(){
		thissound.Stop ();
		issound.Stop ();
		asound.Stop();
		mansound.Stop ();
		fansound.Play();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void vanaudio(){

		thissound.Stop ();
		issound.Stop ();
		asound.Stop();
		mansound.Stop ();
		fansound.Stop();
		tansound.Stop ();
		colorsound.Stop ();
		vansound.Play ();

	}
	public void tanaudio(){

		thissound.Stop ();
		issound.Stop ();
		asound.Stop();
		mansound.Stop ();
		fansound.Stop();
		tansound.Play ();
		colorsound.Stop ();
		vansound.Stop ();

	}
	public void coloraudio(){

		thissound.Stop ();
		issound.Stop ();
		asound.Stop();
		mansound.Stop ();
		fansound.Stop();
		tansound.Stop ();
		colorsound.Play ();
		vansound.Stop ();

	}


}
