/*
 * Copies sortingOrder onto this object's MeshRenderer at start, if it has one.
 */
using UnityEngine;

public class SetSortingOrder : MonoBehaviour {
	
	public int sortingOrder = 1;
	
	// Use this for initialization
	void Start () {
		
		
		MeshRenderer mr = GetComponent<MeshRenderer> ();
		
		if (mr!=null)
		
		{
			
			mr.sortingOrder = sortingOrder;
			
		}
		
		
		
	}
	
}
