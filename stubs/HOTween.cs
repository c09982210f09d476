// Stand-in for the HOTween plug-in: a small working replacement that moves Vector3 properties of
// an object over game time, eased, and then calls back. Updated every frame by a component on a
// kept object.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Holoville.HOTween.Core;

namespace Holoville.HOTween.Core
{
	public static class TweenDelegate
	{
		public delegate void TweenCallback();
		public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
	}
}

namespace Holoville.HOTween
{
	public enum EaseType { Linear, EaseOutQuad, EaseInOutCirc }

	public class TweenEvent
	{
		public object[] parms { get; internal set; }
	}

	public class TweenParms
	{
		internal readonly List<KeyValuePair<string, Vector3>> props = new List<KeyValuePair<string, Vector3>>();
		internal EaseType ease = EaseType.EaseOutQuad;
		internal Action complete;

		/// <summary>
		/// Only Vector3 end values work here, since any other type throws on this cast, whereas
		/// HOTween also tweens floats, colours and other types.
		/// </summary>
		public TweenParms Prop(string propName, object endVal) { props.Add(new KeyValuePair<string, Vector3>(propName, (Vector3)endVal)); return this; }
		public TweenParms Ease(EaseType easeType) { ease = easeType; return this; }
		public TweenParms OnComplete(TweenDelegate.TweenCallback function) { complete = () => function(); return this; }
		public TweenParms OnComplete(TweenDelegate.TweenCallbackWParms function, params object[] funcParms)
		{
			complete = () => function(new TweenEvent { parms = funcParms });
			return this;
		}
	}

	public class SequenceParms { }

	public class Tweener
	{
		internal object target;
		internal float duration, elapsed;
		internal TweenParms parms;
		internal Vector3[] from;
		internal Action finished;

		/// <summary>Advances by dt; returns false once the tween has ended.</summary>
		internal bool Step(float dt)
		{
			if (target is UnityEngine.Object o && !o) return false;
			if (from == null)
			{
				from = new Vector3[parms.props.Count];
				for (int i = 0; i < from.Length; i++) from[i] = (Vector3)Member(parms.props[i].Key).GetValue(target);
			}
			elapsed += dt;
			float t = duration <= 0 ? 1f : Math.Min(1f, elapsed / duration);
			float eased = Eased(parms.ease, t);
			for (int i = 0; i < from.Length; i++)
				Member(parms.props[i].Key).SetValue(target, t >= 1f ? parms.props[i].Value : Vector3.Lerp(from[i], parms.props[i].Value, eased));
			if (t < 1f) return true;
			parms.complete?.Invoke();
			finished?.Invoke();
			return false;
		}

		PropertyInfo Member(string name) { return target.GetType().GetProperty(name); }

		static float Eased(EaseType ease, float t)
		{
			switch (ease)
			{
				case EaseType.Linear: return t;
				case EaseType.EaseInOutCirc:
					return t < 0.5f ? (1f - (float)Math.Sqrt(1f - 4f * t * t)) / 2f : ((float)Math.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f) / 2f;
				default: return 1f - (1f - t) * (1f - t);
			}
		}
	}

	public class Sequence
	{
		readonly Queue<Tweener> members = new Queue<Tweener>();
		public Sequence(SequenceParms parms) { }
		public float Append(Tweener twMember)
		{
			HOTween.running.Remove(twMember);
			members.Enqueue(twMember);
			// Returns only the appended member's own duration, where HOTween returns the
			// sequence's new total duration.
			return twMember.duration;
		}
		public void Play()
		{
			if (members.Count == 0) return;
			Tweener next = members.Dequeue();
			next.finished = Play;
			HOTween.running.Add(next);
		}
	}

	public class HOTween
	{
		internal static readonly List<Tweener> running = new List<Tweener>();
		static GameObject updater;

		/// <summary>
		/// All three flags are ignored. The updater is always kept across scene loads and never
		/// renamed, unlike HOTween, where these flags choose that.
		/// </summary>
		public static void Init(bool permanentInstance, bool renameInstanceToCountTweens, bool allowOverwriteManager) { Updater(); }

		public static Tweener To(object target, float duration, TweenParms parms)
		{
			Updater();
			Tweener tween = new Tweener { target = target, duration = duration, parms = parms };
			running.Add(tween);
			return tween;
		}

		static void Updater()
		{
			if (updater) return;
			running.Clear();
			updater = new GameObject("HOTween");
			UnityEngine.Object.DontDestroyOnLoad(updater);
			updater.AddComponent<HOTweenUpdater>();
		}

		internal static void StepAll()
		{
			foreach (Tweener tween in running.ToArray())
				if (running.Contains(tween) && !tween.Step(Time.deltaTime)) running.Remove(tween);
		}
	}

	public class HOTweenUpdater : MonoBehaviour
	{
		void Update() { HOTween.StepAll(); }
	}
}
