using UnityEngine;

/// <summary>
/// The choice made in the level-select scenes. It is kept under WorldLevelTree's selection keys,
/// so the game scene plays it.
/// </summary>
public class gameManager : MonoBehaviour {
	
	public int selectedWorldId {
		get { return PlayerPrefs.GetInt("selectedWorld",0); }
		set { PlayerPrefs.SetInt("selectedWorld",value); }
	}
	
	public int selectedLevelId {
		get { return PlayerPrefs.GetInt("selectedLevel",0); }
		set { PlayerPrefs.SetInt("selectedLevel",value); }
	}
}
