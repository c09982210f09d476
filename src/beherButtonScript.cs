using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The level button: its label shows the level number, its "lock" child a locked level and its
/// "question" child a level solved with a hint.
/// </summary>
public class beherButtonScript : MonoBehaviour {
	
	public void showQuestion(){
		transform.Find("question").gameObject.SetActiveRecursively(true);
	}
	
	public void setObject(Dictionary<string, object> controllers){
		transform.Find("label").GetComponent<UILabel>().text=(string)controllers["levelNumber"];
		transform.Find("lock").gameObject.SetActiveRecursively((bool)controllers["lockFlag"]);
		if((bool)controllers["tipFlag"])
			showQuestion();
	}
}
