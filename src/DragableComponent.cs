/*
 * On each left click, casts a ray up to 4444 units from the camera of the object named Camera
 * through the pointer, and logs the name of any collider it hits.
 */
using UnityEngine;

public class DragableComponent : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit = new RaycastHit();
			Ray ray = GameObject.Find("Camera").GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);
			Physics.Raycast(ray,out hit,4444);
			Debug.Log("fdsad " + (hit.collider != null ? hit.collider.name : ""));
			if(Physics.Raycast(ray,out hit,4444))
			{
				Debug.Log("pew pew");
			}
		}
	}
}
