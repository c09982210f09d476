// Stand-in for the 2D Toolkit plug-in's animated sprite: plain, it only keeps whether it plays.
using System.Collections.Generic;
using UnityEngine;

public class tk2dAnimatedSprite : MonoBehaviour
{
	readonly List<string> clips = new List<string>();
	public bool playing;

	public void Play() { playing = true; }
	public void Play(int clipId) { playing = true; }
	public void Stop() { playing = false; }
	public int GetClipIdByName(string name)
	{
		if (!clips.Contains(name)) clips.Add(name);
		return clips.IndexOf(name);
	}
}
