/*
 * Drags a non-kinematic rigidbody named eleman along x with the mouse while keeping its y and z.
 * Each frame it also draws red debug lines at the screen edges and a green one from the pointer to
 * the smart object. A press picks the object with a raycast and records the x gap between pointer
 * and object, and that gap is kept for the whole drag.
 */
using UnityEngine;

public class testi : MonoBehaviour {

	private GameObject selectedObject;
	private Camera mainCamera;
	private RaycastHit hit;
	private Ray ray ;
	private float aradakiFark;
	
	private Vector3 rayPoint;
	public GameObject victimObject;
	public GameObject smart;
	
	
	bool draging;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 p1 = new Vector3(0,-10,0);
		Vector3 p2 = new Vector3(0,10, 6.8065f);
		Debug.DrawLine(p1, p2, Color.red,1);
		
		Vector3 p3 = Camera.mainCamera.ScreenToWorldPoint(new Vector3(0,Screen.height,0));
		Vector3 p4 = Camera.mainCamera.ScreenToWorldPoint(new Vector3(0,0,0));
		Debug.DrawLine(p3, p4, Color.red,1);
		
		Vector3 p5 = Camera.mainCamera.ScreenToWorldPoint(new Vector3(Screen.width,Screen.height,0));
		Vector3 p6 = Camera.mainCamera.ScreenToWorldPoint(new Vector3(Screen.width,0,0));
		Debug.DrawLine(p5, p6, Color.red,1);
		
		
		// New presses are ignored until a release clears draging, and releases are checked every
		// frame.
		if(!draging){
			if(Input.GetMouseButtonDown(0))
			{
					ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
							
							if(Physics.Raycast(ray, out hit, 100) )
							{
								// A hit without a rigidbody, under another name, or on a kinematic
								// body starts no drag.
								if(hit.rigidbody){//make sure it is rigidbody or cant drop fixed objects
												if(hit.collider.transform.name.Equals("eleman"))
												{
														
														if(!hit.rigidbody.isKinematic){
															draging = true;
																victimObject = hit.collider.gameObject;
																Vector3 mouseP = Camera.mainCamera.ScreenToWorldPoint((Input.mousePosition));
																aradakiFark = mouseP.x-victimObject.transform.position.x;
															
														}
													
												}
								}
							}
							
				}
		}else{
			Vector3 mousePos = Camera.mainCamera.ScreenToWorldPoint((Input.mousePosition));
				mousePos.y = smart.transform.position.y;
				mousePos.z = smart.transform.position.z;
				Vector3 abd = smart.transform.position;
				Debug.DrawLine(mousePos,abd,Color.green);
			
			ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition);
			Vector3 point3 = Camera.mainCamera.ScreenToWorldPoint((Input.mousePosition));
					rayPoint = ray.GetPoint(aradakiFark);
					rayPoint.z = victimObject.transform.position.z;
					rayPoint.y = victimObject.transform.position.y;
					// Only x follows the pointer: with the pointer at world x 4 and a gap of 1,
					// the object goes to x 3.
					rayPoint.x = point3.x - aradakiFark;
					
					victimObject.transform.position = rayPoint;
			
		}
		
		if(Input.GetMouseButtonUp(0)){
			draging = false;
		}
	}
}
