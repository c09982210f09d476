using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// An item of the category strip and of the level grid.
/// </summary>
public class categoryMenuItemScript : MonoBehaviour {
	
	/// <summary>
	/// The order must match LevelCategorySelect's directionType, which is cast to this by number.
	/// </summary>
	public enum directionType {Up,Down,Left,Right,None}
	
	public directionType moveDirection;
	public Vector3 centerPoint;
	
	public void startupAnimation(Vector3 target){
		HOTween.To(transform,0.5f,new TweenParms().Prop("position",target));
	}
}
