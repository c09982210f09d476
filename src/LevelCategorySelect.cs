/*
 * Lays out one item per world in a horizontal strip under dragableObject, lets the pointer drag
 * that strip sideways, and on release eases it so that an item settles on the centre. A click with
 * no sideways movement opens the world that was hit. Start measures the item prefab, places and
 * scales the strip, and computes the x limits that Update clamps against. Each frame, Update
 * tracks the drag, handles press and release, and runs the easing step, which share the drag
 * origin, moveDirection and the easing target.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class LevelCategorySelect : MonoBehaviour {

	 enum directionType {Up,Down,Left,Right,None} // adamlari icin direction tanimi


	private Ray ray;
	private RaycastHit rayCastHit;
	public TextMesh goster;

	public GameObject dragableObject;
	public GameObject categoryItem;
 
	// algilayacagimiz degiskenler tanimlaniyor

	private Vector3 dragableStartupPos;
	private Vector3 clickPosition;
	private Vector3 dragStartPosition;
	private Vector3 newPos;
	private Vector3 lazyMoveStartPosition;
	/// <summary>
	/// Target position the strip eases toward after a release; set by the snap search and read by
	/// the easing step.
	/// </summary>
	private Vector3 lasyMoveFinishPosition;

	private float moveDistance;
	/// <summary>
	/// Drag distance from the previous tracked frame, used to get the per-frame delta.
	/// </summary>
	private float moveDistanceLast;
	private float moveDistanceDelta;
	public TextMesh Deb;
	/// <summary>
	/// Set while dragging; on release it picks which way the snap goes and which easing branch
	/// runs.
	/// </summary>
	private directionType moveDirection;
	
	private int levelCount = 10;
	/// <summary>
	/// Computed in Start, so any values set in the Inspector are overwritten.
	/// </summary>
	public float leftLimit;
	public float rightLimit;
	public float objWidth;
	private float lastTime;
	private float lazySpeed;
	private float lazyWidth;
	
	private List<GameObject> levelObjects = new List<GameObject>();
	private List<Vector3> smoothPositions = new List<Vector3>();

	private float debugLeftPoint;
	private float debugRightPoint;
	
	public float scaleFactor = 12;
	public Vector3 leftBorder;
	public Vector3 rightBorder;

	public Vector3 centerPointPos;
	
	private GameObject doubleZoomedObject;
	
	public GameObject centerPoint;
	
	/// <summary>
	/// True from press to release; drag tracking only runs while it is set.
	/// </summary>
	private bool isDrag;
	public bool clickDetector;
	
	/// <summary>
	/// Set when a release finds an item near the centre; cleared by the next press, or when a step
	/// would cross a limit.
	/// </summary>
	private bool isSmoothMove;
	
	public GameObject nearestObject;

	void Start(){
	
		nearestObject = new GameObject();
		WorldLevelTree d = new WorldLevelTree();
		
		// With getWorldCount() returning 5, levelCount is 4 and the loop below builds items 0 to
		// 4, one per world.
		levelCount = d.getWorldCount() - 1;
		
		
		float positionX;
		float positionY = dragableObject.transform.position.y;
		float positionZ = dragableObject.transform.position.z;
		
		GameObject newObject = (GameObject)Instantiate(Resources.Load("categoryItem"),new Vector3(0,0,0),Quaternion.identity);
		centerPoint = new GameObject();
		
		
		
		
		
		centerPoint.transform.position = dragableObject.transform.position;
		centerPoint.transform.name  = "ortanokta";
		
		
		
		centerPointPos = centerPoint.transform.position;
		
		// Half the unscaled span between the first and last item centres, so the row is centred on
		// the strip's x; with width 1 and levelCount 4 the first item starts 2 left of centre.
		float startPosGap =(newObject.collider.bounds.size.x * levelCount) / 2; 
		
		positionX = dragableObject.transform.position.x - startPosGap;
		
		objWidth = newObject.collider.bounds.size.x;
		// This instance only serves to read the collider width.
		Destroy(newObject);
		
		
		for(int i=0;i<smoothPositions.Count;i++){
			GameObject xObjSm = new GameObject();
			
			xObjSm.transform.position = smoothPositions[i];
			xObjSm.transform.name = "smooth_nokta_"+i;
			xObjSm.transform.parent = centerPoint.transform;
			
		}
		
		// levelCount/2 is integer division. With strip x 0, objWidth 1, scaleFactor 12 and
		// levelCount 4, leftLimit = 0 - 24 - 6 = -30 and rightLimit = 30; a levelCount of 5 gives
		// the same limits as 4.
		leftLimit =  dragableObject.transform.position.x - ((levelCount/2) * objWidth *scaleFactor) - ((objWidth/2) * scaleFactor);
		rightLimit = dragableObject.transform.position.x + ((levelCount/2) * objWidth *scaleFactor) + (objWidth/2)*scaleFactor;

		
		
		print("yarisi " + (objWidth/2));
		// Edges of a centred item, half a scaled width either side of the strip's start x; used
		// only for leftBorder, rightBorder and the debug lines.
		debugLeftPoint = dragableObject.transform.position.x - ((objWidth/2)*scaleFactor);
		debugRightPoint = dragableObject.transform.position.x + ((objWidth/2)*scaleFactor);
		
		
		
		for(int i=0;i<=levelCount;i++){
			
			GameObject go = (GameObject)Instantiate(Resources.Load("categoryItem"),new Vector3(0,0,0),Quaternion.identity);
			go.transform.parent = dragableObject.transform;
			
			// Worlds needs at least levelCount+1 entries.
			go.transform.Find("text").GetComponent<TextMesh>().text = d.Worlds[i];
			// The cast converts by numeric value; at this point moveDirection still holds its
			// default, Up.
			go.GetComponent<categoryMenuItemScript>().moveDirection = (categoryMenuItemScript.directionType)moveDirection;
			go.GetComponent<categoryMenuItemScript>().centerPoint = centerPointPos;
			
			
			go.transform.name = "category_"+i;
			// On release, a click matches this tag and parses the index after '_' in the name.
			go.tag = "worldSelection";
			
			
			
			go.transform.Rotate(90,180,0);
			go.transform.position = new Vector3(positionX,positionY,positionZ);
			positionX = positionX + objWidth;
			
			levelObjects.Add(go);	
		}
		
		
		//tum containeri scale ediyoruz ici 12 mobil 30 webplayer icin
		dragableObject.transform.localScale = new Vector3(dragableObject.transform.localScale.x * scaleFactor,dragableObject.transform.localScale.y * scaleFactor,dragableObject.transform.localScale.z * scaleFactor);
		
		
		
		leftBorder = new Vector3(debugLeftPoint,dragableObject.transform.position.y,dragableObject.transform.position.z);
		rightBorder = new Vector3(debugRightPoint,dragableObject.transform.position.y,dragableObject.transform.position.z);
		
		Debug.DrawLine(new Vector3(debugLeftPoint,dragableObject.transform.position.y-10,dragableObject.transform.position.z), new Vector3(debugLeftPoint,dragableObject.transform.position.y+10,dragableObject.transform.position.z),Color.grey,50000);
		Debug.DrawLine(new Vector3(debugRightPoint,dragableObject.transform.position.y-10,dragableObject.transform.position.z), new Vector3(debugRightPoint,dragableObject.transform.position.y+10,dragableObject.transform.position.z),Color.red,50000);
		
		Debug.DrawLine(new Vector3(leftLimit,dragableObject.transform.position.y-10,dragableObject.transform.position.z), new Vector3(leftLimit,dragableObject.transform.position.y+10,dragableObject.transform.position.z),Color.green,50000);
		Debug.DrawLine(new Vector3(rightLimit,dragableObject.transform.position.y-10,dragableObject.transform.position.z), new Vector3(rightLimit,dragableObject.transform.position.y+10,dragableObject.transform.position.z),Color.blue,50000);
		
		// The strip starts clamped at rightLimit, the farthest right position a drag can reach.
		dragableObject.transform.position = new Vector3(rightLimit,dragableObject.transform.position.y,dragableObject.transform.position.z);
		
		
		
	}

	void Update () {
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		// Screen point at depth 0 converted to world space; only its x is used for the drag
		// distance.
		clickPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,0));
		
		Debug.DrawRay (ray.origin, ray.direction * 10, Color.yellow); 
		// hayatimiz direction hesaplarindan ibaret
		if(isDrag){
			Debug.DrawLine(dragStartPosition, clickPosition);
			// Positive when the pointer moved left of the press point. A movement of 0.3 units or
			// less leaves the strip where it is.
			moveDistance =  dragStartPosition.x - clickPosition.x;
			if(System.Math.Abs(moveDistance) > 0.3){
				moveDistanceDelta = moveDistanceLast - moveDistance;
				
				if(moveDistanceDelta < 0){
					moveDirection = directionType.Left;
				}
				else if(moveDistanceDelta > 0){
					moveDirection = directionType.Right;
				}else{
					moveDirection = directionType.None;
				}
				
				// Whatever the delta gave above, the direction is set here from the sign of the
				// total drag.
				if(moveDistance < 0){
					moveDirection = directionType.Right;
					// The strip x is its press-time x plus the drag, clamped at rightLimit; for
					// example, start 10, drag 25 and rightLimit 30 give 30.
					newPos = new Vector3(dragableStartupPos.x + System.Math.Abs(moveDistance), dragableStartupPos.y,dragableStartupPos.z);
					
					if(dragableStartupPos.x + System.Math.Abs(moveDistance) < rightLimit )
						dragableObject.transform.position = newPos;
					else
						dragableObject.transform.position = new Vector3(rightLimit, dragableStartupPos.y , dragableStartupPos.z);
					
				}
				else{
						moveDirection = directionType.Left;
					
					// Mirror of the right case: press-time x minus the drag, clamped at leftLimit.
					newPos = new Vector3(dragableStartupPos.x - System.Math.Abs(moveDistance), dragableStartupPos.y,dragableStartupPos.z);
					
					if(dragableStartupPos.x - System.Math.Abs(moveDistance) > leftLimit)
						dragableObject.transform.position = newPos;
					else
						dragableObject.transform.position = new Vector3(leftLimit,dragableStartupPos.y,dragableStartupPos.z);
					
				}
				
				
				
				moveDistanceLast = moveDistance;
			
			}
			
			
		}
		
		

		if(Input.GetMouseButtonDown(0)){

			dragStartPosition = clickPosition;
			// Recording the strip x at press lets every drag frame offset from a fixed origin
			// instead of adding up per-frame moves.
			dragableStartupPos = dragableObject.transform.position;
			// A new press ends the easing of the last release, so it does not pull against the drag.
			isSmoothMove = false;
			
			
			isDrag = true;
		}
		if(Input.GetMouseButtonUp(0)){
			
			
			float distanceToCover = dragStartPosition.x - clickPosition.x;
			// Only an exactly unchanged x counts as a click; any movement goes to the snap branch.
			if(distanceToCover == 0){
				if(Physics.Raycast(ray, out rayCastHit, 1000) && rayCastHit.collider.tag == "worldSelection"){
					
					// A name such as category_3 splits to index 3; LevelSelect's Start reads
					// selectedWorldId from the same gameManager.
					GameObject.Find("GameMan").GetComponent<gameManager>().selectedWorldId = Convert.ToInt32(rayCastHit.collider.name.Split('_')[1]);
					Application.LoadLevel("LevelSelect");
				}
			}else{
				
				float minDist = 0;
				
				foreach(GameObject obj in levelObjects){ // sadece gosterilen nesneler icinde bakiyor 
					
					

					
					// Positive when the item lies left of centre. Only an item within half a
					// scaled width of centre sets a target; if none does, no easing starts.
					minDist = centerPoint.transform.position.x - obj.transform.position.x;
					if(System.Math.Abs(minDist) < (objWidth*scaleFactor) / 2)
					{
						
						
						
						 // objenin w 2.8 ,objwidthi 2.8 bunu hesapliyor arada%50 olursa gitsin mi gitmesin mi bilemiyor
						float locationTry = ( objWidth*scaleFactor ) - System.Math.Abs(minDist);
						// An item that has not passed the centre in the drag direction, or stands on it, is
						// itself the one centred; past it, the next item in that direction is.
						if(moveDirection == directionType.Right ? minDist >= 0 : minDist <= 0)
							locationTry = System.Math.Abs(minDist);
						
						// With a scaled width of 12 and an item 4 left of centre (minDist 4), a
						// Right drag moves the strip 4 so that this item centres. A Left drag
						// moves it 12 - 4 = 8, bringing the next item, at +8, onto the centre.
						if(moveDirection == directionType.Right ){
							
							lasyMoveFinishPosition = new Vector3(dragableObject.transform.position.x + locationTry,dragableObject.transform.position.y,dragableObject.transform.position.z);
							print("Saga dogru");
						}else if (moveDirection == directionType.Left){
							
							lasyMoveFinishPosition = new Vector3(dragableObject.transform.position.x  - locationTry ,dragableObject.transform.position.y,dragableObject.transform.position.z);
							print("sola dogru");
						}
						
						nearestObject = obj;
							
						print("en yakin:" + obj.collider.name);
						
						
						isSmoothMove = true;
					
					}
					
				}
				
			}
			
			isDrag = false;
	
		}

		
		if(isSmoothMove){
			
			
			if(moveDirection == directionType.Left){
			
				// Each frame moves a fraction deltaTime*5.1 of the remaining gap, about 0.085 at
				// 60 frames per second, so the motion slows as it nears the target.
				Vector3 v3 = Vector3.Lerp(dragableObject.transform.position, lasyMoveFinishPosition, Time.deltaTime * 5.1f );
				
				// A step that would reach leftLimit is dropped and easing stops, leaving the strip
				// where it was.
				if(v3.x >leftLimit){
						dragableObject.transform.position = v3;
				}
				else{
					isSmoothMove = false;
				}
				
			}
			
			if(moveDirection == directionType.Right){
				
				Vector3 v3 = Vector3.Lerp(dragableObject.transform.position, lasyMoveFinishPosition, Time.deltaTime * 5.1f );
				
				// Same stop rule at rightLimit for rightward easing.
				if(v3.x < rightLimit){
						dragableObject.transform.position = v3;
				}
				else
					isSmoothMove = false;
					
				
					
				
			}
		
			
			if(Vector3.Distance(dragableObject.transform.position,lasyMoveFinishPosition) < 2){
				
	
				
			}
			
		}
		
		
		
	}
	
}
