using UnityEngine;
using Holoville.HOTween;

public class sariMikropanim : MonoBehaviour {
	
	
	public GameObject[] noktalar;
	public GameObject goz;
	
	private int randomIndex;
	private Vector3 randomVector;
	// Use this for initialization
	void Start () {
		HOTween.Init(true, true, true);
		secGit();//first...
	}
	
	private void secGit(){
		// Durations are 3, 6, 9 or 12 seconds toward one of the first four points; the callback
		// chains the next tween forever.
		HOTween.To(goz.transform,Random.Range(1,5)*3,new TweenParms().Prop("position",noktalar[Random.Range(0,4)].transform.position).OnComplete(secGit));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
