/*
 * Exposes FileLoaderManager to Lua through ToLua: Register opens a class table, binds each static
 * callback below as a Lua function or as the mono property, and closes the table. Each callback
 * reads its arguments from the Lua stack, with the instance in slot 1 under colon syntax, and
 * picks a branch by the stack size from lua_gettop. It fills parameters Lua left out with fixed
 * defaults and calls the matching FileLoaderManager member. The returned int is how many values
 * were pushed back to Lua, and exceptions are caught and handed to toluaL_exception so they
 * surface as Lua errors.
 */
using System;
using LuaInterface;

public class FileLoaderManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call
		// must sit between them to land on the FileLoaderManager table.
		L.BeginClass(typeof(FileLoaderManager), typeof(object), null);
		L.RegFunction("SetLocalPath", SetLocalPath);
		L.RegFunction("SetUnCompressPath", SetUnCompressPath);
		L.RegFunction("DownloadFile", DownloadFile);
		L.RegFunction("LoadWWWText", LoadWWWText);
		L.RegFunction("UnZipResource", UnZipResource);
		// New is the Lua-side constructor name, and __tostring lets tostring(obj) and print use
		// ToLua's default formatting.
		L.RegFunction("New", _CreateFileLoaderManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// mono is bound with both a getter and a setter, so Lua can read and assign obj.mono.
		L.RegVar("mono", get_mono, set_mono);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
	/// need to invoke a static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFileLoaderManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted: New(s) builds the manager from that string,
			// while New() or New(a, b) falls through to luaL_throw.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				FileLoaderManager obj = new FileLoaderManager(arg0);
				// Pushes the new instance and returns 1, the number of results Lua receives.
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FileLoaderManager.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLocalPath(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required, the instance and the string, so
			// obj:SetLocalPath(p) works but a call without self fails the count check.
			ToLua.CheckArgsCount(L, 2);
			FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetLocalPath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUnCompressPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetUnCompressPath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadFile(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches map stack size to how many trailing parameters were supplied, and each
			// missing one gets null or 0; obj:DownloadFile(a, b, f) leaves four values, so count
			// is 4 and the call becomes DownloadFile(a, b, f, null, null, null, 0).
			if (count == 3)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.DownloadFile(arg0, arg1, null, null, null, null, 0);
				return 0;
			}
			else if (count == 4)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				obj.DownloadFile(arg0, arg1, arg2, null, null, null, 0);
				return 0;
			}
			else if (count == 5)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				// ToVarObject converts whatever Lua value is in slot 5 and passes it on with no
				// type check, unlike the checked string and function slots.
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				obj.DownloadFile(arg0, arg1, arg2, arg3, null, null, 0);
				return 0;
			}
			else if (count == 6)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				obj.DownloadFile(arg0, arg1, arg2, arg3, arg4, null, 0);
				return 0;
			}
			else if (count == 7)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				obj.DownloadFile(arg0, arg1, arg2, arg3, arg4, arg5, 0);
				return 0;
			}
			else if (count == 8)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and
				// -1.5 becomes -1.
				System.Int32 arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				obj.DownloadFile(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			// Reached for any count outside 3 to 8, including a call with only the instance.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoaderManager.DownloadFile");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadWWWText(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two to four values are accepted; the missing callback and extra value default to
			// null, so obj:LoadWWWText(u) calls LoadWWWText(u, null, null).
			if (count == 2)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.LoadWWWText(arg0, null, null);
				return 0;
			}
			else if (count == 3)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.LoadWWWText(arg0, arg1, null);
				return 0;
			}
			else if (count == 4)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.LoadWWWText(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoaderManager.LoadWWWText");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnZipResource(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three to seven values are accepted: the third string defaults to string.Empty, the
			// callback and value to null, and the final flag to true unless slot 7 supplies it, so
			// obj:UnZipResource(a, b, c) has count 4 and calls UnZipResource(a, b, c, null, null,
			// true).
			if (count == 3)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.UnZipResource(arg0, arg1, string.Empty, null, null, true);
				return 0;
			}
			else if (count == 4)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.UnZipResource(arg0, arg1, arg2, null, null, true);
				return 0;
			}
			else if (count == 5)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				obj.UnZipResource(arg0, arg1, arg2, arg3, null, true);
				return 0;
			}
			else if (count == 6)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				obj.UnZipResource(arg0, arg1, arg2, arg3, arg4, true);
				return 0;
			}
			else if (count == 7)
			{
				FileLoaderManager obj = (FileLoaderManager)ToLua.CheckObject<FileLoaderManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				obj.UnZipResource(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoaderManager.UnZipResource");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mono(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 is read without a type check; a nil self gives null, so the field access
			// below throws and the catch reports it, and a value of another type fails the cast
			// and is caught the same way.
			o = ToLua.ToObject(L, 1);
			FileLoaderManager obj = (FileLoaderManager)o;
			UnityEngine.MonoBehaviour ret = obj.mono;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mono on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mono(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FileLoaderManager obj = (FileLoaderManager)o;
			// The value is checked as a MonoBehaviour before the field is assigned, so a failed
			// check leaves mono unchanged.
			UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
			obj.mono = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mono on a nil value");
		}
	}
}
