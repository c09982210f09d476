/*
 * Lays out the draggable world objects 440 units apart and slides their container with the mouse.
 * On release it estimates flick speed and picks the object nearest centerPoint after that offset.
 * It then tweens the container to center that object and, if the pointer is over that object's
 * active button, asks the main controller to select that world. isclickable gates all input.
 */
using UnityEngine;
using Holoville.HOTween;
using System.Collections.Generic;

public class slideWithMangController : MonoBehaviour {
	public GameObject[] dragabeObjects;
	private float[] uzaklik;
	public bool draging;
	public Camera cam;
	public  MainControllerScript mainController;

	private Vector3 dragStartPos;
	private Vector3 currentPos;
	private Vector3 objectStartPos;
	public Vector3 centerPoint;
	public static Vector3 currVel;
	public Vector3 prevPos;
	
	public bool isclickable;
	
	public float toplamYol;
	private List<float> deltaTime = new List<float>();
	/// <summary>
	/// Horizontal mouse speed, as axis delta per second, for the last three drag frames.
	/// </summary>
	private List<float> coordXs = new List<float>(); 
	
	private float genelY = 	-64.71841f;
	
	public Material mat1;
	
	private int selectedWorld;
	
	// Use this for initialization
	void Start () {
		HOTween.Init(true, true, true);
		
		float sayaclama = 0f;
		foreach(GameObject dragO in dragabeObjects){
			dragO.transform.localPosition = new Vector3(sayaclama,0f,0f);
			sayaclama+=440f;
		}
		
		if (PlayerPrefs.HasKey("selectedWorld")) //set world focuses where child was in.
		{
			// This is a local, not the field that beklegit reads. World 2 gives x -880, which
			// brings the third object to the container origin.
			int selectedWorld = PlayerPrefs.GetInt("selectedWorld",0);
			float refreshOffset = -selectedWorld*440f;
			transform.localPosition = new Vector3(refreshOffset,0f,0f);
		}else{
			transform.localPosition = new Vector3(0f,0f,0f);
		}
	}
	
	void tiklamaaktif(){
		isclickable = true;
	}
	
	void OnEnable(){
		float sayaclama = 0f;
		foreach(GameObject dragO in dragabeObjects){
			dragO.transform.localPosition = new Vector3(sayaclama,0f,0f);
			sayaclama+=440f;
		}
		
		// When mustFocusWorld is 1, input stays off until the success message sets isclickable.
		if(PlayerPrefs.GetInt("mustFocusWorld",0)!=1)
			Invoke("tiklamaaktif",0.4f);
		
	}
	
	void beklegit(){
		mainController.selectWorld(selectedWorld);
	}
	
	void OnDisable(){
		draging = false;
		isclickable = false;
	}

	// Update is called once per frame
	void Update () {
		
		if(Input.GetMouseButtonDown(0))
		{
			if(isclickable){
				// A new press starts without the speed samples of the last drag.
				coordXs.Clear();
				dragStartPos = Input.mousePosition;
				objectStartPos	= cam.WorldToScreenPoint(transform.position);
				draging = true;
			}
		}

	    if(Input.GetMouseButtonUp(0))
		{
			if(isclickable){
				
				draging = false;
					float[] mesafeler = new float[3];
					int bak = 0;
					foreach(float eles in coordXs){
						toplamYol+=eles;
					}
					// Samples of 600, 900 and 1200 average 900, which gives an offset of 3. A NaN
					// average, as from 0/0, becomes no offset.
					toplamYol/=coordXs.Count;
					double mangYol =  toplamYol/300;
					if(double.IsNaN(mangYol)){
						mangYol = 0;
					}
						
					foreach(GameObject mang in dragabeObjects){
						float mesafece = (float)mangYol;
						mesafeler[bak] = Mathf.Abs(centerPoint.x - mang.transform.position.x - mesafece);
						bak++;
					}
			
					int min = 0;
					bak = 0;
					for(;bak<mesafeler.Length;bak++){
						if(mesafeler[min]>mesafeler[bak]){
							min = bak;
						}					
					}
					
					Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			     	RaycastHit hit;
							if(Physics.Raycast(ray, out hit, 30f)){
								// The hit object's parent must be the object chosen by the snap
								// and must have an active worldSelectButton.
								if(dragabeObjects[min].transform.name.Equals(hit.transform.parent.transform.name)){
									if(hit.transform.parent.transform.GetComponent<worldSelectButton>().active){
										
										if(hit.transform.parent.transform.name.Equals("World_1")){
											
											Loading.goster(null); 
											selectedWorld = 0;
											
											// beklegit passes selectedWorld to the main controller
											// 0.4 s later.
											Invoke("beklegit",0.4f);
										}
										if(hit.transform.parent.transform.name.Equals("World_2")){
											
											Loading.goster(null); 
											selectedWorld = 1;
											Invoke("beklegit",0.4f);
										}
										if(hit.transform.parent.transform.name.Equals("World_3")){
											Loading.goster(null); 
											selectedWorld = 2;
											Invoke("beklegit",0.4f);
										}
									}
									
									
									
								}
							}
			
			
					// An object at x 5 with centerPoint 0 moves the container 5 units left over
					// 0.5 s, which places that object on centerPoint.
					float p = dragabeObjects[min].transform.position.x - centerPoint.x;
					Vector3 yollanacak = new Vector3(transform.position.x -p, transform.position.y ,transform.position.z );
					
					HOTween.To(transform.transform,0.5f,new TweenParms().Prop("position",yollanacak));
					
					draging = false;
				
			}//is clickable
		}
		
		if(draging){
			if(isclickable){
			
				toplamYol = 0f;
			
		
			currentPos = Input.mousePosition;
			
			float gidecegi = currentPos.x - dragStartPos.x;
			
			// Moves of 4 pixels or less from the press point neither move the container nor add
			// samples.
			if(Mathf.Abs(gidecegi) >4f){
				Vector3 worldElementcoordinate = cam.WorldToScreenPoint(transform.position);
				deltaTime.Add(Time.deltaTime);
				
				if(deltaTime.Count> 3){
					deltaTime.RemoveAt(0);
				}
				
				coordXs.Add(Input.GetAxis("Mouse X")/Time.deltaTime);
				
				if(coordXs.Count >3){
					coordXs.RemoveAt(0);
				}
							
			
				// Keeps the container's screen offset from the press, so it moves horizontally at
				// its current height and depth.
				transform.position = cam.ScreenToWorldPoint(new Vector3(objectStartPos.x+gidecegi, worldElementcoordinate.y, worldElementcoordinate.z));
			}
			}
			
		}
 
	}
	
	public void buttonClick(){
		
	}
}
