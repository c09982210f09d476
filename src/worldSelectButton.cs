using UnityEngine;
using Holoville.HOTween;

public class worldSelectButton : MonoBehaviour {
	public bool active;
	public int index = -1;
	public int posIndex = -1;
	// Use this for initialization
	void Start () {
		HOTween.Init(true, true, true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void goTo(float fl){
		// Tweens only x over 0.5 s, keeping the current y and z.
		HOTween.To(transform,0.5f,new TweenParms().Prop("position",new Vector3(fl,transform.position.y,transform.position.z)));
	}
}
