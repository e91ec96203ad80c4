// Stands in for the tolua runtime: a Lua state (a real Lua 5.4 VM through KeraLua) and its bindings.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	public class LuaState : IDisposable
	{
		internal static LuaState main;
		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		internal static readonly IntPtr Marker = (IntPtr)0x70117A;
		const int Magic = 0x70117A;
		const LuaRegistry Reg = LuaRegistry.Index;

		// Functions registered from C# are wrapped in Lua: a marker result raises the error there,
		// never from C#. Class tables are also the metatables of their instances.
		const string Boot = @"
local marker, gc, tostr, find = ...
local error, rawget, rawset, setmetatable, type, tostring, select, traceback = error, rawget, rawset, setmetatable, type, tostring, select, debug.traceback
local function check(...)
	if ... == marker then error((select(2, ...)), 2) end
	return ...
end
local function wrap(f) return function(...) return check(f(...)) end end
local get, set, base, types = {}, {}, {}, {}
local function class(cls)
	if not get[cls] then
		get[cls], set[cls] = {}, {}
		local function index(t, k)
			local c = cls
			repeat
				local v = rawget(c, k)
				if v ~= nil then return v end
				v = get[c][k]
				if v then return v(t) end
				c = base[c]
			until not c
		end
		local function newindex(t, k, v)
			local c = cls
			repeat
				local f = set[c][k]
				if f then return f(t, v) end
				c = base[c]
			until not c
			if type(t) ~= 'table' then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
			rawset(t, k, v)
		end
		cls.__index, cls.__newindex, cls.__gc, cls.__tostring = index, newindex, gc, wrap(tostr)
		setmetatable(cls, {__index = index, __newindex = newindex})
	end
	return cls, get[cls], set[cls]
end
local function var(g, s, n, gf, sf)
	g[n] = gf and wrap(gf) or function() error(n .. ' is write-only', 2) end
	s[n] = sf and wrap(sf) or function() error(n .. ' is read-only', 2) end
end
find = wrap(find)
function typeof(x) return types[x] or type(x) == 'string' and find(x) or nil end
return wrap, class, var, function(c, b) base[c] = b end, types, function(m) return traceback(tostring(m), 2) end, setmetatable({}, {__mode = 'v'})";

		internal Lua lua;
		internal int traceRef;
		// Calls into Lua now running; a Dispose meanwhile (a script released the game) waits for them.
		int calls;
		bool closing;
		int wrapRef, classRef, varRef, baseRef, typesRef, cacheRef, nextId;
		readonly List<Delegate> keep = new List<Delegate>();
		readonly Dictionary<int, object> objs = new Dictionary<int, object>();
		readonly Dictionary<object, int> ids = new Dictionary<object, int>(new Identity());
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly Dictionary<Type, Type> bases = new Dictionary<Type, Type>();
		readonly Dictionary<Type, int> metaOf = new Dictionary<Type, int>();

		public LuaState()
		{
			lua = new Lua(true);
			states[lua.Handle] = this;
			// Each new state becomes main here, where tolua makes only the first state created the
			// main one.
			main = this;
			lua.LoadString(Boot, "=tolua");
			lua.PushLightUserData(Marker);
			PushFn(lua, (Func<IntPtr, int>)Collect);
			PushFn(lua, (Func<IntPtr, int>)ToLua.op_ToString);
			PushFn(lua, (Func<IntPtr, int>)FindType);
			lua.Call(4, 7);
			cacheRef = lua.Ref(Reg);
			traceRef = lua.Ref(Reg);
			typesRef = lua.Ref(Reg);
			baseRef = lua.Ref(Reg);
			varRef = lua.Ref(Reg);
			classRef = lua.Ref(Reg);
			wrapRef = lua.Ref(Reg);
			BeginModule(null);
			BeginModule("System");
			BeginClass(typeof(object), null);
			EndClass();
			BeginClass(typeof(Array), typeof(object));
			RegFunction("__index", (Func<IntPtr, int>)ArrayIndex);
			EndClass();
			EndModule();
			EndModule();
			// As in tolua, print goes to the engine's log.
			lua.LoadString(@"local log, select, tostring, concat = ..., select, tostring, table.concat
function print(...)
	local t = {}
	for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
	log(concat(t, '\t'))
end");
			Wrap((Func<IntPtr, int>)Print);
			lua.Call(1, 0);
		}

		static int Print(IntPtr L)
		{
			// Only the joined text is logged, while tolua's print in the editor also puts the Lua
			// file and line in front of it.
			UnityEngine.Debug.Log(Str(Lua.FromIntPtr(L), 1));
			return 0;
		}

		public IntPtr L { get { return lua.Handle; } }

		internal static LuaState Of(IntPtr L, out Lua l)
		{
			l = Lua.FromIntPtr(L);
			return states[l.MainThread.Handle];
		}

		internal static string Str(Lua l, int idx)
		{
			byte[] b = l.ToBuffer(idx, false);
			return b == null ? null : Encoding.UTF8.GetString(b);
		}

		internal static void PushStr(Lua l, string s)
		{
			if (s == null) l.PushNil();
			else l.PushBuffer(Encoding.UTF8.GetBytes(s));
		}

		void PushFn(Lua l, Delegate f)
		{
			KeraLua.LuaFunction k = (KeraLua.LuaFunction)Delegate.CreateDelegate(typeof(KeraLua.LuaFunction), f.Target, f.Method);
			keep.Add(k);
			l.PushCFunction(k);
		}

		void Wrap(Delegate f)
		{
			lua.RawGetInteger(Reg, wrapRef);
			PushFn(lua, f);
			lua.Call(1, 1);
		}

		// Leaves the sub-table name of the table on top above it, creating it when missing.
		void Sub(string name)
		{
			if (lua.GetTop() == 0) throw new LuaException("must call BeginModule first");
			lua.PushString(name);
			if (lua.RawGet(-2) == LuaType.Table) return;
			lua.Pop(1);
			lua.NewTable();
			lua.PushString(name);
			lua.PushCopy(-2);
			lua.RawSet(-4);
		}

		public void BeginModule(string name)
		{
			if (name == null) lua.PushGlobalTable();
			else Sub(name);
		}

		public void EndModule() { lua.Pop(1); }

		// Leaves the class table, its getters and its setters on the stack.
		void Class(string name)
		{
			Sub(name);
			lua.RawGetInteger(Reg, classRef);
			lua.Insert(-2);
			lua.Call(1, 3);
		}

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			Class(name ?? t.Name);
			if (!classes.ContainsKey(t))
			{
				lua.PushCopy(-3);
				classes[t] = lua.Ref(Reg);
			}
			bases[t] = baseType;
			metaOf.Clear();
			lua.RawGetInteger(Reg, typesRef);
			lua.PushCopy(-4);
			PushAny(lua, t);
			lua.RawSet(-3);
			lua.Pop(1);
			// Each class looks up what it misses on its nearest registered base class.
			foreach (KeyValuePair<Type, Type> kv in bases)
			{
				Type b = kv.Value;
				while (b != null && !classes.ContainsKey(b)) b = b.BaseType;
				lua.RawGetInteger(Reg, baseRef);
				lua.RawGetInteger(Reg, classes[kv.Key]);
				if (b == null) lua.PushNil();
				else lua.RawGetInteger(Reg, classes[b]);
				lua.Call(2, 0);
			}
		}

		public void EndClass() { lua.Pop(3); }

		public void BeginStaticLibs(string name) { Class(name); }

		public void EndStaticLibs() { lua.Pop(3); }

		public void BeginEnum(Type t)
		{
			BeginClass(t, typeof(object));
			foreach (string n in Enum.GetNames(t))
			{
				lua.PushString(n);
				PushAny(lua, Enum.Parse(t, n));
				lua.RawSet(-5);
			}
		}

		public void EndEnum() { EndClass(); }

		public void RegFunction(string name, Delegate func)
		{
			lua.PushString(name);
			Wrap(func);
			lua.RawSet(-5);
		}

		public void RegVar(string name, Delegate get, Delegate set)
		{
			lua.RawGetInteger(Reg, varRef);
			lua.PushCopy(-3);
			lua.PushCopy(-3);
			lua.PushString(name);
			if (get == null) lua.PushNil();
			else PushFn(lua, get);
			if (set == null) lua.PushNil();
			else PushFn(lua, set);
			lua.Call(5, 0);
		}

		public void RegConstant(string name, double value)
		{
			lua.PushString(name);
			lua.PushNumber(value);
			lua.RawSet(-5);
		}

		// The function at the dotted path, or null.
		public LuaFunction GetFunction(string name)
		{
			// Each call makes a new registry reference and a new handle, and a missing name gives
			// null without logging. tolua keeps one LuaFunction per name and logs when the
			// function does not exist.
			lua.PushGlobalTable();
			foreach (string p in name.Split('.'))
			{
				if (lua.Type(-1) != LuaType.Table)
				{
					lua.Pop(1);
					return null;
				}
				PushStr(lua, p);
				lua.RawGet(-2);
				lua.Remove(-2);
			}
			if (lua.Type(-1) == LuaType.Function) return new LuaFunction(this, lua.Ref(Reg));
			lua.Pop(1);
			return null;
		}

		public object[] DoString(string chunk, string chunkName = "LuaState.DoString")
		{
			if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != LuaStatus.OK)
			{
				string m = Str(lua, -1);
				lua.Pop(1);
				throw new LuaException(m);
			}
			return PCall(0);
		}

		// Calls the function below the nargs arguments on top through pcall with a traceback.
		internal object[] PCall(int nargs)
		{
			int fn = lua.GetTop() - nargs;
			lua.RawGetInteger(Reg, traceRef);
			lua.Insert(fn);
			if (Run(nargs, fn) != LuaStatus.OK)
			{
				string m = Str(lua, -1);
				Settle(fn - 1);
				throw new LuaException(m);
			}
			object[] r = new object[lua.GetTop() - fn];
			for (int i = 0; i < r.Length; i++) r[i] = ToAny(lua, fn + 1 + i);
			Settle(fn - 1);
			return r;
		}

		internal LuaStatus Run(int nargs, int msgh)
		{
			calls++;
			try { return lua.PCall(nargs, -1, msgh); }
			finally { calls--; }
		}

		// Drops a call's results; a state disposed during the call closes once no call runs.
		internal void Settle(int top)
		{
			lua.SetTop(top);
			if (closing && calls == 0) Dispose();
		}

		public void AddLoader(Func<string, byte[]> loader)
		{
			lua.LoadString("table.insert(package.searchers, 2, ...)");
			Wrap((Func<IntPtr, int>)(L =>
			{
				try
				{
					Lua l = Lua.FromIntPtr(L);
					string name = Str(l, 1);
					byte[] b = loader(name);
					if (b == null)
					{
						PushStr(l, "\n\tno file '" + name + "' from the loader");
						return 1;
					}
					if (l.LoadBuffer(b, "@" + name) != LuaStatus.OK) return LuaDLL.luaL_throw(L, Str(l, -1));
					PushStr(l, name);
					return 2;
				}
				catch (Exception e)
				{
					return LuaDLL.toluaL_exception(L, e);
				}
			}));
			PCall(1);
		}

		public void Dispose()
		{
			if (lua == null) return;
			closing = calls > 0;
			if (closing) return;
			IntPtr h = lua.Handle;
			lua.Close();
			states.Remove(h);
			lua = null;
			if (main == this) main = null;
		}

		internal object Obj(Lua l, int idx)
		{
			if (l.Type(idx) != LuaType.UserData || l.RawLen(idx) != 8) return null;
			IntPtr p = l.ToUserData(idx);
			return Marshal.ReadInt32(p) == Magic && objs.TryGetValue(Marshal.ReadInt32(p, 4), out object o) ? o : null;
		}

		internal object ToAny(Lua l, int idx)
		{
			switch (l.Type(idx))
			{
				case LuaType.Boolean: return l.ToBoolean(idx);
				case LuaType.Number: return l.ToNumber(idx);
				case LuaType.String: return Str(l, idx);
				case LuaType.Table: l.PushCopy(idx); return new LuaTable(this, l.Ref(Reg));
				case LuaType.Function: l.PushCopy(idx); return new LuaFunction(this, l.Ref(Reg));
				case LuaType.UserData: return Obj(l, idx);
				default: return null;
			}
		}

		// A value read as R, as the wraps read an argument: integers exact, a Vector3 from its table.
		internal R To<R>(Lua l, int idx)
		{
			Type t = typeof(R);
			object v;
			if (t == typeof(UnityEngine.Vector3)) v = ToLua.ToVector3(l.Handle, idx);
			else if (t.IsPrimitive && l.IsInteger(idx)) v = t == typeof(ulong) ? unchecked((ulong)l.ToInteger(idx)) : (object)l.ToInteger(idx);
			else v = ToAny(l, idx);
			if (v == null) return default(R);
			if (v is R r) return r;
			return (R)Convert.ChangeType(v, t);
		}

		internal void PushAny(Lua l, object o)
		{
			if (o == null || (o is UnityEngine.Object u && u == null))
			{
				l.PushNil();
				return;
			}
			switch (o is Enum ? TypeCode.Object : Type.GetTypeCode(o.GetType()))
			{
				case TypeCode.Boolean: l.PushBoolean((bool)o); return;
				case TypeCode.String: PushStr(l, (string)o); return;
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: l.PushNumber(Convert.ToDouble(o)); return;
				case TypeCode.UInt64: l.PushInteger(unchecked((long)(ulong)o)); return;
				case TypeCode.Object: case TypeCode.DateTime: case TypeCode.DBNull: break;
				default: l.PushInteger(Convert.ToInt64(o)); return;
			}
			// A Vector3 or Quaternion becomes a bare table of numbers with no metatable, so Lua
			// code gets none of the methods or operators of tolua's Lua-side Vector3 and
			// Quaternion classes. Any other object goes to PushObj.
			if (o is LuaBaseRef r) l.RawGetInteger(Reg, r.reference);
			else if (o is UnityEngine.Vector3 v) PushFields(l, "x", v.x, "y", v.y, "z", v.z);
			else if (o is UnityEngine.Quaternion q) PushFields(l, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
			else PushObj(l, o);
		}

		static void PushFields(Lua l, params object[] kv)
		{
			l.CreateTable(0, kv.Length / 2);
			for (int i = 0; i < kv.Length; i += 2)
			{
				l.PushString((string)kv[i]);
				l.PushNumber((float)kv[i + 1]);
				l.RawSet(-3);
			}
		}

		// One userdata per live object: a second push of the same object gives the same userdata.
		void PushObj(Lua l, object o)
		{
			if (ids.TryGetValue(o, out int id))
			{
				l.RawGetInteger(Reg, cacheRef);
				if (l.RawGetInteger(-1, id) == LuaType.UserData)
				{
					l.Remove(-2);
					return;
				}
				l.Pop(2);
			}
			id = ++nextId;
			objs[id] = o;
			ids[o] = id;
			IntPtr p = l.NewUserData(8);
			Marshal.WriteInt32(p, Magic);
			Marshal.WriteInt32(p, 4, id);
			Type t = o.GetType();
			if (!metaOf.TryGetValue(t, out int mt))
			{
				Type c = t;
				while (!classes.ContainsKey(c)) c = c.BaseType ?? typeof(object);
				metaOf[t] = mt = classes[c];
			}
			l.RawGetInteger(Reg, mt);
			l.SetMetaTable(-2);
			l.RawGetInteger(Reg, cacheRef);
			l.PushCopy(-2);
			l.RawSetInteger(-2, id);
			l.Pop(1);
		}

		int Collect(IntPtr L)
		{
			Lua l = Lua.FromIntPtr(L);
			IntPtr p = l.ToUserData(1);
			int id = Marshal.ReadInt32(p, 4);
			if (objs.Remove(id, out object o) && ids.TryGetValue(o, out int cur) && cur == id) ids.Remove(o);
			return 0;
		}

		int ArrayIndex(IntPtr L)
		{
			try
			{
				Lua l = Lua.FromIntPtr(L);
				Array a = (Array)Obj(l, 1);
				// Numbers index from zero, as in tolua. Length is the only name that gives a
				// value, and every other name gives nil, where tolua's System.Array also has
				// members such as ToTable and GetLength.
				if (l.Type(2) == LuaType.Number) PushAny(l, a.GetValue((long)l.ToNumber(2)));
				else if (l.Type(2) == LuaType.String && Str(l, 2) == "Length") l.PushInteger(a.Length);
				else l.PushNil();
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		static int FindType(IntPtr L)
		{
			try
			{
				string n = ToLua.CheckString(L, 1);
				Type t = null;
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					if ((t = a.GetType(n)) != null) break;
				}
				ToLua.PushObject(L, t);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		sealed class Identity : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) { return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b); }
			public int GetHashCode(object o) { return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
		}
	}
}
