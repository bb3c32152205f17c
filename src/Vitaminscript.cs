/*
 * Hides textImage at start, then two seconds later shows it and plays vitaminAudio.
 */
using UnityEngine;

public class Vitaminscript : MonoBehaviour {

	public GameObject textImage;
	public AudioSource vitaminAudio;

	// Use this for initialization
	void Start () {
		// The IsInvoking check keeps a second call from being queued.
		if (!IsInvoking("startvita"))
		{
			Invoke("startvita", 2f);
		}

		textImage.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		

	}

	void startvita()
	{
		textImage.SetActive (true);
		vitaminAudio.Play();
	}
}
