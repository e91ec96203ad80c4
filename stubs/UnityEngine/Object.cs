// Stand-in for UnityEngine.Object: identity, the "fake null" of destroyed objects, Instantiate and Destroy.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int sNextId;
		int mId = ++sNextId;
		internal bool mDestroyed;

		public virtual string name { get; set; } = string.Empty;

		public int GetInstanceID() { return mId; }

		static bool IsNull(Object o) { return (object)o == null || o.mDestroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return !IsNull(o); }

		public override bool Equals(object o) { return (o == null || o is Object) && this == (Object)o; }

		public override int GetHashCode() { return mId; }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static T Instantiate<T>(T original) where T : Object
		{
			T copy = (T)original.Clone(new Dictionary<Object, Object>());
			copy.name = original.name + "(Clone)";
			(copy as GameObject)?.Wake();
			return copy;
		}

		/// <summary>A copy of a GameObject placed at position and rotation before it wakes.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)original.Clone(new Dictionary<Object, Object>());
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Wake();
			return copy;
		}

		/// <summary>Objects of the type among the active GameObjects and their components.</summary>
		public static Object[] FindObjectsOfType(System.Type type)
		{
			List<Object> list = new List<Object>();
			foreach (GameObject g in PlayerLoop.sObjects)
			{
				if (!g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) list.Add(g);
				list.AddRange(g.mComponents.FindAll(c => type.IsInstanceOfType(c)));
			}
			return list.ToArray();
		}

		public static Object FindObjectOfType(System.Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		internal virtual Object Clone(Dictionary<Object, Object> map)
		{
			Object copy = (Object)MemberwiseClone();
			copy.mId = ++sNextId;
			return copy;
		}

		/// <summary>Destroyed at the end of the current frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) PlayerLoop.sDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj) { if (obj) obj.DestroyNow(); }

		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }

		internal virtual void DestroyNow() { mDestroyed = true; }

		/// <summary>The stand-in loads no scenes, so every object already outlives a scene change.</summary>
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction { }
}
