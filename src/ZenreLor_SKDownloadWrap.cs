/// <summary>
/// Exposes ZenreLor.SKDownload to Lua through the tolua runtime. Register declares the class under
/// SKObject and binds each Lua-visible name to one of the static callbacks below. Each callback
/// reads its arguments off the Lua stack by position, with slot 1 holding the receiver on instance
/// calls. It then forwards to the matching SKDownload member, pushes any result and returns how
/// many values it pushed. Managed exceptions are caught and passed to toluaL_exception so they
/// reach Lua as errors instead of unwinding into native code. Lua code can reach these names only
/// after Register has run on its state.
/// </summary>
public class ZenreLor_SKDownloadWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so each RegFunction and RegVar call must
	/// stay between them. RegVar pairs a getter with a setter, so Lua reads and writes of the two
	/// delegate fields run through the get_ and set_ callbacks.
	/// </summary>
	public static void Register (LuaInterface.LuaState L)
	{
		L.BeginClass (typeof(ZenreLor.SKDownload), typeof(ZenreLor.SKObject));
		L.RegFunction ("onUpdate", onUpdate);
		L.RegFunction ("onRegister", onRegister);
		L.RegFunction ("onUnregister", onUnregister);
		L.RegFunction ("clear", clear);
		L.RegFunction ("downloadFile", downloadFile);
		L.RegFunction ("New", _CreateZenreLor_SKDownload);
		L.RegFunction ("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar ("mDownloadDelegate", get_mDownloadDelegate, set_mDownloadDelegate);
		L.RegVar ("mComplateDelegate", get_mComplateDelegate, set_mComplateDelegate);
		L.EndClass ();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method as a LuaCSFunction
	/// callback under ahead-of-time compilation; every callback here carries it for the same
	/// reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateZenreLor_SKDownload (System.IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop (L);
			
			// Only a bare New() is accepted: SKDownload.New(x) leaves one value on the stack, so
			// count is 1 and the call raises the error below.
			if (count == 0) {
				ZenreLor.SKDownload obj = new ZenreLor.SKDownload ();
				LuaInterface.ToLua.PushObject (L, obj);
				// The return value tells Lua how many results were pushed; here that is the one
				// new object.
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw (L, "invalid arguments to ctor method: ZenreLor.SKDownload.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int onUpdate (System.IntPtr L)
	{
		try {
			// Exactly three stack values are required: the receiver plus two numbers, each
			// narrowed from Lua's double to float before the call.
			LuaInterface.ToLua.CheckArgsCount (L, 3);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber (L, 3);
			obj.onUpdate (arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int onRegister (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
			string arg0 = LuaInterface.ToLua.CheckString (L, 2);
			bool o = obj.onRegister (arg0);
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int onUnregister (System.IntPtr L)
	{
		try {
			// Takes only the receiver, so Lua calls it as obj:onUnregister(); clear below follows
			// the same shape.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
			obj.onUnregister ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int clear (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
			obj.clear ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int downloadFile (System.IntPtr L)
	{
		try {
			// The argument count selects the overload: obj:downloadFile(a, b) gives count 3 and
			// passes false as the third argument, while obj:downloadFile(a, b, true) gives count 4
			// and reads slot 4.
			int count = LuaInterface.LuaDLL.lua_gettop (L);
			
			if (count == 3) {
				ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
				string arg0 = LuaInterface.ToLua.CheckString (L, 2);
				string arg1 = LuaInterface.ToLua.CheckString (L, 3);
				bool o = obj.downloadFile (arg0, arg1, false);
				LuaInterface.LuaDLL.lua_pushboolean (L, o);
				return 1;
			} else if (count == 4) {
				ZenreLor.SKDownload obj = (ZenreLor.SKDownload)LuaInterface.ToLua.CheckObject< ZenreLor.SKDownload> (L, 1);
				string arg0 = LuaInterface.ToLua.CheckString (L, 2);
				string arg1 = LuaInterface.ToLua.CheckString (L, 3);
				// Slot 4 must hold a Lua boolean.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean (L, 4);
				bool o = obj.downloadFile (arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean (L, o);
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw (L, "invalid arguments to method: ZenreLor.SKDownload.downloadFile");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mDownloadDelegate (System.IntPtr L)
	{
		// Declared outside the try so the catch can hand the receiver to toluaL_exception, which
		// uses it when choosing the nil-index message.
		object o = null;
		
		try {
			// The receiver is fetched with ToObject, not CheckObject, so a wrong type fails at the
			// cast and a null receiver fails at the field access; both land in the catch.
			o = LuaInterface.ToLua.ToObject (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)o;
			ZenreLor.SKDelegate ret = obj.mDownloadDelegate;
			LuaInterface.ToLua.PushObject (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index mDownloadDelegate on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mComplateDelegate (System.IntPtr L)
	{
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)o;
			ZenreLor.SKDelegate ret = obj.mComplateDelegate;
			LuaInterface.ToLua.PushObject (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index mComplateDelegate on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mDownloadDelegate (System.IntPtr L)
	{
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)o;
			// The new value is type-checked as SKDelegate before it is stored;
			// set_mComplateDelegate below works the same way.
			ZenreLor.SKDelegate arg0 = (ZenreLor.SKDelegate)LuaInterface.ToLua.CheckObject< ZenreLor.SKDelegate> (L, 2);
			obj.mDownloadDelegate = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index mDownloadDelegate on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mComplateDelegate (System.IntPtr L)
	{
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			ZenreLor.SKDownload obj = (ZenreLor.SKDownload)o;
			ZenreLor.SKDelegate arg0 = (ZenreLor.SKDelegate)LuaInterface.ToLua.CheckObject< ZenreLor.SKDelegate> (L, 2);
			obj.mComplateDelegate = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index mComplateDelegate on a nil value");
		}
	}
}
