/*
 * Handles the uGUI Swap and Snap buttons under the object named Canvas. SnapShot hides both
 * buttons, plays the click and schedules Screenshot 0.5 s later, so the buttons stay out of the
 * capture. Screenshot then schedules EnableGUI to bring them back after another 0.5 s. SwapCam
 * switches Vuforia's camera between back and front through RestartCamera.
 */
using UnityEngine;

namespace Vuforia
{
public class SwapandSnap : MonoBehaviour {



	public AudioSource camclick;
	int Screen_Shot_Count = 0;
	bool Shot_Taken = false;
	string Screen_Shot_File_Name;
	string folder;


	// Use this for initialization
	void Start () {
	
			
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void SnapShot()
	{
			
			// The canvas and its children are found by name, so renaming Canvas, Swap or Snap in
			// the scene breaks these lookups.
			GameObject Canvas = GameObject.Find ("Canvas");		
			
			Canvas.transform.Find ("Swap").gameObject.SetActive (false);
			Canvas.transform.Find ("Snap").gameObject.SetActive (false);
			
			camclick.Play ();
		if (!IsInvoking("Screenshot"))
			{
				Invoke("Screenshot", 0.5f);
			}

		
	}
	
	void Shottook()
	{
		// Move Screenshot to Phone Gallery.
		if(Shot_Taken == true)
		{
			string SourceFile = System.IO.Path.Combine(Application.persistentDataPath,Screen_Shot_File_Name);
			
			string DestFile = "/mnt/sdcard/DCIM/ABCLearn/" + Screen_Shot_File_Name;
			if(System.IO.File.Exists(SourceFile))
			{
				System.IO.File.Move(SourceFile,DestFile);
				Shot_Taken = false;
			}
		}
	}

	public void SwapCam()
	{
			
			CameraDevice.CameraDirection cameraDirection = CameraDevice.Instance.GetCameraDirection();
			// DEFAULT is treated like back, so a default camera swaps to the front.
			if (cameraDirection == CameraDevice.CameraDirection.CAMERA_BACK || cameraDirection == CameraDevice.CameraDirection.CAMERA_DEFAULT)
			{
				RestartCamera(CameraDevice.CameraDirection.CAMERA_FRONT , true);
				VuforiaRenderer.VideoBGCfgData bgCgf = VuforiaRenderer.Instance.GetVideoBackgroundConfig();
				bgCgf.reflection = VuforiaRenderer.VideoBackgroundReflection.ON;
				VuforiaRenderer.Instance.SetVideoBackgroundConfig(bgCgf);
				// Traced through: the first restart turns reflection on, the lines above set it on
				// again, and this restart in the same front direction passes false, which turns
				// reflection off.
				RestartCamera(CameraDevice.Instance.GetCameraDirection(),false);

			}
			else
			{
				RestartCamera(CameraDevice.CameraDirection.CAMERA_BACK,false);
			}

	}

	void RestartCamera(CameraDevice.CameraDirection newDir,bool mirror)
	{
		CameraDevice.Instance.Stop();    // Stop the camera
		CameraDevice.Instance.Deinit();  // De-initialize it so that you can re-init in another direction
		CameraDevice.Instance.Init(newDir);
		// The background reflection is set while the camera is stopped, and Start then resumes
		// capture.
		VuforiaRenderer.VideoBGCfgData bgCgf = VuforiaRenderer.Instance.GetVideoBackgroundConfig();
		bgCgf.reflection = mirror ? VuforiaRenderer.VideoBackgroundReflection.ON : VuforiaRenderer.VideoBackgroundReflection.OFF;
		VuforiaRenderer.Instance.SetVideoBackgroundConfig(bgCgf);
		CameraDevice.Instance.Start();   // Restart the camera
	}



	void Screenshot()
	{
		
		Screen_Shot_Count++;
		Screen_Shot_File_Name = "ABCLearn_" +  System.DateTime.Now.ToString ("yyyy-MM-dd-hh-mm-ss") + ".png";
		
		Application.CaptureScreenshot(Screen_Shot_File_Name);
		Shottook();
		Shot_Taken = true;
		if (!IsInvoking("EnableGUI"))
		{
			Invoke("EnableGUI", 0.5f);
		}
		
	}
	void EnableGUI()
	{
		GameObject Canvas = GameObject.Find ("Canvas");		
		
		// Undoes the hiding done in SnapShot.
		Canvas.transform.Find("Swap").gameObject.SetActive(true);
		Canvas.transform.Find("Snap").gameObject.SetActive(true);
	}

}
}
