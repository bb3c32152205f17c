/*
 * Runs the sentence puzzle. Each public word method is a button handler that marks its word
 * chosen, shows its label, plays its sound and clears the other sentence's words. The singular
 * words this, is, horse share one group of flags and the plural words these, are, horses another.
 * A sentence completes when all three of a group are pressed in any order, with no word of the
 * other group between. Every press hides the models first, then shows one model or all three with
 * audio.
 */
using UnityEngine;
using UnityEngine.UI;
public class PuzzleHorse : MonoBehaviour {
	public GameObject Horse;
	public GameObject Horse1;
	public GameObject Horse2;
	/// <summary>
	/// One flag per word button; they stay set until a word of the other group is pressed, or a
	/// sentence completed by ThisButton scores.
	/// </summary>
	bool thisbool,isbool,horsebool,thesebool,horsesbool,arebool;
	public GameObject thistext;
	public GameObject istext;
	public GameObject horsetext;
	public GameObject thesetext;
	public GameObject aretext;
	public GameObject horsestext;
	public GameObject Remark;
	public GameObject Repanel;
	public AudioSource thissound, issound, horsesound, thesesound, aresound, horsessound,singlesound,pluralsound;
	public AudioSource correct;

	/// <summary>
	/// Serialized, so it starts at the Inspector value; only ThisButton adds to it, 10 at a time.
	/// </summary>
	public int score;
	public int highscore;
	public GameObject Score;
	public GameObject HighScore;
	/// <summary>
	/// Key shared by the load in Start and the save in OnDisable.
	/// </summary>
	private string highscorekey = "HighScore";
	void Start () {
		
		// Falls back to 0 when the key has never been saved.
		highscore = PlayerPrefs.GetInt (highscorekey, 0);
		
	}
	void ScoreUpdate(int s)
	{
		Score.GetComponent<Text>().text = "Score:"+s;
	}

	// Update is called once per frame
	void Update () {
		// Shows the value loaded in Start; a new best reaches the label only after OnDisable saves
		// it and a later Start loads it.
		HighScore.GetComponent<Text> ().text = "HighScore: " + highscore.ToString();
	}
	void OnDisable()
	{
		// Saves only a strict improvement; an equal score leaves the stored value as it was.
		if (score > highscore) {
			PlayerPrefs.SetInt (highscorekey, score);
			PlayerPrefs.Save ();
		}
	}

	public void ThisButton(){

		thistext.SetActive (true);
		thisbool = true;
		// Choosing a singular word cancels every plural word, so mixing groups restarts the plural
		// sentence.
		thesebool = false;
		arebool = false;
		horsesbool = false;
		aretext.SetActive (false);
		thesetext.SetActive (false);
		horsestext.SetActive (false);
		Remark.GetComponent<Text> ().text = string.Empty;
		Repanel.SetActive (false);

		// Models are hidden before the check so only a completed sentence leaves any of them
		// visible.
		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Play ();
		issound.Stop ();
		horsesound.Stop ();
		thesesound.Stop ();
		aresound.Stop ();
		horsessound.Stop ();
		// Order does not matter: horse, is, then this completes here.
		if (thisbool==true && isbool==true && horsebool == true) {
			Horse.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			singlesound.Play();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();
			// Shows the new total, e.g. 20 becomes 30 and the label reads Score:30.
			score += 10;
			ScoreUpdate (score);
			// A scored sentence must be built again before it scores again.
			thisbool = false;
			isbool = false;
			horsebool = false;
			}
		else {
			// The panel is shown in both branches, so after any press it is visible with one of
			// the two remarks.
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
	public void IsButton(){
		
		istext.SetActive (true);
		isbool = true;
		thesebool = false;
		arebool = false;
		horsesbool = false;
		aretext.SetActive (false);
		thesetext.SetActive (false);
		horsestext.SetActive (false);
		Remark.GetComponent<Text> ().text = string.Empty;
		Repanel.SetActive (false);

		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Stop ();
		issound.Play ();
		horsesound.Stop ();
		thesesound.Stop ();
		aresound.Stop ();
		horsessound.Stop ();
		// Completing the sentence from this button shows the model and plays singlesound but
		// leaves score and its label unchanged.
		if (thisbool==true && isbool==true && horsebool == true) {
			Horse.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			singlesound.Play();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();
		}
		else {
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
	public void HorseButton(){
		horsetext.SetActive (true);
		horsebool = true;
		thesebool = false;
		arebool = false;
		horsesbool = false;
		aretext.SetActive (false);
		thesetext.SetActive (false);
		horsestext.SetActive (false);
		Remark.GetComponent<Text> ().text = string.Empty;
		Repanel.SetActive (false);

		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Stop ();
		issound.Stop ();
		horsesound.Play ();
		thesesound.Stop ();
		aresound.Stop ();
		horsessound.Stop ();
		if (thisbool==true && isbool==true && horsebool == true) {
			Horse.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			singlesound.Play();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();

		}
		else {
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
	public void TheseButton(){
		thesetext.SetActive (true);
		thesebool = true;
		// Choosing a plural word cancels the singular words, mirroring the singular buttons.
		isbool = false;
		thisbool = false;
		horsebool = false;
		thistext.SetActive (false);
		istext.SetActive (false);
		horsetext.SetActive (false);
		Remark.GetComponent<Text> ().text = string.Empty;
		Repanel.SetActive (false);

		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Play ();
		thissound.Stop ();
		issound.Stop ();
		horsesound.Stop ();
		thesesound.Play ();
		aresound.Stop ();
		horsessound.Stop ();
		// A completed plural sentence shows all three models and plays pluralsound; no plural path
		// adds to score.
		if (thesebool==true && arebool==true && horsesbool == true) {
			
			Horse.SetActive (true);
			Horse1.SetActive (true);
			Horse2.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			pluralsound.Play ();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();

		}
		else {
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
	public void AreButton(){
		arebool = true;
		aretext.SetActive (true);
		isbool = false;
		thisbool = false;
		horsebool = false;
		thistext.SetActive (false);
		istext.SetActive (false);
		horsetext.SetActive (false);
		Remark.GetComponent<Text> ().text = string.Empty;
		Repanel.SetActive (false);

		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Stop ();
		issound.Stop ();
		horsesound.Stop ();
		thesesound.Stop ();
		aresound.Play ();
		horsessound.Stop ();
		// Same plural check as TheseButton, reached when are is the last word pressed.
		if (thesebool==true && arebool==true && horsesbool == true) {
			Horse.SetActive (true);
			Horse1.SetActive (true);
			Horse2.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			pluralsound.Play ();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();

		}
		else {
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
	public void HorsesButton(){
		horsestext.SetActive (true);
		isbool = false;
		thisbool = false;
		horsesbool = true;
		horsebool = false;
		thistext.SetActive (false);
		istext.SetActive (false);
		horsetext.SetActive (false);
		Repanel.SetActive (false);

		Horse.SetActive (false);
		Horse1.SetActive (false);
		Horse2.SetActive (false);
		thissound.Stop ();
		issound.Stop ();
		horsesound.Stop ();
		thesesound.Stop ();
		aresound.Stop ();
		horsessound.Play ();
		Remark.GetComponent<Text> ().text = string.Empty;
		if (thesebool==true && arebool==true && horsesbool == true) {
			Horse.SetActive (true);
			Horse1.SetActive (true);
			Horse2.SetActive (true);
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = string.Empty;
			Remark.GetComponent<Text> ().text = "Correct";
			pluralsound.Play ();
			thissound.Stop ();
			issound.Stop ();
			horsesound.Stop ();
			thesesound.Stop ();
			aresound.Stop ();
			horsessound.Stop ();

		}
		else {
			Repanel.SetActive (true);
			Remark.GetComponent<Text> ().text = "Make Sentence";
		}
	}
}
