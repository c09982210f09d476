/*
 * Builds a grid of level buttons for the world chosen on the previous screen and loads the Game
 * scene when one is clicked. Start passes selectedWorldId from the GameMan object's gameManager to
 * loadLevel. loadLevel computes one grid slot per level into targetPos, spawns the items at
 * animStartPoint, and starts a delayed coroutine per item that hands it its slot. Update raycasts
 * presses and stores the clicked item's index as selectedLevelId.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class LevelSelect : MonoBehaviour {

	public GameObject startPoint;
	public GameObject animStartPoint;
	private Ray myray;
	private RaycastHit myraycastHit;
		
	private Vector3 startPos;
	
	private List<GameObject> levelObjects = new List<GameObject>();
	
	private Dictionary<int, Vector3> targetPos = new Dictionary<int, Vector3>();
	
	
	
	
	/// <summary>
	/// Waits, then starts the item's move to its slot; who indexes both levelObjects and targetPos.
	/// </summary>
	IEnumerator AnimationChain(float waitTime,int who){

		yield return new WaitForSeconds(waitTime);
		levelObjects[who].GetComponent<categoryMenuItemScript>().startupAnimation(targetPos[who]);
	}
	
	private void loadLevel(int worldId){
	
		print ("level id"+worldId);
	
		WorldLevelTree d = new WorldLevelTree();
		print ("count " + d.getLevelCount(worldId));
		int levelCount = d.getLevelCount(worldId);
		List<WorldLevelTree.levelObject> ls = new List<WorldLevelTree.levelObject>(d.Levels[worldId]);
		
		print("get level counts " + ls.Count);

		
		int itemInRow = 4;
		float scaleFactor = 5;

		float scaleFacX = 0.3f;
		float scaleFac = 0.3f;

		float xstart = startPoint.transform.position.x;
		float ystart = startPoint.transform.position.y;
		float zstart  =  startPoint.transform.position.z;
		
 		float xpos = xstart; 
		float ypos = ystart;
		float zpos = zstart;
		
		
		

		
		// A temporary item, rotated like the real ones, is measured so the slot size matches their
		// bounds.
		GameObject go = (GameObject)Instantiate(Resources.Load("categoryItem"),Vector3.zero,Quaternion.identity);
		go.transform.Rotate(new Vector3(90f,180f,0f));
		
		
		float xFac = go.collider.bounds.size.x;
		float yFac = go.collider.bounds.size.y;
		
		xFac = xFac * scaleFactor;
		yFac = yFac * scaleFactor;
		
		float easyx = xFac*scaleFacX;
		float easyy = yFac*scaleFac;
		
		
		Destroy(go);
		float rowindex =0;
		float itemCount=0;
		for(int i=0;i<levelCount;i++){
			
			if(itemCount == itemInRow){
				itemCount = 0;
				rowindex = rowindex + 1;
			}
			
			// Four items per row. With xFac = yFac = 5 and easyx = easyy = 1.5, level 5 (row 1,
			// column 1) sits at xstart + 7.5, ystart - 6.5.
			Vector3 calcWithScaleFac = new Vector3(((xstart + xFac * itemCount) ) + (easyx + itemCount), (ystart - (yFac * rowindex)) -(easyy*rowindex),zstart);
			
			targetPos.Add(i,calcWithScaleFac);
			
		
			itemCount++;
		}
		
		
		
		for(int i =0;i< ls.Count;i++){
			GameObject xobj = (GameObject)Instantiate(Resources.Load("categoryItem"),animStartPoint.transform.position,Quaternion.identity);
			xobj.transform.parent = startPoint.transform;
			
			xobj.transform.Rotate(new Vector3(90f,180f,0f));
		
			xobj.transform.Find("text").GetComponent<TextMesh>().text = i.ToString();
			xobj.transform.Find("text").GetComponent<TextMesh>().alignment = TextAlignment.Center;
			xobj.transform.tag = "levelSelection";
			xobj.transform.name = "levelObject_"+i;
			levelObjects.Add(xobj);
			// Item 3 starts after 0.2 + 0.3 = 0.5 seconds, so items set off one after another.
			StartCoroutine(AnimationChain(0.2f + i*0.1f,i));
			
		}
		
		startPoint.transform.localScale = new Vector3(scaleFactor,scaleFactor,scaleFactor);
		
		
		
		
	}

	void Start () {
	
		loadLevel(GameObject.Find("GameMan").GetComponent<gameManager>().selectedWorldId);
	
		
	
	}
	
	void Update () {
		myray = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		
		if (Input.GetMouseButtonDown(0)) {
			
			if(Physics.Raycast(myray,out myraycastHit,1000)){
				
				if(myraycastHit.collider.tag == "levelSelection" ){
					
					
					
					
					print(myraycastHit.collider.name);
					
					//ayir
					
					string[] spl = myraycastHit.collider.name.Split("_"[0]);
					
					// A name such as levelObject_7 gives selectedLevelId 7; the labels show the
					// same zero-based index.
					GameObject.Find("GameMan").GetComponent<gameManager>().selectedLevelId = Convert.ToInt32(spl[1]);
					Application.LoadLevel("Game");
					
					print("sectim gitti handi : "  + GameObject.Find("GameMan").GetComponent<gameManager>().selectedLevelId);
					
				}
			}
			
		}
				
	}
}
