/*
 * Lays out a row of child buttons 400 units apart and slides the row with HOTween so that one
 * button sits at x 0. A container drag records the pointer position in world space and the
 * positions of the three draggable objects. Stopping the drag picks the button nearest the world
 * origin and tweens the row to centre it. Each tween's completion re-enables the UIDragObject
 * components that dragDisable turned off. Updated keeps the other two objects 400 units from
 * whichever one is pressed, or pans every button with the pointer during a container drag.
 */
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;

public class CustomDragMenu : MonoBehaviour
{
	public UILabel 		debug;
	public Camera mainCamera;
	public GameObject dragableObj1;
	public GameObject dragableObj2;
	public GameObject dragableObj3;
	public List<GameObject> buttons;
	public GameObject eleman1;
	public bool isDragControlEnabled1 = false;
	public bool isDragControlEnabled2 = false;
	public bool isDragControlEnabled3 = false;
	public GameObject eleman;
	Vector3 dragStartPos;
	/// <summary>
	/// World positions of the three draggable objects, captured in mainContainerDragStart. The
	/// container drag in Updated reads them by the same index as buttons, so buttons must hold no
	/// more than three entries at that time.
	/// </summary>
	public List<Vector3>allDragStartPoses;
	int elemanIndex;
	int indexicin = 0;
	public Vector2 pressVector = new Vector2();
	Vector3 bosV;
	bool classicDraging = false;
	public Vector3 refVector = new Vector3();
	public bool pressed = false;
	// Use this for initialization
	void Start ()
	{
		print ("started");
		HOTween.Init(true, true, true);
		bosV = Vector3.zero;
		dragableObj1.transform.GetComponent<worldSelectButton>().index = 0;
		dragableObj2.transform.GetComponent<worldSelectButton>().index = 1;
		dragableObj3.transform.GetComponent<worldSelectButton>().index = 2;
		// Children are appended after any buttons already assigned in the inspector. Every entry
		// is then placed at x 0, 400, 800 and onward, in list order.
		for (int i=0; i<transform.childCount; i++)
		{
			buttons.Add(transform.GetChild(i).gameObject);
		}
		float baslangic = 0;
		foreach (GameObject dragObj in buttons)
		{
			dragObj.transform.localPosition = new Vector3(baslangic,0, 0);
			baslangic += 400;
		}
	}

	public void dragDisable()
	{
		dragableObj1.GetComponent<UIDragObject>().enabled = false;
		dragableObj2.GetComponent<UIDragObject>().enabled = false;
		dragableObj3.GetComponent<UIDragObject>().enabled = false;
	}

	public void dragEnable()
	{
		dragableObj1.GetComponent<UIDragObject>().enabled = true;
		dragableObj2.GetComponent<UIDragObject>().enabled = true;
		dragableObj3.GetComponent<UIDragObject>().enabled = true;
	}

	public void dragit()
	{
		Debug.Log("drag it");
	}
	/// <summary>
	/// Slides the three World objects so that the given one ends at local x 0 and the others keep
	/// 400-unit spacing. For World_2 the targets are -400, 0 and 400. A world whose name is not one
	/// of the three keys makes the dictionary lookup throw.
	/// </summary>
	public void ortalasin(GameObject world)
	{
		dragDisable();
		List<GameObject> buttons = new List<GameObject>();
		Transform world1 = GameObject.Find("World_1").transform;
		Transform world2 = GameObject.Find("World_2").transform;
		Transform world3 = GameObject.Find("World_3").transform;
		buttons.Add(world1.gameObject);
		buttons.Add(world2.gameObject);
		buttons.Add(world3.gameObject);
		Dictionary<string,List<Vector3>> hedefler = new Dictionary<string, List<Vector3>>();
		hedefler.Add("World_1",new List<Vector3>(){new Vector3(0,0,0),new Vector3(400,0,0),new Vector3(800,0,0)});
		hedefler.Add("World_2",new List<Vector3>(){new Vector3(-400,0,0),new Vector3(0,0,0),new Vector3(400,0,0)});
		hedefler.Add("World_3",new List<Vector3>(){new Vector3(-800,0,0),new Vector3(-400,0,0),new Vector3(0,0,0)});
		print ("ortalansin");
		for (int i=0;i<buttons.Count;i++)
		{
			HOTween.To(buttons[i].transform,0.5f,new TweenParms().Prop ("localPosition", hedefler[world.transform.name][i]));
		}

	}
	public void gitsin(GameObject world)
	{
		dragDisable();
				// Dragging stays off until this tween has moved the world to the origin.
				HOTween.To(world.transform,0.5f,new TweenParms().Prop("position", Vector3.zero).OnComplete(dragEnable));
	}
	public void kaydir ()
	{
	}

	public void mainContainerDragStart()
	{
		dragDisable();
		dragStartPos = mainCamera.ScreenToWorldPoint(Input.mousePosition);
		allDragStartPoses.Clear();
		allDragStartPoses.Add(dragableObj1.transform.position);
		allDragStartPoses.Add(dragableObj2.transform.position);
		allDragStartPoses.Add(dragableObj3.transform.position);
		classicDraging = true;
	}

	public void mainContainerDragStop()
	{
		// Only a button within 110 units of the world origin can be chosen. If no button is that
		// close, elemanIndex keeps its previous value, which starts at 0.
		float dist = 110;
		indexicin = 0;
		foreach (GameObject dragObj in buttons)
		{
			float df = Vector3.Distance(dragObj.transform.position,Vector3.zero);
			if (df < dist)
			{
				dist = df;
				elemanIndex = indexicin;
			}
			indexicin++;
		}
		// Shifts the row so the chosen button lands at 0. With elemanIndex 2, the targets are
		// -800, -400 and 0.
		float newX = elemanIndex * -400;
		Vector3 targetPose = Vector3.zero;
		foreach (GameObject dragObj in buttons)
		{
			targetPose.x = newX;
			// Every one of these tweens re-enables dragging when it completes.
			HOTween.To(dragObj.transform,0.5f,new TweenParms().Prop ("localPosition",targetPose).OnComplete(dragEnable));
			newX += 400;
		}
		isDragControlEnabled1 = false;
		isDragControlEnabled2 = false;
		isDragControlEnabled3 = false;
		classicDraging = false;
	}

	void Update ()
	{
		// pressed is set on the first left-button press and cleared on release, so the pointer x
		// is printed once per press.
		if(Input.GetMouseButtonDown(0) && !pressed)
		{
			print (Input.mousePosition.x);
			pressed = true;
		}
		if(Input.GetMouseButtonUp(0))
		{
			pressed = false;
		}
	}

	void Updated ()
	{
		if (!classicDraging)//klasik drag etmiyorsan 
		{
			if (dragableObj1.GetComponent<UIDragObject>().mPressed || dragableObj2.GetComponent<UIDragObject>().mPressed || dragableObj3.GetComponent<UIDragObject>().mPressed)
			{
				if (dragableObj1.GetComponent<UIDragObject>().mPressed)
				{
					indexicin = 0;
				}
				if (dragableObj2.GetComponent<UIDragObject>().mPressed)
				{
					indexicin = 1;
				}
				if (dragableObj3.GetComponent<UIDragObject>().mPressed)
				{
					indexicin = 2;
				}
				// Pressing an object makes it the leader: its flag is set and the other two are
				// cleared, so only one object drives the spacing at a time.
				if (dragableObj1.GetComponent<UIDragObject>().mPressed && !isDragControlEnabled1)
				{
					isDragControlEnabled1 = true;
					isDragControlEnabled2 = false;
					isDragControlEnabled3 = false;
				}
				//2.adimda secilen zaten tutup kaydirdigimiz neyse onun pozisyonuna gore 
				//digerlerinin yeri degisiyordu//
				if (dragableObj1.GetComponent<UIDragObject>().mPressed && isDragControlEnabled1)
				{
					bosV.x = dragableObj1.transform.localPosition.x + 400;
					dragableObj2.transform.localPosition = bosV;
					bosV.x = dragableObj1.transform.localPosition.x + 800;
					dragableObj3.transform.localPosition = bosV;
				}
				if (dragableObj2.GetComponent<UIDragObject>().mPressed && !isDragControlEnabled2)
				{
					isDragControlEnabled2 = true;
					isDragControlEnabled1 = false;
					isDragControlEnabled3 = false;
				}
				if (dragableObj2.GetComponent<UIDragObject>().mPressed && isDragControlEnabled2)
				{
					bosV.x = dragableObj2.transform.localPosition.x - 400;
					dragableObj1.transform.localPosition = bosV;
					bosV.x = dragableObj2.transform.localPosition.x + 400;
					dragableObj3.transform.localPosition = bosV;
				}
				if (dragableObj3.GetComponent<UIDragObject>().mPressed && !isDragControlEnabled3)
				{
					isDragControlEnabled3 = true;
					isDragControlEnabled1 = false;
					isDragControlEnabled2 = false;
				}
				if (dragableObj3.GetComponent<UIDragObject>().mPressed && isDragControlEnabled3)
				{
					bosV.x = dragableObj3.transform.localPosition.x - 400;
					dragableObj2.transform.localPosition = bosV;
					bosV.x = dragableObj3.transform.localPosition.x - 800;
					dragableObj1.transform.localPosition = bosV;
				}
			}
			//5. adim hangi degiskene baglandigini bilince onun bulundugu target pozisyonuna gore
			//buttonlarin positionunu ayarlatiyoruz//
			if (isDragControlEnabled1 || isDragControlEnabled2 || isDragControlEnabled3)
			{
				// Once a leader exists and all three objects are released, the row snaps by the
				// same nearest-to-origin rule as mainContainerDragStop. The leader is then cleared
				// so the snap runs only once.
				float dist = 110;
				if (!dragableObj1.GetComponent<UIDragObject>().mPressed && !dragableObj2.GetComponent<UIDragObject>().mPressed && !dragableObj3.GetComponent<UIDragObject>().mPressed)
				{
					indexicin = 0;
					foreach (GameObject dragObj in buttons)
					{
						float df = Vector3.Distance(dragObj.transform.position,Vector3.zero);
						if (df < dist)
						{
							dist = df;
							elemanIndex = indexicin;
						}
						indexicin++;
					}
					float newX = elemanIndex * -400;
					Vector3 targetPose = Vector3.zero;
					foreach (GameObject dragObj in buttons)
					{
						targetPose.x = newX;
						HOTween.To(dragObj.transform,0.5f,new TweenParms().Prop ("localPosition",targetPose).OnComplete(dragEnable));
						newX += 400;
					}
					isDragControlEnabled1 = false;
					isDragControlEnabled2 = false;
					isDragControlEnabled3 = false;
				}
			}
		}
		else
		{
			print ("draging true");
			Vector3 dragLastPos = mainCamera.ScreenToWorldPoint(Input.mousePosition);
			// This value is positive when the pointer has moved left. Each button is placed at its
			// start snapshot minus this value, so the row follows the pointer relative to where
			// the drag began instead of adding up movement frame by frame.
			float dist = dragStartPos.x - dragLastPos.x;
			bosV.x = dragableObj1.transform.localPosition.x + dist;
			dragableObj1.transform.localPosition = bosV;
			int led = 0;
			foreach (GameObject dragObj in buttons)
			{
				Vector3 pos = allDragStartPoses[led];
				pos.x = pos.x - dist;
				dragObj.transform.position = pos;
				led++;
			}
		}
		// Draws debug lines that last one second: a fixed reference line, then the camera's left
		// and right screen edges converted to world space.
		Vector3 ground1 = new Vector3(0,-10,0);
		Vector3 ground2 = new Vector3(0,10,6.8065f);
		Debug.DrawLine(ground1,ground2,Color.red,1);
		Vector3 ustSol = mainCamera.ScreenToWorldPoint(new Vector3(0,Screen.height,0));
		Vector3 indareSol = mainCamera.ScreenToWorldPoint(new Vector3(0,0,0));
		Debug.DrawLine(ustSol,indareSol,Color.red,1);
		
		Vector3 ustSag = mainCamera.ScreenToWorldPoint(new Vector3(Screen.width,Screen.height,0));
		Vector3 indareSag = mainCamera.ScreenToWorldPoint(new Vector3(Screen.width,0,0));
		Debug.DrawLine(ustSag,indareSag,Color.red,1);
	}
}
