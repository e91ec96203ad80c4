/*
 * Exposes the static helpers of SKUnityTools to Lua as one library table named SKUnityTools, so
 * scripts can create, find, parent and destroy Unity objects, read and write key-value data, query
 * memory, sample the nav mesh and combine meshes. Register must run once against a LuaState to
 * build the table; after that, each Lua call lands in the matching private callback. Each callback
 * reads its arguments off the Lua stack, picks an overload by argument count and, where needed,
 * argument types, forwards to SKUnityTools, pushes any result and returns how many values it
 * pushed. Every callback turns a thrown .NET exception into a Lua error instead of letting it
 * cross back into native code. The class keeps no fields, so the begin, add and end mesh-combining
 * calls share state only through SKUnityTools.
 */
using System;
using LuaInterface;
using ZenreLor;
using UnityEngine;

/// <summary>
/// Static holder for the Lua-facing callbacks; it has no instance members, and its only public
/// entry point is Register.
/// </summary>
public class ZenreLor_SKUnityToolsWrap
{
	/// <summary>
	/// Builds the SKUnityTools table in the given state. Every RegFunction and RegConstant call
	/// must sit between BeginStaticLibs and EndStaticLibs, because those two calls open and close
	/// the table that the entries are written into.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The string given here is the name Lua scripts use for the table, so renaming it breaks
		// every script call of the form SKUnityTools.name(...).
		L.BeginStaticLibs("SKUnityTools");
		// Each Lua-side name is bound to the callback with the same name below; a callback not
		// listed here cannot be reached from Lua.
		L.RegFunction("createGameObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.createGameObject));
		L.RegFunction("addComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addComponent));
		L.RegFunction("dontDestroyOnLoad", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.dontDestroyOnLoad));
		L.RegFunction("instantiate", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.instantiate));
		L.RegFunction("deleteObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteObject));
		L.RegFunction("deleteChildObjects", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteChildObjects));
		L.RegFunction("deleteObjImmediate", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.deleteObjImmediate));
		L.RegFunction("toInitTransform", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.toInitTransform));
		L.RegFunction("setTransformParent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setTransformParent));
		L.RegFunction("clearTransformParent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.clearTransformParent));
		L.RegFunction("getTransform", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTransform));
		L.RegFunction("getObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getObject));
		L.RegFunction("getComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponent));
		L.RegFunction("findComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findComponent));
		L.RegFunction("findComponents", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findComponents));
		L.RegFunction("findGameObject", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.findGameObject));
		L.RegFunction("getRenderers", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getRenderers));
		L.RegFunction("getComponentsInChild", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponentsInChild));
		L.RegFunction("getComponentInChild", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getComponentInChild));
		L.RegFunction("random", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.random));
		L.RegFunction("randomFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.randomFloat));
		L.RegFunction("randomInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.randomInt));
		L.RegFunction("setLayer", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setLayer));
		L.RegFunction("scaleAnimation", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.scaleAnimation));
		L.RegFunction("hasData", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.hasData));
		L.RegFunction("setDataStr", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataStr));
		L.RegFunction("setDataInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataInt));
		L.RegFunction("setDataFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setDataFloat));
		L.RegFunction("saveData", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.saveData));
		L.RegFunction("getDataStr", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataStr));
		L.RegFunction("getDataInt", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataInt));
		L.RegFunction("getDataFloat", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getDataFloat));
		L.RegFunction("getTotalAllocatedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalAllocatedMemory));
		L.RegFunction("getTotalReservedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalReservedMemory));
		L.RegFunction("getTotalUnusedReservedMemory", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getTotalUnusedReservedMemory));
		L.RegFunction("setFogEnabled", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.setFogEnabled));
		L.RegFunction("sampleNavMeshPosition", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.sampleNavMeshPosition));
		L.RegFunction("isVector3Zero", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.isVector3Zero));
		L.RegFunction("getAnimationClip", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getAnimationClip));
		L.RegFunction("addOnlyComponent", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addOnlyComponent));
		L.RegFunction("navMeshToMeshCollider", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.navMeshToMeshCollider));
		L.RegFunction("getSystemTimeString", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.getSystemTimeString));
		L.RegFunction("gc", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.gc));
		L.RegFunction("reimportShader", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.reimportShader));
		L.RegFunction("beginCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.beginCombineMesh));
		L.RegFunction("addCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.addCombineMesh));
		L.RegFunction("endCombineMesh", new LuaCSFunction(ZenreLor_SKUnityToolsWrap.endCombineMesh));
		// Adds a plain number field to the table, equal to 1024 × 1024, next to the functions.
		L.RegConstant("KBSIZE", 1048576.0);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method through a function pointer on
	/// ahead-of-time compiled platforms; each callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int createGameObject(IntPtr L)
	{
		// Holds the count of values left on the Lua stack as return values, or the value returned
		// by the error helpers when a call fails.
		int result;
		try
		{
			// lua_gettop gives the number of arguments the script passed, and the branches below
			// use it to choose an overload.
			int num = LuaDLL.lua_gettop(L);
			// With no arguments the helper is called with false, so a bare createGameObject() is
			// the same as createGameObject(false).
			if (num == 0)
			{
				GameObject o = SKUnityTools.createGameObject(false);
				ToLua.PushSealed(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<bool>(L, 1))
			{
				bool isAddSKGameObject = LuaDLL.lua_toboolean(L, 1);
				GameObject o2 = SKUnityTools.createGameObject(isAddSKGameObject);
				ToLua.PushSealed(L, o2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string name = ToLua.ToString(L, 1);
				GameObject o3 = SKUnityTools.createGameObject(name, false);
				ToLua.PushSealed(L, o3);
				result = 1;
			}
			else if (num == 2)
			{
				string name2 = ToLua.CheckString(L, 1);
				bool isAddSKGameObject2 = LuaDLL.luaL_checkboolean(L, 2);
				GameObject o4 = SKUnityTools.createGameObject(name2, isAddSKGameObject2);
				ToLua.PushSealed(L, o4);
				result = 1;
			}
			else
			{
				// Reached for three or more arguments, or for one argument that is neither boolean
				// nor string; luaL_throw raises a Lua error carrying this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.createGameObject");
			}
		}
		catch (Exception e)
		{
			// Any exception from argument checks or from SKUnityTools becomes a Lua error here, so
			// a failing helper never lets a .NET exception unwind through native Lua frames.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Adds a component of the given type to a GameObject and returns the new component to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addComponent(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises a Lua error unless exactly two arguments were passed, so extra
			// trailing arguments are rejected rather than ignored.
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			// The second argument must be a Lua value that ToLua maps to a .NET type, such as a
			// wrapped type table; a string name is not accepted here.
			Type componentType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component component = SKUnityTools.addComponent(go, componentType);
			ToLua.Push(L, component);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dontDestroyOnLoad(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The UnityEngine.Object test comes first, so every value that passes it, GameObjects
			// included, takes this branch.
			if (num == 1 && TypeChecker.CheckTypes<UnityEngine.Object>(L, 1))
			{
				UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
				SKUnityTools.dontDestroyOnLoad(obj);
				// Zero values are pushed, so the Lua call returns nothing.
				result = 0;
			}
			else if (num == 1 && TypeChecker.CheckTypes<GameObject>(L, 1))
			{
				GameObject go = (GameObject)ToLua.ToObject(L, 1);
				SKUnityTools.dontDestroyOnLoad(go);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.dontDestroyOnLoad");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Clones an object by argument count: 1 is the original only, 2 adds a name, 3 adds position
	/// and rotation, and 4 adds name, position and rotation in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int instantiate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Counts decide the overload without type tests, so for count 3 the second argument is
			// read as a Vector3 and for count 4 it is read as a string.
			if (num == 1)
			{
				UnityEngine.Object original = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				UnityEngine.Object o = SKUnityTools.instantiate(original);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 2)
			{
				UnityEngine.Object original2 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				string name = ToLua.CheckString(L, 2);
				UnityEngine.Object o2 = SKUnityTools.instantiate(original2, name);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (num == 3)
			{
				UnityEngine.Object original3 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				// Position and rotation are read with ToVector3 and ToQuaternion rather than check
				// calls, so a Lua value given here is converted without the type test that
				// CheckObject and CheckString perform.
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Object o3 = SKUnityTools.instantiate(original3, position, rotation);
				ToLua.Push(L, o3);
				result = 1;
			}
			else if (num == 4)
			{
				UnityEngine.Object original4 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				Vector3 position2 = ToLua.ToVector3(L, 3);
				Quaternion rotation2 = ToLua.ToQuaternion(L, 4);
				UnityEngine.Object o4 = SKUnityTools.instantiate(original4, name2, position2, rotation2);
				ToLua.Push(L, o4);
				result = 1;
			}
			else
			{
				// Counts of zero or more than four fall through to this error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.instantiate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Destroys one Unity object; the argument must be present and be a UnityEngine.Object, and
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object target = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
			SKUnityTools.deleteObject(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Clears the children under a root that may be given either as a GameObject or as a Transform;
	/// both forms forward to the matching SKUnityTools overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteChildObjects(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 && TypeChecker.CheckTypes<GameObject>(L, 1))
			{
				GameObject parentRoot = (GameObject)ToLua.ToObject(L, 1);
				SKUnityTools.deleteChildObjects(parentRoot);
				result = 0;
			}
			else if (num == 1 && TypeChecker.CheckTypes<Transform>(L, 1))
			{
				Transform parentRoot2 = (Transform)ToLua.ToObject(L, 1);
				SKUnityTools.deleteChildObjects(parentRoot2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.deleteChildObjects");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Destroys an object through SKUnityTools.deleteObjImmediate, optionally passing a boolean
	/// named isDestroyComponents as the second argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int deleteObjImmediate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.Object target = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				SKUnityTools.deleteObjImmediate(target);
				result = 0;
			}
			else if (num == 2)
			{
				UnityEngine.Object target2 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
				// luaL_checkboolean raises a Lua error when argument 2 is not a boolean, so nil is
				// not taken as false here.
				bool isDestroyComponents = LuaDLL.luaL_checkboolean(L, 2);
				SKUnityTools.deleteObjImmediate(target2, isDestroyComponents);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.deleteObjImmediate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes one Transform to SKUnityTools.toInitTransform; the wrapper returns nothing and does
	/// not read the transform back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int toInitTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 1);
			SKUnityTools.toInitTransform(transform);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both arguments must be Transforms: argument 1 is the child and argument 2 the new parent,
	/// and that order matters because swapping them reparents the other object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setTransformParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Transform obj = (Transform)ToLua.CheckObject<Transform>(L, 1);
			Transform parent = (Transform)ToLua.CheckObject<Transform>(L, 2);
			SKUnityTools.setTransformParent(obj, parent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one Transform and forwards it to SKUnityTools.clearTransformParent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearTransformParent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Transform obj = (Transform)ToLua.CheckObject<Transform>(L, 1);
			SKUnityTools.clearTransformParent(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Looks up a Transform by name under a root, where the root may be a GameObject or a
	/// Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTransform(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes with two type parameters, starting at index 1, tests argument 1 against
			// the first type and argument 2 against the second, so both must match for this branch
			// to run.
			if (num == 2 && TypeChecker.CheckTypes<GameObject, string>(L, 1))
			{
				GameObject transformRootObj = (GameObject)ToLua.ToObject(L, 1);
				string transformName = ToLua.ToString(L, 2);
				Transform transform = SKUnityTools.getTransform(transformRootObj, transformName);
				// Whatever SKUnityTools returns is pushed as is, so a lookup that finds nothing
				// returns whatever the helper gives back for that case.
				ToLua.Push(L, transform);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Transform, string>(L, 1))
			{
				Transform transformRootObj2 = (Transform)ToLua.ToObject(L, 1);
				string transformName2 = ToLua.ToString(L, 2);
				Transform transform2 = SKUnityTools.getTransform(transformRootObj2, transformName2);
				ToLua.Push(L, transform2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getTransform");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Does the same root-and-name lookup as getTransform but returns the GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<GameObject, string>(L, 1))
			{
				GameObject transformRootObj = (GameObject)ToLua.ToObject(L, 1);
				string objName = ToLua.ToString(L, 2);
				GameObject obj = SKUnityTools.getObject(transformRootObj, objName);
				// GameObject results use PushSealed, the ToLua push for a sealed type, while
				// Component and Object results elsewhere use Push.
				ToLua.PushSealed(L, obj);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Transform, string>(L, 1))
			{
				Transform transformRootObj2 = (Transform)ToLua.ToObject(L, 1);
				string objName2 = ToLua.ToString(L, 2);
				GameObject obj2 = SKUnityTools.getObject(transformRootObj2, objName2);
				ToLua.PushSealed(L, obj2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Finds a component by its type name, as a string, on a named descendant of the root, for
	/// example getComponent(root, "Body", "MeshRenderer"); all three arguments are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3 && TypeChecker.CheckTypes<GameObject, string, string>(L, 1))
			{
				GameObject transformRootObj = (GameObject)ToLua.ToObject(L, 1);
				string transformName = ToLua.ToString(L, 2);
				string strComponentName = ToLua.ToString(L, 3);
				UnityEngine.Component component = SKUnityTools.getComponent(transformRootObj, transformName, strComponentName);
				ToLua.Push(L, component);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Transform, string, string>(L, 1))
			{
				Transform transformRootObj2 = (Transform)ToLua.ToObject(L, 1);
				string transformName2 = ToLua.ToString(L, 2);
				string strComponentName2 = ToLua.ToString(L, 3);
				UnityEngine.Component component2 = SKUnityTools.getComponent(transformRootObj2, transformName2, strComponentName2);
				ToLua.Push(L, component2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a Lua-supplied type to SKUnityTools.findComponent and pushes the single
	/// UnityEngine.Object it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Type componentType = ToLua.CheckMonoType(L, 1);
			UnityEngine.Object obj = SKUnityTools.findComponent(componentType);
			ToLua.Push(L, obj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns every object SKUnityTools.findComponents yields for the given type, as one array
	/// value rather than multiple Lua return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findComponents(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Type type = ToLua.CheckMonoType(L, 1);
			UnityEngine.Object[] array = SKUnityTools.findComponents(type);
			// The cast to Array selects the array overload of Push, so Lua receives the .NET array
			// as one wrapped value.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a name string to SKUnityTools.findGameObject and returns the GameObject it gives
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findGameObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			GameObject o = SKUnityTools.findGameObject(name);
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the renderers SKUnityTools finds for a GameObject, as a single array value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRenderers(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Renderer[] renderers = SKUnityTools.getRenderers(go);
			ToLua.Push(L, (Array)renderers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Collects components of a given type under a GameObject or Transform; the third argument is
	/// the includeInactive flag, and it is required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponentsInChild(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3 && TypeChecker.CheckTypes<GameObject, Type, bool>(L, 1))
			{
				GameObject go = (GameObject)ToLua.ToObject(L, 1);
				// The type argument is read with ToObject after the type test passed, unlike the
				// single-component variants, which use CheckMonoType.
				Type type = (Type)ToLua.ToObject(L, 2);
				// lua_toboolean is used after the type test, so only an actual boolean reaches
				// this line.
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] componentsInChild = SKUnityTools.getComponentsInChild(go, type, includeInactive);
				ToLua.Push(L, (Array)componentsInChild);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Transform, Type, bool>(L, 1))
			{
				Transform go2 = (Transform)ToLua.ToObject(L, 1);
				Type type2 = (Type)ToLua.ToObject(L, 2);
				bool includeInactive2 = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] componentsInChild2 = SKUnityTools.getComponentsInChild(go2, type2, includeInactive2);
				ToLua.Push(L, (Array)componentsInChild2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getComponentsInChild");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns one component of the given type for a GameObject; only the GameObject form is
	/// accepted, with no Transform overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getComponentInChild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Type componentType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component component = SKUnityTools.getComponentInChild(go, componentType);
			ToLua.Push(L, component);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a float pair to SKUnityTools.random and returns a float; both bounds are narrowed
	/// from Lua's double to float first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int random(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error for a non-number, and the double-to-float cast
			// drops precision beyond about seven significant digits.
			float v = (float)LuaDLL.luaL_checknumber(L, 1);
			float v2 = (float)LuaDLL.luaL_checknumber(L, 2);
			float value = SKUnityTools.random(v, v2);
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the same two float bounds as random but calls SKUnityTools.randomFloat.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int randomFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float v = (float)LuaDLL.luaL_checknumber(L, 1);
			float v2 = (float)LuaDLL.luaL_checknumber(L, 2);
			float value = SKUnityTools.randomFloat(v, v2);
			LuaDLL.lua_pushnumber(L, (double)value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int randomInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Casting the Lua number to int truncates toward zero, so 2.9 becomes 2 and -2.9
			// becomes -2 before they reach SKUnityTools.
			int v = (int)LuaDLL.luaL_checknumber(L, 1);
			int v2 = (int)LuaDLL.luaL_checknumber(L, 2);
			int value = SKUnityTools.randomInt(v, v2);
			// The result is pushed as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a GameObject and a layer number to SKUnityTools.setLayer; a fractional layer such as
	/// 8.7 is truncated to 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setLayer(gameObject, layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes an Animation component and a float factor, read from Lua's number, to
	/// SKUnityTools.scaleAnimation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scaleAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animation animation = (UnityEngine.Animation)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animation));
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.scaleAnimation(animation, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reports, as a Lua boolean, whether SKUnityTools holds stored data for the key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			bool value = SKUnityTools.hasData(key);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The setData and getData functions are paired by type: a value stored with setDataStr is
	/// meant to be read back with getDataStr, and likewise for Int and Float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			string data = ToLua.CheckString(L, 2);
			SKUnityTools.setDataStr(key, data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			// The number is truncated to int, so setDataInt("k", 3.99) stores 3.
			int data = (int)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setDataInt(key, data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDataFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string key = ToLua.CheckString(L, 1);
			// The double from Lua is narrowed to float before storing, so a value such as 0.1 is
			// read back by getDataFloat as the nearest float, about 0.100000001.
			float data = (float)LuaDLL.luaL_checknumber(L, 2);
			SKUnityTools.setDataFloat(key, data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls SKUnityTools.saveData; the setData wrappers never call it
	/// themselves.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int saveData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.saveData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the stored string with lua_pushstring and returns it as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataStr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			string dataStr = SKUnityTools.getDataStr(key);
			LuaDLL.lua_pushstring(L, dataStr);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the stored int as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataInt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			int dataInt = SKUnityTools.getDataInt(key);
			LuaDLL.lua_pushinteger(L, dataInt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Widens the stored float to double for Lua; the widening is exact, so the only loss is the
	/// narrowing done when the value was stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getDataFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string key = ToLua.CheckString(L, 1);
			float dataFloat = SKUnityTools.getDataFloat(key);
			LuaDLL.lua_pushnumber(L, (double)dataFloat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The uint result is pushed as a double; every uint up to 4294967295 fits in a double exactly,
	/// so no byte count is rounded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalAllocatedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			uint totalAllocatedMemory = SKUnityTools.getTotalAllocatedMemory();
			LuaDLL.lua_pushnumber(L, totalAllocatedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the uint from SKUnityTools.getTotalReservedMemory as a Lua number, the same way as
	/// getTotalAllocatedMemory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalReservedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			uint totalReservedMemory = SKUnityTools.getTotalReservedMemory();
			LuaDLL.lua_pushnumber(L, totalReservedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the uint from SKUnityTools.getTotalUnusedReservedMemory as a Lua number in the same
	/// way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getTotalUnusedReservedMemory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			uint totalUnusedReservedMemory = SKUnityTools.getTotalUnusedReservedMemory();
			LuaDLL.lua_pushnumber(L, totalUnusedReservedMemory);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly one argument, and it must be a boolean; a number or nil raises a Lua error
	/// instead of being coerced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setFogEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool enabled = LuaDLL.luaL_checkboolean(L, 1);
			SKUnityTools.setFogEnabled(enabled);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Looks for a nav mesh point near a source position, and the missing trailing arguments get
	/// defaults: a maximum distance of 1000 and an area mask of -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int sampleNavMeshPosition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Vector3 sourcePosition = ToLua.ToVector3(L, 1);
				// An area mask of -1 has all 32 bits set, so with one argument no nav mesh area is
				// excluded.
				Vector3 value = SKUnityTools.sampleNavMeshPosition(sourcePosition, 1000f, -1);
				ToLua.Push(L, value);
				result = 1;
			}
			else if (num == 2)
			{
				Vector3 sourcePosition2 = ToLua.ToVector3(L, 1);
				float maxDistance = (float)LuaDLL.luaL_checknumber(L, 2);
				Vector3 value2 = SKUnityTools.sampleNavMeshPosition(sourcePosition2, maxDistance, -1);
				ToLua.Push(L, value2);
				result = 1;
			}
			else if (num == 3)
			{
				Vector3 sourcePosition3 = ToLua.ToVector3(L, 1);
				float maxDistance2 = (float)LuaDLL.luaL_checknumber(L, 2);
				// The area mask is read as a number and truncated to int, so a Lua script builds
				// it as an integer bit mask.
				int areaMask = (int)LuaDLL.luaL_checknumber(L, 3);
				Vector3 value3 = SKUnityTools.sampleNavMeshPosition(sourcePosition3, maxDistance2, areaMask);
				ToLua.Push(L, value3);
				result = 1;
			}
			else
			{
				// Zero arguments, or more than three, raise this error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.sampleNavMeshPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the boolean that SKUnityTools.isVector3Zero returns for one Vector3 argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isVector3Zero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Vector3 v = ToLua.ToVector3(L, 1);
			bool value = SKUnityTools.isVector3Zero(v);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes an Animation or an Animator together with a clip name to
	/// SKUnityTools.getAnimationClip, tested in that order, and returns the clip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getAnimationClip(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Animation, string>(L, 1))
			{
				UnityEngine.Animation ani = (UnityEngine.Animation)ToLua.ToObject(L, 1);
				string clipName = ToLua.ToString(L, 2);
				AnimationClip animationClip = SKUnityTools.getAnimationClip(ani, clipName);
				ToLua.PushSealed(L, animationClip);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Animator, string>(L, 1))
			{
				Animator anim = (Animator)ToLua.ToObject(L, 1);
				string clipName2 = ToLua.ToString(L, 2);
				AnimationClip animationClip2 = SKUnityTools.getAnimationClip(anim, clipName2);
				ToLua.PushSealed(L, animationClip2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKUnityTools.getAnimationClip");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the same arguments as addComponent but calls SKUnityTools.addOnlyComponent, and
	/// returns the component that call gives back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addOnlyComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Type componentType = ToLua.CheckMonoType(L, 2);
			UnityEngine.Component component = SKUnityTools.addOnlyComponent(go, componentType);
			ToLua.Push(L, component);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns the Collider produced by SKUnityTools.navMeshToMeshCollider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int navMeshToMeshCollider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Collider value = SKUnityTools.navMeshToMeshCollider();
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the string from SKUnityTools.getSystemTimeString; the formatting happens there, not
	/// in the wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getSystemTimeString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string systemTimeString = SKUnityTools.getSystemTimeString();
			LuaDLL.lua_pushstring(L, systemTimeString);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls SKUnityTools.gc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int gc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.gc();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and calls SKUnityTools.reimportShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reimportShader(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.reimportShader();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The wrapper keeps no state across the three mesh-combining calls, so any collection between
	/// begin, add and end lives in SKUnityTools.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int beginCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SKUnityTools.beginCombineMesh();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			// Argument 1 is the Mesh and argument 2 its Transform; both are type-checked, and
			// swapping them raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
			Transform meshTransform = (Transform)ToLua.CheckObject<Transform>(L, 2);
			SKUnityTools.addCombineMesh(mesh, meshTransform);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int endCombineMesh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The CombineInstance array from SKUnityTools is returned to Lua as one wrapped array
			// value.
			CombineInstance[] array = SKUnityTools.endCombineMesh();
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
