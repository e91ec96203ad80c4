// Stands in for the tolua runtime: C# handles on Lua functions and tables (registry references).
using System;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef : IDisposable
	{
		protected readonly LuaState state;
		internal int reference;

		internal LuaBaseRef(LuaState state, int reference)
		{
			this.state = state;
			this.reference = reference;
		}

		public bool IsAlive { get { return state.lua != null && reference != 0; } }

		protected Lua Push()
		{
			state.lua.RawGetInteger(LuaRegistry.Index, reference);
			return state.lua;
		}

		public void Dispose()
		{
			if (state.lua != null && reference != 0) state.lua.Unref(LuaRegistry.Index, reference);
			reference = 0;
		}

		// Two handles on the same Lua value are equal.
		public override bool Equals(object o)
		{
			if (!(o is LuaBaseRef r) || r.state != state) return false;
			Lua l = Push();
			r.Push();
			bool eq = l.RawEqual(-1, -2);
			l.Pop(2);
			return eq;
		}

		public override int GetHashCode()
		{
			Lua l = Push();
			int h = l.ToPointer(-1).GetHashCode();
			l.Pop(1);
			return h;
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		int top;

		internal LuaFunction(LuaState state, int reference) : base(state, reference) { }

		public void BeginPCall()
		{
			top = state.lua.GetTop();
			state.lua.RawGetInteger(LuaRegistry.Index, state.traceRef);
			Push();
		}

		public void PushByteBuffer(byte[] buf)
		{
			if (buf == null) state.lua.PushNil();
			else state.lua.PushBuffer(buf);
		}

		public void PCall()
		{
			Lua l = state.lua;
			if (state.Run(l.GetTop() - top - 2, top + 1) != LuaStatus.OK)
			{
				string m = LuaState.Str(l, -1);
				state.Settle(top);
				throw new LuaException(m);
			}
		}

		public void EndPCall() { state.Settle(top); }

		// The first result is read as R, the way a wrap reads an argument of that type.
		public R Invoke<R>(params object[] args)
		{
			BeginPCall();
			foreach (object a in args) state.PushAny(state.lua, a);
			PCall();
			R r = state.lua.GetTop() > top + 1 ? state.To<R>(state.lua, top + 2) : default(R);
			EndPCall();
			return r;
		}

		public R1 Invoke<T1, R1>(T1 arg1) { return Invoke<R1>(arg1); }

		public object[] Call(params object[] args)
		{
			Lua l = Push();
			foreach (object a in args) state.PushAny(l, a);
			return state.PCall(args.Length);
		}
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(LuaState state, int reference) : base(state, reference) { }

		public object this[string key]
		{
			get
			{
				Lua l = Push();
				LuaState.PushStr(l, key);
				l.RawGet(-2);
				object v = state.ToAny(l, -1);
				l.Pop(2);
				return v;
			}
			set
			{
				Lua l = Push();
				LuaState.PushStr(l, key);
				state.PushAny(l, value);
				l.RawSet(-3);
				l.Pop(1);
			}
		}

		public int Length
		{
			get
			{
				Lua l = Push();
				int n = (int)l.RawLen(-1);
				l.Pop(1);
				return n;
			}
		}

		public LuaFunction GetLuaFunction(string name)
		{
			Lua l = Push();
			LuaState.PushStr(l, name);
			l.RawGet(-2);
			LuaFunction f = l.Type(-1) == LuaType.Function ? new LuaFunction(state, l.Ref(LuaRegistry.Index)) : null;
			l.Pop(f == null ? 2 : 1);
			return f;
		}
	}
}
