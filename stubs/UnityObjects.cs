// Stand-in for the Unity engine (UnityEngine): objects, components, the transform hierarchy and the
// script lifecycle. It keeps the state the game's scripts read and write and runs their callbacks;
// it draws nothing. The frame loop itself is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;
		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object exists) { return !IsNull(exists); }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a)) return IsNull(b);
			return !IsNull(b) && ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
		public override int GetHashCode() { return base.GetHashCode(); }
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static void Destroy(Object obj) { Engine.QueueDestroy(obj); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keptAcrossScenes = true;
		}
		public static Object Instantiate(Object original) { return Engine.Clone(original, null); }
		/// <summary>
		/// The rotation argument is ignored in this stub; Unity gives the clone that rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Clone(original, position);
		}
		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
		/// <summary>Every live component of type T in the scene (the host's and plug-ins' use).</summary>
		public static T[] FindAll<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (GameObject go in Engine.SceneObjects())
				if (go.activeInHierarchy && go.GetComponent<T>() is T c) found.Add(c);
			return found.ToArray();
		}
	}

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class Component : Object
	{
		internal GameObject owner;
		internal bool awoken, live, started;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public Collider collider { get { return owner.collider; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return owner.animation; } }
		public AudioSource audio { get { return owner.audio; } }
		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (GameObject go in owner.Subtree())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (c is T t) found.Add(t);
			return found.ToArray();
		}
		public void SendMessage(string methodName) { owner.SendMessage(methodName); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; Engine.Refresh(owner); }
		}
	}

	public sealed class Coroutine { }

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
		public Coroutine StartCoroutine(IEnumerator routine) { Engine.StartRoutine(this, routine); return new Coroutine(); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine((IEnumerator)Engine.Call(this, methodName, false, null)); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class ScriptableObject : Object { }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true, keptAcrossScenes, isPrefab;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.Register(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool active { get { return activeSelf; } set { activeSelf = value; Engine.Refresh(this); } }
		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public void SetActiveRecursively(bool state)
		{
			foreach (GameObject go in Subtree()) go.activeSelf = state;
			Engine.Refresh(this);
		}
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.SceneObjects())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.owner = this;
			components.Add(component);
			Engine.Attached(component);
			return component;
		}
		public void SendMessage(string methodName) { Send(methodName, false, null); }
		public void SendMessage(string methodName, object value) { Send(methodName, true, value); }
		void Send(string methodName, bool hasArgument, object value)
		{
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Engine.Call(c, methodName, hasArgument, value);
		}

		internal IEnumerable<GameObject> Subtree()
		{
			yield return this;
			foreach (Transform child in transform.children.ToArray())
				foreach (GameObject go in child.gameObject.Subtree()) yield return go;
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		Vector3 worldPosition, scale = new Vector3(1, 1, 1);
		Quaternion worldRotation = Quaternion.identity;

		public Vector3 lossyScale { get { return parentTransform == null ? scale : Vector3.Scale(parentTransform.lossyScale, scale); } }
		public Vector3 position
		{
			get { return worldPosition; }
			set
			{
				Vector3 delta = value - worldPosition;
				foreach (GameObject go in gameObject.Subtree()) go.transform.worldPosition = go.transform.worldPosition + delta;
				worldPosition = value;
			}
		}
		public Vector3 localPosition
		{
			get { return parentTransform == null ? worldPosition : Vector3.Divide(worldPosition - parentTransform.worldPosition, parentTransform.lossyScale); }
			set { position = parentTransform == null ? value : parentTransform.worldPosition + Vector3.Scale(value, parentTransform.lossyScale); }
		}
		public Vector3 localScale
		{
			get { return scale; }
			set
			{
				List<Transform> below = new List<Transform>();
				List<Vector3> locals = new List<Vector3>();
				foreach (GameObject go in gameObject.Subtree())
					if (go.transform != this) { below.Add(go.transform); locals.Add(go.transform.localPosition); }
				scale = value;
				for (int i = 0; i < below.Count; i++) below[i].localPosition = locals[i];
			}
		}
		/// <summary>
		/// Setting the rotation here moves no children, unlike Unity, which turns and repositions
		/// the whole hierarchy with its parent.
		/// </summary>
		public Quaternion rotation { get { return worldRotation; } set { worldRotation = value; } }
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				Engine.Refresh(gameObject);
			}
		}
		public int childCount { get { return children.Count; } }
		public int GetChildCount() { return children.Count; }
		public Transform GetChild(int index) { return children[index]; }
		/// <summary>
		/// This stub compares only the names of direct children, while Unity also takes a
		/// slash-separated path to deeper descendants.
		/// </summary>
		public Transform Find(string name)
		{
			foreach (Transform child in children)
				if (child.name == name) return child;
			return null;
		}
		/// <summary>
		/// Both Rotate overloads do nothing in this stub, while Unity turns the transform by the
		/// given angles.
		/// </summary>
		public void Rotate(Vector3 eulerAngles) { }
		public void Rotate(float xAngle, float yAngle, float zAngle) { }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
		internal void Detach() { if (parentTransform != null) parentTransform.children.Remove(this); parentTransform = null; }
	}

	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
		public bool enabled = true;
		public Bounds bounds { get { return Box(this, size); } }

		/// <summary>The size times the object's world scale, centred on the object.</summary>
		internal static Bounds Box(Component c, Vector3 size)
		{
			Vector3 s = Vector3.Scale(size, c.transform.lossyScale);
			return new Bounds { center = c.transform.position, size = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) };
		}
	}

	/// <summary>Draws nothing; its bounds are a box as a collider's are.</summary>
	public class Renderer : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
		public Material material { get; set; }
		public Bounds bounds { get { return Collider.Box(this, size); } }
	}

	public sealed class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Material : Object { }

	public sealed class AnimationClip : Object
	{
		public float length = 1f;
	}

	/// <summary>Plain: every clip exists under any name, with one placeholder length.</summary>
	public sealed class Animation : Behaviour
	{
		float playingUntil = -1f;
		public AnimationClip clip { get { return new AnimationClip(); } }
		public bool isPlaying { get { return Engine.time < playingUntil; } }
		/// <summary>
		/// Any name plays here and true is always returned, while Unity returns false when the
		/// named clip does not exist.
		/// </summary>
		public bool Play(string animation) { playingUntil = Engine.time + clip.length; return true; }
		public void Stop() { playingUntil = -1f; }
		public AnimationClip GetClip(string name) { return new AnimationClip { name = name }; }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
	}

	public sealed class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		public float volume = 1f;
		/// <summary>
		/// Nothing plays in this stub, while Unity plays the clip once on this source.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
		public void Stop() { }
	}

	public sealed class TextMesh : Component
	{
		public string text { get; set; }
		public TextAlignment alignment { get; set; }
	}

	public sealed class GUIText : Behaviour { }

	public sealed class Camera : Behaviour
	{
		/// <summary>Half the screen's height in world units (orthographic).</summary>
		public float orthographicSize = Screen.height / 2f;
		float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.SceneObjects())
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled && go.activeInHierarchy && go.tag == "MainCamera") return c;
				}
				return null;
			}
		}
		public static Camera mainCamera { get { return main; } }
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 c = transform.position;
			return new Vector3((w.x - c.x) / UnitsPerPixel + Screen.width / 2f, (w.y - c.y) / UnitsPerPixel + Screen.height / 2f, w.z - c.z);
		}
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
		}
	}

	public sealed class Screen
	{
		/// <summary>
		/// Fixed at 480 by 800 in this stub, while Unity reports the real screen or window size.
		/// </summary>
		public static int width { get { return 480; } }
		public static int height { get { return 800; } }
	}

	public class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float nearest = distance;
			foreach (GameObject go in Engine.SceneObjects())
			{
				Collider c = go.collider;
				if (c == null || !c.enabled || !go.activeInHierarchy) continue;
				float t = Entry(ray, c.bounds);
				if (t >= 0 && t <= nearest)
				{
					nearest = t;
					hitInfo = new RaycastHit { collider = c, distance = t };
				}
			}
			return hitInfo.collider != null;
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, float.PositiveInfinity);
		}
		/// <summary>Distance along the ray to where it enters the box, or -1.</summary>
		static float Entry(Ray ray, Bounds b)
		{
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { b.center.x, b.center.y, b.center.z }, h = { b.size.x / 2, b.size.y / 2, b.size.z / 2 };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < c[i] - h[i] || o[i] > c[i] + h[i]) return -1;
					continue;
				}
				float t1 = (c[i] - h[i] - o[i]) / d[i], t2 = (c[i] + h[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far && near > 0 ? near : -1;
		}
	}
}
