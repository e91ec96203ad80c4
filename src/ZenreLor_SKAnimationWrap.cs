/// <summary>
/// Binds ZenreLor.SKAnimation into the ToLua state so scripts can build one over an Animator or
/// a legacy Animation and drive it. Every callback returns the count of values it pushed, and every
/// exception is turned into a Lua error by toluaL_exception rather than being allowed to cross the
/// native boundary.
/// </summary>
public class ZenreLor_SKAnimationWrap
{
	/// <summary>
	/// Registration has to run between BeginClass and EndClass. Every RegFunction call between them
	/// attaches a Lua-visible name to the SKAnimation class table, so new entries must go before
	/// EndClass. System.Object is given as the base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ZenreLor.SKAnimation), typeof(System.Object));
		L.RegFunction("playAnimation", playAnimation);
		L.RegFunction("playAnimationQueued", playAnimationQueued);
		L.RegFunction("animationExist", animationExist);
		L.RegFunction("setSpeed", setSpeed);
		L.RegFunction("crossFade", crossFade);
		L.RegFunction("crossFadeQueued", crossFadeQueued);
		L.RegFunction("getAniLength", getAniLength);
		L.RegFunction("getAniLoop", getAniLoop);
		L.RegFunction("getAnimationState", getAnimationState);
		L.RegFunction("getBone", getBone);
		L.RegFunction("isPlaying", isPlaying);
		L.RegFunction("setLayerAndWeight", setLayerAndWeight);
		L.RegFunction("resetLayer", resetLayer);
		L.RegFunction("stopLayerLoopAnim", stopLayerLoopAnim);
		// Scripts construct instances with SKAnimation.New(component). The name maps to the
		// overload-resolving factory below rather than to a method of the class.
		L.RegFunction("New", _CreateZenreLor_SKAnimation);
		// __tostring is the Lua metamethod used by tostring(). It is routed to the shared ToLua
		// helper instead of to a wrapper of its own.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
		
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZenreLor_SKAnimation(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. New takes no self, so a single component
			// argument means count 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The Animator check runs before the Animation check, so an argument is matched
			// against Animator first. The legacy Animation overload is tried only when that check
			// fails, and any other count or type falls through to the throw.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Animator>(L, 1))
			{
				UnityEngine.Animator obj = (UnityEngine.Animator)LuaInterface.ToLua.ToObject(L, 1);
				ZenreLor.SKAnimation o = new ZenreLor.SKAnimation(obj);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Animation>(L, 1))
			{
				UnityEngine.Animation obj = (UnityEngine.Animation)LuaInterface.ToLua.ToObject(L, 1);
				ZenreLor.SKAnimation o = new ZenreLor.SKAnimation(obj);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Reached when the count is not 1 or the argument is neither type. luaL_throw raises a
			// Lua error carrying this message.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKAnimation.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int playAnimation(System.IntPtr L)
	{
		try
		{
			// The count includes self at index 1, because scripts call anim:playAnimation(name).
			// Any count other than 2 is rejected before the object is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that index 1 holds an SKAnimation and raises an error if it
			// does not.
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Returns 0 because playAnimation gives nothing back to the script.
			obj.playAnimation(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int playAnimationQueued(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone: 2 means (name), 3 adds a QueueMode,
			// and 4 adds a QueueMode and a PlayMode. For example, anim:playAnimationQueued("run",
			// mode) has count 3 and takes the second branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AnimationState o = obj.playAnimationQueued(arg0);
				// AnimationState is a sealed Unity type, so PushSealed pushes the returned state
				// to the script as the single result.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Enum arguments are read with the non-generic CheckObject and the target type,
				// then unboxed by the cast. A value of any other type raises an error from the
				// check.
				UnityEngine.QueueMode arg1 = (UnityEngine.QueueMode)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.QueueMode));
				UnityEngine.AnimationState o = obj.playAnimationQueued(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.QueueMode arg1 = (UnityEngine.QueueMode)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.QueueMode));
				UnityEngine.PlayMode arg2 = (UnityEngine.PlayMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.PlayMode));
				UnityEngine.AnimationState o = obj.playAnimationQueued(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAnimation.playAnimationQueued");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int animationExist(System.IntPtr L)
	{
		try
		{
			// Only exactly self plus a name is accepted. The result is then pushed as a Lua
			// boolean, so scripts receive true or false.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.animationExist(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setSpeed(System.IntPtr L)
	{
		try
		{
			// Count 2 passes a speed alone, and count 3 also passes a name string after it. The
			// speed comes first in both forms.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				// luaL_checknumber yields a double, which is narrowed to float here, so very
				// precise script values lose digits. A non-number at index 2 raises an error.
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.setSpeed(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.setSpeed(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAnimation.setSpeed");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int crossFade(System.IntPtr L)
	{
		try
		{
			// Branches by count: (name), (name, time) and (name, time, PlayMode). With count 3 the
			// third slot must be a number, not an enum.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.crossFade(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.crossFade(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.PlayMode arg2 = (UnityEngine.PlayMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.PlayMode));
				obj.crossFade(arg0, arg1, arg2);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAnimation.crossFade");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int crossFadeQueued(System.IntPtr L)
	{
		try
		{
			// Four forms by count, from 2 to 5, each adding one trailing argument in the order
			// name, fade time, QueueMode, PlayMode. An earlier argument cannot be skipped in order
			// to pass a later one.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AnimationState o = obj.crossFadeQueued(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.AnimationState o = obj.crossFadeQueued(arg0, arg1);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.QueueMode arg2 = (UnityEngine.QueueMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.QueueMode));
				UnityEngine.AnimationState o = obj.crossFadeQueued(arg0, arg1, arg2);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.QueueMode arg2 = (UnityEngine.QueueMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.QueueMode));
				UnityEngine.PlayMode arg3 = (UnityEngine.PlayMode)LuaInterface.ToLua.CheckObject(L, 5, typeof(UnityEngine.PlayMode));
				UnityEngine.AnimationState o = obj.crossFadeQueued(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAnimation.crossFadeQueued");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAniLength(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Single o = obj.getAniLength(arg0);
			// The float length is widened to a Lua number for the single result.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAniLoop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.getAniLoop(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getAnimationState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AnimationState o = obj.getAnimationState(arg0);
			// The state is pushed with PushSealed, like the queued-play results, so every method
			// here that returns an AnimationState hands it back the same way.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getBone(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.getBone(arg0);
			// Transform is pushed with the general Push rather than with PushSealed, which is used
			// for the sealed AnimationState.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isPlaying(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.isPlaying(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setLayerAndWeight(System.IntPtr L)
	{
		try
		{
			// Five slots are required: self, a name and three numbers. Any other count raises an
			// error before the object is read.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The (int) casts truncate toward zero, so a Lua value of 2.9 becomes 2 and -1.5
			// becomes -1. Scripts passing fractional values get the truncated integers without any
			// error.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			obj.setLayerAndWeight(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int resetLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			// Same truncation as in setLayerAndWeight: 1.7 arrives as 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.resetLayer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int stopLayerLoopAnim(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZenreLor.SKAnimation obj = (ZenreLor.SKAnimation)LuaInterface.ToLua.CheckObject<ZenreLor.SKAnimation>(L, 1);
			// Index 2 is truncated to an int the same way. A non-number there raises an error
			// before stopLayerLoopAnim runs.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stopLayerLoopAnim(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
