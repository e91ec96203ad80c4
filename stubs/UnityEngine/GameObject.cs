// Stand-in for UnityEngine.GameObject: active state, layer, tag, components and Find.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> mComponents = new List<Component>();
		bool mActive = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			PlayerLoop.sObjects.Add(this);
			transform = (Transform)Attach(typeof(Transform));
		}

		public Transform transform { get; }
		public int layer { get; set; }
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get { return mActive; } }
		public bool activeInHierarchy { get { return mActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			mActive = value;
			Refresh(was);
		}

		/// <summary>Sends OnEnable or OnDisable (and a first Awake) when the active state in the hierarchy changed.</summary>
		internal void Refresh(bool was)
		{
			if (was != activeInHierarchy) Propagate(!was);
		}

		void Propagate(bool on)
		{
			foreach (Component c in mComponents.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.mDestroyed) continue;
				if (on) mb.Activate();
				else if (mb.enabled && mb.mAwoken) mb.Call("OnDisable");
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				GameObject child = transform.GetChild(i).gameObject;
				if (child.mActive) child.Propagate(on);
			}
		}

		/// <summary>Awake and OnEnable of every behaviour under this object, once it is whole.</summary>
		internal void Wake()
		{
			if (activeInHierarchy) Propagate(true);
		}

		internal Component Attach(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t, true);
			c.gameObject = this;
			mComponents.Add(c);
			if (c is MonoBehaviour) PlayerLoop.sBehaviours.Add((MonoBehaviour)c);
			return c;
		}

		public Component AddComponent(Type t)
		{
			foreach (RequireComponent r in t.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
			Component c = Attach(t);
			if (activeInHierarchy && c is MonoBehaviour) ((MonoBehaviour)c).Activate();
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type t) { return mComponents.Find(c => t.IsInstanceOfType(c)); }

		public Component GetComponent(string type) { return mComponents.Find(c => c.GetType().Name == type); }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponentInChildren(Type t)
		{
			Component[] all = GetComponentsInChildren(t, false);
			return all.Length > 0 ? all[0] : null;
		}

		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

		public Component[] GetComponentsInChildren(Type t, bool includeInactive)
		{
			List<Component> list = new List<Component>();
			Collect(list, t, includeInactive);
			return list.ToArray();
		}

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
		}

		void Collect(List<Component> list, Type t, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) return;
			list.AddRange(mComponents.FindAll(c => t.IsInstanceOfType(c)));
			for (int i = 0; i < transform.childCount; i++) transform.GetChild(i).gameObject.Collect(list, t, includeInactive);
		}

		/// <summary>Calls the method of that name on every behaviour of this object, private ones included.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in mComponents.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				// A method that no behaviour has is skipped without a word; Unity's SendMessage
				// with its default options logs an error when there is no receiver.
				if (mb && !mb.Call(methodName, value)) mb.Call(methodName);
			}
		}

		public static GameObject Find(string name)
		{
			// Only an object's own name is matched; Unity's GameObject.Find also takes a path such
			// as "Parent/Child", which matches nothing here unless an object has that exact name.
			return PlayerLoop.sObjects.Find(g => g.name == name && g.activeInHierarchy);
		}

		internal override void DestroyNow()
		{
			if (mDestroyed) return;
			for (int i = transform.childCount - 1; i >= 0; i--) transform.GetChild(i).gameObject.DestroyNow();
			foreach (Component c in mComponents.ToArray()) if (!(c is Transform)) c.DestroyNow();
			transform.Detach();
			transform.mDestroyed = true;
			PlayerLoop.sObjects.Remove(this);
			mDestroyed = true;
		}

		internal override Object Clone(Dictionary<Object, Object> map)
		{
			GameObject copy = CloneTree(map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
			return copy;
		}

		GameObject CloneTree(Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(name) { mActive = mActive, layer = layer, tag = tag };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in mComponents)
				if (!(c is Transform)) map[c] = copy.Attach(c.GetType());
			for (int i = 0; i < transform.childCount; i++)
				transform.GetChild(i).gameObject.CloneTree(map).transform.SetParent(copy.transform, false);
			return copy;
		}

		/// <summary>
		/// Copies what the engine would serialize: public fields of game scripts, every field of the
		/// stand-in's own components; references into the copied hierarchy point at the copies.
		/// </summary>
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			bool own = from.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				if (t == typeof(MonoBehaviour)) continue;
				// Game scripts get only their public fields copied, so a private field marked
				// SerializeField keeps its default in the copy, though Unity's Instantiate copies
				// it; public fields of types Unity would not serialize are still copied here.
				BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly | (own || t == typeof(Behaviour) ? BindingFlags.NonPublic : 0);
				foreach (FieldInfo f in t.GetFields(flags))
				{
					object v = f.GetValue(from);
					Object mapped;
					if (v is Object && map.TryGetValue((Object)v, out mapped)) v = mapped;
					f.SetValue(to, v);
				}
			}
		}
	}
}
