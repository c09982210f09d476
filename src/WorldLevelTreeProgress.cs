using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The menu and the game scene each build their own WorldLevelTree, so progress and the selection
/// live in PlayerPrefs: world_&lt;w&gt; and level_&lt;w&gt;_&lt;l&gt; (1 = open), selectedWorld and selectedLevel.
/// </summary>
public partial class WorldLevelTree
{
	public Dictionary<int, string> Worlds;
	
	public class levelObject {
		public Dictionary<string, object> levelDetails;
		public int publicLevelId;
		public bool isLastLevel;
	}
	
	public void setWorldActive(int world){
		PlayerPrefs.SetInt("world_"+world,1);
	}
	
	public void setWorldPassive(int world){
		PlayerPrefs.SetInt("world_"+world,0);
	}
	
	public void setLevelActive(int world,int level){
		PlayerPrefs.SetInt("level_"+world+"_"+level,1);
	}
	
	public void addLevelIntoWorld(int world,Dictionary<string, object> levelParams){
		if(!Levels.ContainsKey(world)){
			Levels.Add(world,new List<levelObject>());
			levelInsertIndex.Add(world,new List<int>());
		}
		levelObject o = new levelObject();
		o.levelDetails = levelParams;
		o.publicLevelId = publicLevelId;
		Levels[world].Add(o);
		levelInsertIndex[world].Add(publicLevelId);
		publicLevelId++;
	}
	
	public int getWorldCount(){
		return Worlds.Count;
	}
	
	public bool getWorldStatus(int world){
		return PlayerPrefs.GetInt("world_"+world,0)==1;
	}
	
	public int getLevelCount(int world){
		return Levels[world].Count;
	}
	
	public void setSelectedWorld(int world){
		PlayerPrefs.SetInt("selectedWorld",world);
	}
	
	public int getSelectedWorld(){
		return PlayerPrefs.GetInt("selectedWorld",0);
	}
	
	public void setSelectedLevel(int level){
		PlayerPrefs.SetInt("selectedLevel",level);
	}
	
	public int getSelectedLevel(){
		return PlayerPrefs.GetInt("selectedLevel",0);
	}
	
	/// <summary>
	/// Hands out a copy of the stored details: the demo board swaps levelFrom and levelTo in the
	/// dictionary it is given. The tutorial plays the same level.
	/// </summary>
	public levelObject getLevel(int world,int level,bool tutorialMode){
		levelObject stored = Levels[world][level];
		levelObject o = new levelObject();
		o.levelDetails = new Dictionary<string, object>(stored.levelDetails);
		o.publicLevelId = stored.publicLevelId;
		o.isLastLevel = world==Levels.Count-1 && level==Levels[world].Count-1;
		return o;
	}
	
	public Dictionary<string, bool> getLevelShowParams(int world,int level){
		Dictionary<string, bool> showParams = new Dictionary<string, bool>();
		showParams.Add("lockFlag",PlayerPrefs.GetInt("level_"+world+"_"+level,0)!=1);
		showParams.Add("tipFlag",PlayerPrefs.GetInt("tipused_"+world+"_"+level,0)==1);
		return showParams;
	}
	
	/// <summary>
	/// The number of levels in the worlds before this one, so that index + 1 + result is the
	/// level's publicLevelId.
	/// </summary>
	public int getLevelRealNumber(int world,int level){
		int before=0;
		for(int w=0;w<world;w++){
			before+=getLevelCount(w);
		}
		return before;
	}
	
	/// <summary>
	/// Opens and selects the level after this one. After a world's last level the next world and
	/// its first level open (worldFinished 1); after the last world's last level gameFinished is 1.
	/// </summary>
	public Dictionary<string, int> getNextLevel(int level,int world){
		Dictionary<string, int> result = new Dictionary<string, int>();
		result.Add("worldFinished",0);
		result.Add("gameFinished",0);
		if(level+1<getLevelCount(world)){
			setLevelActive(world,level+1);
			setSelectedLevel(level+1);
		}else if(world+1<Levels.Count){
			setWorldActive(world+1);
			setLevelActive(world+1,0);
			setSelectedWorld(world+1);
			setSelectedLevel(0);
			result["worldFinished"]=1;
		}else{
			result["gameFinished"]=1;
		}
		return result;
	}
}
