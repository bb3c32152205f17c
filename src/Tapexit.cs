/*
 * Counts releases of the Escape key, which the Android back button sends. The first release shows
 * the back notice and the second quits the app.
 */
using UnityEngine;
using UnityEngine.UI;


public class Tapexit : MonoBehaviour {
	
	public Text Exit;
	
	private uint exitCount;
	
	// Use this for initialization
	void Start () {
	
	}
	
	public void Update () {

		// Show the back notice.
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			exitCount++;
			GameObject Canvas = GameObject.Find ("Canvas");		
			
			Canvas.transform.Find("back").gameObject.SetActive(true);
			Invoke("disableDoubleClick", 2f);
		}
		
		// Quit on the second press.
		if (exitCount == 2)
		{
			CancelInvoke("disableDoubleClick");
			Application.Quit();
		}
		
	}
	
	/// <summary>
	/// Resets the count and hides the notice 2 s after a press.
	/// </summary>
	void disableDoubleClick()
	{
		exitCount = 0;
		
		GameObject Canvas = GameObject.Find ("Canvas");		
		
		Canvas.transform.Find("back").gameObject.SetActive(false);
		
	}

}
