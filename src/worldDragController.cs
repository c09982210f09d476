/*
 * Places three world objects on a row of snap points one unit apart and shifts the whole row one
 * point at a time through toLeft and toRight. Each object tweens through its own
 * worldSelectButton. Start must fill dragableObjects from the three fields before fillRefPoints
 * reads that list. posIndex on each button ties an object to its point and is what the limits are
 * checked against. Update only draws the points, while Updated holds a mouse drag of the first
 * object that snaps it to the nearest point.
 */
using UnityEngine;
using System.Collections.Generic;
using Holoville.HOTween;
using System;

public class worldDragController : MonoBehaviour {
	public List<float> mangatudePoints = new List<float>();
	public List<GameObject> dragableObjects = new List<GameObject>();
	public float dragableObjectDistance = 1f;
	
	public GameObject dragableO1;
	public GameObject dragableO2;
	public GameObject dragableO3;
	
	public Camera cam;
	//limits 
	private int slide_rightLimit = -1;
	private int slide_leftLimit = -1;
	
	Vector3 a;
	Vector3 b;
	public Vector3 startPointV;
	float startPoint;
	public bool draging;
	
	private Vector3 objectStartPoint ;
	private Vector3 offset;
	private Vector3 mouseDragStartPoint;
	private Vector3 mouseClickPoint;
	
	private void drawReferences(){
		Debug.DrawLine(cam.ScreenToWorldPoint(new Vector3(Screen.width,0,-10)),cam.ScreenToWorldPoint(new Vector3(Screen.width,Screen.height,-10)),Color.blue);
		Debug.DrawLine(cam.ScreenToWorldPoint(new Vector3(0,0,-10)),cam.ScreenToWorldPoint(new Vector3(0,Screen.height,-10)),Color.green);
		Debug.DrawLine(cam.ScreenToWorldPoint(new Vector3(Screen.width/2f,0,-10)),cam.ScreenToWorldPoint(new Vector3(Screen.width/2f,Screen.height,-10)),Color.red);

	}
	
	
	void fillRefPoints(){
		mangatudePoints.Clear();
		float zeroPoint = 0;
		
		// For n objects this makes 2n-1 points, with zero added only once: three objects give -2,
		// -1, 0, 1 and 2.
		for(int i =0; i<=dragableObjects.Count-1;i++ ){
			if((zeroPoint+ (i*1))!=0){
				mangatudePoints.Add(zeroPoint+ (i*1));
			}
			mangatudePoints.Add(zeroPoint- (i*1));
		}
		
		mangatudePoints.Sort();
		
		slide_leftLimit = 0;//soldan baslar 0 lar esit
		slide_rightLimit = mangatudePoints.Count-1;
		
	
		
		int sayaclama = 0;
	
		
		for(int i = 0;i<=mangatudePoints.Count-1;i++){
			
			print("sorted "+i+":mangatudePoints:"+mangatudePoints[i]);
			// Objects take the non-negative points in order, so three objects get posIndex 2, 3
			// and 4 at x 0, 1 and 2.
			if(mangatudePoints[i]>=0){
				
				dragableObjects[sayaclama].transform.position = new Vector3(mangatudePoints[i],0,0);
				dragableObjects[sayaclama].transform.GetComponent<worldSelectButton>().posIndex = i;
				sayaclama++;
			}
		}
	}
	
	void Start()
	{
		
		dragableObjects.Add(dragableO1.transform.gameObject);
		dragableObjects.Add(dragableO2.transform.gameObject);
		dragableObjects.Add(dragableO3.transform.gameObject);
		
		HOTween.Init(true, true, true);
		print("birasoo");
		
		
		fillRefPoints();
	}
	
	void drawDebugReferences(){
		foreach(float val in mangatudePoints){
			Vector3 vec1 = new Vector3(val,-5,0);
			Vector3 vec2 = new Vector3(val,5,0);
			
			Debug.DrawLine(vec1, vec2,Color.grey);
			
		}
		
	}
	
	void Update(){
		drawDebugReferences();	
	}
	
	void Updated () 
	{
		drawReferences();
		
		drawDebugReferences();
		
		
		
		if(Input.GetMouseButtonDown(0) && !draging) // son drag tamamlanmadan yenisini  alma
		{
			draging = true;
			objectStartPoint	= cam.WorldToScreenPoint(dragableO1.transform.position);
			// This is the offset from the pointer's world point at the object's screen depth, and
			// the drag keeps that grab position.
			offset = dragableO1.transform.position - cam.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,objectStartPoint.y,objectStartPoint.z));
		}
		
		if(Input.GetMouseButtonUp(0))
		{
			float elementX = dragableObjects[0].transform.position.x;
			
			for(int i=0;i<=mangatudePoints.Count-1;i++){
				print("eleman :"+i+" "+mangatudePoints[i]);
			}
			
			float aralarinda;
			float  minDistance = 100; 
			int alinacakIndex = -1;
			for(int i=0;i<=mangatudePoints.Count-1;i++){
				aralarinda = Mathf.Abs(mangatudePoints[i] - elementX);
				print(aralarinda);
				
				// With >= a tie goes to the later point, and a point more than 100 units away is
				// never chosen.
				if(minDistance >=aralarinda ){
					alinacakIndex = i;
					
					minDistance = aralarinda;
				}
			}
			print("nereye gitsin "+alinacakIndex) ;
				
				HOTween.To(dragableObjects[0].transform,0.5f,new TweenParms().Prop("localPosition",new Vector3(mangatudePoints[alinacakIndex],dragableObjects[0].transform.position.y,dragableObjects[0].transform.position.z)));
			
			draging = false;
		}
		if(draging){
			Vector3 mousePosRemapped = new Vector3(Input.mousePosition.x,objectStartPoint.y,objectStartPoint.z);
			dragableO1.transform.position =  cam.ScreenToWorldPoint(mousePosRemapped) + offset;
		}
		
	}
		
	public void toLeft(){
		// A move is allowed only while the last object is below the right limit. In the starting
		// layout it already sits on that limit, so toRight must run first.
		if(slide_rightLimit != dragableObjects[dragableObjects.Count-1].transform.GetComponent<worldSelectButton>().posIndex)
		{
			foreach(GameObject dragO in dragableObjects){
				dragO.transform.GetComponent<worldSelectButton>().posIndex++;
				dragO.transform.GetComponent<worldSelectButton>().goTo(mangatudePoints[dragO.transform.GetComponent<worldSelectButton>().posIndex]);
			}
			
		}
	}
	
	public void toRight(){
		
		
		
			// The first object starts at posIndex 2, so two moves are possible before it reaches
			// point 0.
			if(slide_leftLimit != dragableObjects[0].transform.GetComponent<worldSelectButton>().posIndex)
			{
				foreach(GameObject dragO in dragableObjects){
					dragO.transform.GetComponent<worldSelectButton>().posIndex--;
					dragO.transform.GetComponent<worldSelectButton>().goTo(mangatudePoints[dragO.transform.GetComponent<worldSelectButton>().posIndex]);
				}
			}
		
		
		
	}
	
	
}
