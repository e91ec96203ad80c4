// Stands in for the tolua runtime: reading and pushing values for the wraps, type checks, traits.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	public class LuaException : Exception
	{
		public LuaException(string msg) : base(msg) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public sealed class LuaByteBufferAttribute : Attribute { }

	public struct Lua_Debug { }

	public static class ToLua
	{
		internal static LuaException Bad(IntPtr L, int pos, string expected)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			object o = s.Obj(l, pos);
			string got = o != null ? o.GetType().FullName : l.TypeName(pos);
			return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, got));
		}

		public static int op_ToString(IntPtr L)
		{
			try
			{
				object o = ToObject(L, 1);
				// An object that is missing prints as "null", where tolua's version pushes nil.
				LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
		}

		public static object CheckObject<T>(IntPtr L, int pos) where T : class { return CheckObject(L, pos, typeof(T)); }

		public static object CheckObject(IntPtr L, int pos, Type t)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			object o = s.Obj(l, pos);
			if (t.IsInstanceOfType(o) || (o == null && l.Type(pos) == LuaType.Nil)) return o;
			throw Bad(L, pos, t.FullName);
		}

		public static string CheckString(IntPtr L, int pos)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaType lt = l.Type(pos);
			if (lt == LuaType.String) return LuaState.Str(l, pos);
			if (lt == LuaType.Nil) return null;
			throw Bad(L, pos, "string");
		}

		public static string[] CheckStringArray(IntPtr L, int pos)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			if (l.Type(pos) == LuaType.Table)
			{
				string[] a = new string[l.RawLen(pos)];
				for (int i = 0; i < a.Length; i++)
				{
					l.RawGetInteger(pos, i + 1);
					a[i] = l.Type(-1) == LuaType.String ? LuaState.Str(l, -1) : null;
					l.Pop(1);
				}
				return a;
			}
			return (string[])CheckObject(L, pos, typeof(string[]));
		}

		public static byte[] CheckByteBuffer(IntPtr L, int pos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(pos) == LuaType.String) return l.ToBuffer(pos, false);
			return (byte[])CheckObject(L, pos, typeof(byte[]));
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int pos) { return (LuaFunction)CheckRef(L, pos, LuaType.Function); }
		public static LuaTable CheckLuaTable(IntPtr L, int pos) { return (LuaTable)CheckRef(L, pos, LuaType.Table); }

		static object CheckRef(IntPtr L, int pos, LuaType want)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			LuaType lt = l.Type(pos);
			if (lt != want && lt != LuaType.Nil) throw Bad(L, pos, want == LuaType.Table ? "table" : "function");
			return s.ToAny(l, pos);
		}

		public static Type CheckMonoType(IntPtr L, int pos) { return (Type)CheckObject(L, pos, typeof(Type)); }

		public static object ToObject(IntPtr L, int pos)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			return s.Obj(l, pos);
		}

		public static string ToString(IntPtr L, int pos)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.Type(pos) == LuaType.String ? LuaState.Str(l, pos) : null;
		}

		static float Field(Lua l, int pos, string k)
		{
			l.PushString(k);
			l.RawGet(pos);
			float f = (float)l.ToNumber(-1);
			l.Pop(1);
			return f;
		}

		public static Vector3 ToVector3(IntPtr L, int pos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(pos) != LuaType.Table) return new Vector3();
			pos = l.AbsIndex(pos);
			return new Vector3(Field(l, pos, "x"), Field(l, pos, "y"), Field(l, pos, "z"));
		}

		public static Quaternion ToQuaternion(IntPtr L, int pos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(pos) != LuaType.Table) return new Quaternion();
			pos = l.AbsIndex(pos);
			return new Quaternion(Field(l, pos, "x"), Field(l, pos, "y"), Field(l, pos, "z"), Field(l, pos, "w"));
		}

		public static object[] ToParamsObject(IntPtr L, int pos, int count)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			object[] r = new object[count];
			for (int i = 0; i < count; i++) r[i] = s.ToAny(l, pos + i);
			return r;
		}

		public static void PushObject(IntPtr L, object o)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			s.PushAny(l, o);
		}

		public static void PushSealed<T>(IntPtr L, T o) { PushObject(L, o); }
		public static void Push(IntPtr L, UnityEngine.Object o) { PushObject(L, o); }
		public static void Push(IntPtr L, Array a) { PushObject(L, a); }
		public static void Push(IntPtr L, Enum e) { PushObject(L, e); }
		public static void Push(IntPtr L, Vector3 v) { PushObject(L, v); }
	}

	public static class TypeChecker
	{
		public static bool CheckTypes<T1>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos); }

		public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
		}

		public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1) && TypeTraits<T3>.Check(L, pos + 2);
		}

		public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
		{
			for (int i = 0; i < count; i++)
			{
				if (!TypeTraits<T>.Check(L, begin + i)) return false;
			}
			return true;
		}

		/// <summary>A delegate of that type, a Lua function or nil.</summary>
		public static bool CheckDelegateType(Type t, IntPtr L, int pos)
		{
			LuaState s = LuaState.Of(L, out Lua l);
			LuaType lt = l.Type(pos);
			return lt == LuaType.Nil || lt == LuaType.Function || t.IsInstanceOfType(s.Obj(l, pos));
		}

		internal static bool Check(Type t, IntPtr L, int pos)
		{
			if (t == typeof(object)) return true;
			LuaState s = LuaState.Of(L, out Lua l);
			LuaType lt = l.Type(pos);
			if (t == typeof(bool)) return lt == LuaType.Boolean;
			if (t == typeof(string)) return lt == LuaType.String || lt == LuaType.Nil;
			if (t == typeof(float) || t == typeof(double))
			{
				// A Lua integer passes only when a float holds it exactly; a larger one is left to a long overload.
				if (lt != LuaType.Number || !l.IsInteger(pos)) return lt == LuaType.Number;
				long n = l.ToInteger(pos);
				float f = n;
				return f < (float)long.MaxValue && (long)f == n;
			}
			if (t.IsPrimitive) return lt == LuaType.Number;
			if (t == typeof(byte[]) && lt == LuaType.String) return true;
			return (lt == LuaType.Nil && !t.IsValueType) || t.IsInstanceOfType(s.Obj(l, pos));
		}
	}

	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.Check(typeof(T), L, pos);

		public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
	}

	// The game registers its delegate factories and pushers here; nothing reads them back.
	public static class DelegateTraits<T>
	{
		/// <summary>
		/// The factory is dropped, where tolua stores it and uses it to turn a Lua function into a
		/// delegate of T.
		/// </summary>
		public static void Init(Delegate create) { }
	}

	public static class StackTraits<T>
	{
		/// <summary>
		/// This stays null until something sets it, where tolua's StackTraits start with a pusher
		/// chosen for T.
		/// </summary>
		public static Action<IntPtr, T> Push;
	}
}
