/// <summary>
/// Binds ZenreLor.SKAssetsFileHeader to Lua. Each static callback returns the number of values
/// it left on the Lua stack for the script: 1 for getters, queries and New, 0 for setters and
/// Serialize.
/// </summary>
public class ZenreLor_SKAssetsFileHeaderWrap
{
	/// <summary>
	/// Adds the header type to the Lua state L. Every RegFunction and RegVar call attaches to the
	/// class opened by BeginClass, so BeginClass must come first and EndClass last, with all
	/// registrations between them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares the class with System.Object as its Lua-side base type, so scripts see only the
		// members registered below.
		L.BeginClass(typeof(ZenreLor.SKAssetsFileHeader), typeof(System.Object), null);
		// Instance method: a script passes the header itself as the only argument, as in
		// h:getData().
		L.RegFunction("getData", getData);
		// Serialize, DeSerialize, decodeAssets and codeAssets bind static C# methods, so scripts
		// call them with a dot and no implicit self.
		L.RegFunction("Serialize", Serialize);
		L.RegFunction("DeSerialize", DeSerialize);
		L.RegFunction("decodeAssets", decodeAssets);
		L.RegFunction("codeAssets", codeAssets);
		// Scripts create headers through New, which forwards to
		// _CreateZenreLor_SKAssetsFileHeader.
		L.RegFunction("New", _CreateZenreLor_SKAssetsFileHeader);
		// Binding __tostring makes Lua's tostring(h) go through ToLua.op_ToString instead of
		// printing a bare userdata.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. Reading h.fileName in Lua runs get_fileName,
		// and assigning h.fileName = v runs set_fileName. Every field below follows the same
		// pattern.
		L.RegVar("fileName", get_fileName, set_fileName);
		L.RegVar("fileType", get_fileType, set_fileType);
		L.RegVar("fileSize", get_fileSize, set_fileSize);
		L.RegVar("depends", get_depends, set_depends);
		L.RegVar("mainAssetName", get_mainAssetName, set_mainAssetName);
		L.RegVar("size", get_size, set_size);
		L.RegVar("location", get_location, set_location);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("packager", get_packager, set_packager);
		L.RegVar("prev", get_prev, set_prev);
		L.RegVar("next", get_next, set_next);
		L.RegVar("md5", get_md5, set_md5);
		L.RegVar("version", get_version, set_version);
		// Closes the class opened by BeginClass. Registrations after this line would not land on
		// the header type.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua call this static method under
	/// ahead-of-time compilation. Every callback in this class carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZenreLor_SKAssetsFileHeader(System.IntPtr L)
	{
		try
		{
			// Counts the arguments the script passed, which decides whether the constructor call
			// is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed. New() builds a header, while New(x)
			// has a count of 1 and falls to the error branch.
			if (count == 0)
			{
				ZenreLor.SKAssetsFileHeader obj = new ZenreLor.SKAssetsFileHeader();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error naming the constructor, so a wrong call fails in the script
				// instead of returning nil.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZenreLor.SKAssetsFileHeader.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one thrown by the constructor, is turned into a Lua
			// error here rather than being allowed to escape into the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getData(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the header itself. Calling h.getData() without
			// self, or passing extra arguments, fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)LuaInterface.ToLua.CheckObject<ZenreLor.SKAssetsFileHeader>(L, 1);
			byte[] o = obj.getData();
			// The byte array from getData is handed back as the single return value to the script.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Serialize(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, with the stream first and the header second, as
			// in Serialize(fs, h). Swapping them fails the first CheckObject, because a header is
			// not a Stream.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.IO.Stream arg0 = (System.IO.Stream)LuaInterface.ToLua.CheckObject<System.IO.Stream>(L, 1);
			ZenreLor.SKAssetsFileHeader arg1 = (ZenreLor.SKAssetsFileHeader)LuaInterface.ToLua.CheckObject<ZenreLor.SKAssetsFileHeader>(L, 2);
			// Nothing is pushed afterwards, so whatever Serialize produces ends up only in the
			// stream passed in.
			ZenreLor.SKAssetsFileHeader.Serialize(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeSerialize(System.IntPtr L)
	{
		try
		{
			// DeSerialize has two C# overloads, and the type of the single argument picks between
			// them at run time.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The byte[] overload is tested before the Stream overload. Both branches require
			// exactly one argument, so DeSerialize() or DeSerialize(buf, extra) reaches the throw
			// below.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				ZenreLor.SKAssetsFileHeader o = ZenreLor.SKAssetsFileHeader.DeSerialize(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.IO.Stream>(L, 1))
			{
				// ToObject needs no further check here, because CheckTypes has already confirmed
				// that index 1 holds a Stream.
				System.IO.Stream arg0 = (System.IO.Stream)LuaInterface.ToLua.ToObject(L, 1);
				ZenreLor.SKAssetsFileHeader o = ZenreLor.SKAssetsFileHeader.DeSerialize(arg0);
				// Whichever overload ran, the script receives one header object built by the C#
				// DeSerialize.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for a wrong argument count or for an argument that is neither a byte
				// buffer nor a Stream, such as a number.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZenreLor.SKAssetsFileHeader.DeSerialize");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int decodeAssets(System.IntPtr L)
	{
		try
		{
			// This static helper takes exactly one byte buffer and returns one byte array. No
			// header instance is involved.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			byte[] o = ZenreLor.SKAssetsFileHeader.decodeAssets(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int codeAssets(System.IntPtr L)
	{
		try
		{
			// Same shape as decodeAssets: one byte-buffer argument and one byte-array result, with
			// the work done by the static C# method.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			byte[] o = ZenreLor.SKAssetsFileHeader.codeAssets(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fileName(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from argument 1 to
		// toluaL_exception, even when it is null.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If argument 1 is nil, the cast yields null and reading the field throws
			// NullReferenceException. If it is some other object, the cast throws
			// InvalidCastException. The catch below handles both.
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string ret = obj.fileName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Along with the exception and o, toluaL_exception receives the message naming this
			// field for the case where the script indexed a nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fileType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string ret = obj.fileType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fileSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			long ret = obj.fileSize;
			// tolua_pushint64 keeps the full 64-bit value. A plain Lua number is a double and
			// would round sizes above 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_depends(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string[] ret = obj.depends;
			// The whole string array is pushed as one value, so the script gets the dependency
			// list in a single read.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index depends on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainAssetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string ret = obj.mainAssetName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAssetName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Pushed as a 64-bit integer, like fileSize and offset, so large values survive the
			// trip into Lua.
			long ret = obj.size;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_location(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			ZenreLor.SKAssetsFileHeader._FileLocation ret = obj.location;
			// The value is pushed through ToLua.Push with the static type _FileLocation, not
			// through PushObject as the object-typed fields are.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index location on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_offset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			long ret = obj.offset;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_packager(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			ZenreLor.SKAssetsPackager ret = obj.packager;
			// The packager is pushed as an object, so the script can call its registered members
			// on the result.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index packager on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prev(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Returns the header object held in prev, so a script can move from one header to
			// another by reading prev and next.
			ZenreLor.SKAssetsFileHeader ret = obj.prev;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prev on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_next(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Mirrors get_prev for the next field.
			ZenreLor.SKAssetsFileHeader ret = obj.next;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index next on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_md5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string ret = obj.md5;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index md5 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_version(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			int ret = obj.version;
			// version is an int and goes to Lua as an integer, not through the int64 path used for
			// sizes.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fileName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// In a setter, argument 1 is the header and argument 2 is the assigned value, matching
			// how Lua passes h.fileName = v.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.fileName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fileType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.fileType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fileSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Reads argument 2 as a 64-bit integer, so sizes set from Lua keep their full range on
			// the C# side.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.fileSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_depends(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Assigning replaces the whole array. The field then holds the array converted from
			// the Lua value, not an edit of the old one.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.depends = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index depends on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mainAssetName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.mainAssetName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAssetName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_size(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_location(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// The non-generic CheckObject, given the type explicitly, validates and fetches the
			// location value from argument 2.
			ZenreLor.SKAssetsFileHeader._FileLocation arg0 = (ZenreLor.SKAssetsFileHeader._FileLocation)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZenreLor.SKAssetsFileHeader._FileLocation));
			obj.location = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index location on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_offset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_packager(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Argument 2 must be a packager object. Anything else makes CheckObject raise, and the
			// field keeps its old value.
			ZenreLor.SKAssetsPackager arg0 = (ZenreLor.SKAssetsPackager)LuaInterface.ToLua.CheckObject<ZenreLor.SKAssetsPackager>(L, 2);
			obj.packager = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index packager on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prev(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// Only this header's prev is set. The other header's next is left as it was, so
			// keeping both directions consistent is up to the script.
			ZenreLor.SKAssetsFileHeader arg0 = (ZenreLor.SKAssetsFileHeader)LuaInterface.ToLua.CheckObject<ZenreLor.SKAssetsFileHeader>(L, 2);
			obj.prev = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prev on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_next(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// As with set_prev, only this header's next changes, and the linked header is not
			// updated to point back.
			ZenreLor.SKAssetsFileHeader arg0 = (ZenreLor.SKAssetsFileHeader)LuaInterface.ToLua.CheckObject<ZenreLor.SKAssetsFileHeader>(L, 2);
			obj.next = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index next on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_md5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Replaces the stored string as given. Nothing here checks its length or format.
			obj.md5 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index md5 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_version(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZenreLor.SKAssetsFileHeader obj = (ZenreLor.SKAssetsFileHeader)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero. Assigning 3.9
			// stores 3, and assigning -2.7 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.version = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Like every setter, a failure here leaves version unchanged and reports the error to
			// the script through toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}
}
