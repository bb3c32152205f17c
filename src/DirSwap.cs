using UnityEngine;
using Vuforia;

public class DirSwap : MonoBehaviour {

	void Start () {

	}
	
	public void SwapCamera()
	{
		CameraDevice.CameraDirection newCameraDirection = CameraDevice.Instance.GetCameraDirection();
 
    // see if we can use the user facing camera
    	if (newCameraDirection == CameraDevice.CameraDirection.CAMERA_DEFAULT ||
        newCameraDirection == CameraDevice.CameraDirection.CAMERA_BACK)
    	{
        newCameraDirection = CameraDevice.CameraDirection.CAMERA_FRONT;
 
        RestartCamera(newCameraDirection, true);
        VuforiaRenderer.VideoBGCfgData vbc = VuforiaRenderer.Instance.GetVideoBackgroundConfig();
        vbc.reflection = VuforiaRenderer.VideoBackgroundReflection.ON;
        VuforiaRenderer.Instance.SetVideoBackgroundConfig(vbc);
        RestartCamera(CameraDevice.Instance.GetCameraDirection(), false);
    	}
    	else
    	{
        	RestartCamera(CameraDevice.CameraDirection.CAMERA_BACK, false);
    	}
	}
 
	void RestartCamera(CameraDevice.CameraDirection newDir, bool mirror)
	{
    	CameraDevice.Instance.Stop();
    	CameraDevice.Instance.Deinit();
    	CameraDevice.Instance.Init(newDir);

    	VuforiaRenderer.VideoBGCfgData vbc = VuforiaRenderer.Instance.GetVideoBackgroundConfig();
    	vbc.reflection = (mirror) ? VuforiaRenderer.VideoBackgroundReflection.ON : VuforiaRenderer.VideoBackgroundReflection.OFF;
    	VuforiaRenderer.Instance.SetVideoBackgroundConfig(vbc);

    	CameraDevice.Instance.Start();
	}

	public void turnflashlighton()
	{
		CameraDevice.Instance.SetFlashTorchMode(true);
	}
	
	public void turnflashlightoff()
	{
		CameraDevice.Instance.SetFlashTorchMode(false);
	}
}
