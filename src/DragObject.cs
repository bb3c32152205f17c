using UnityEngine;

public class DragObject: MonoBehaviour {

	public GUIText message;
	Transform pickedObject = null;
	Vector3 lastPlanePoint;

	void Start () {
	}
	
	void Update () {
		Plane objPlane = new Plane(transform.up, transform.position);

		foreach (Touch touch in Input.touches) {
			Ray mRay = Camera.main.ScreenPointToRay(touch.position);

			float rayDistance;
			objPlane.Raycast(mRay, out rayDistance);
			Vector3 planePoint = mRay.GetPoint(rayDistance);
			
			// Case 1 - the touch just began -- raycast the object
			if(touch.phase == TouchPhase.Began)
			{
				RaycastHit hitObject;
				
				if(Physics.Raycast(mRay, out hitObject, 1000))
				{
					pickedObject = hitObject.transform;
					lastPlanePoint = planePoint;
				}
				else
				{
					pickedObject = null;
				}
			}
			// Case 2 - the object is being moved after selecting
			else if(touch.phase == TouchPhase.Moved)
			{
				if(pickedObject != null)
				{
					// move the object with the touch position, sliding along the plane
					pickedObject.position += planePoint - lastPlanePoint;
					lastPlanePoint = planePoint;
				}
			}
			// Case 3 - the touch ends -- release the object
			else if(touch.phase == TouchPhase.Ended)
			{
				pickedObject = null;
			}
		}
		}
}
