/*
 * Exposes FileLoader to Lua through ToLua in the same pattern: Register builds the class table
 * from the callbacks below, and each callback validates stack slots, dispatches on the count from
 * lua_gettop, supplies defaults for omitted trailing parameters and forwards to the FileLoader
 * method of the same name. Unlike the manager wrapper, LoadWWWText and DownloadFileAsync take a
 * MonoBehaviour as their first real argument on every call, and no property is registered. Only
 * New returns a value to Lua; exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class FileLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FileLoader), typeof(System.Object), null);
		L.RegFunction("LoadWWWText", LoadWWWText);
		L.RegFunction("DownloadFileAsync", DownloadFileAsync);
		L.RegFunction("UnZip", UnZip);
		L.RegFunction("DownloadFileWithProgress", DownloadFileWithProgress);
		L.RegFunction("UnZipResource", UnZipResource);
		L.RegFunction("New", _CreateFileLoader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFileLoader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With no arguments the loader is built with string.Empty, so FileLoader.New() and
			// FileLoader.New("") reach the constructor with the same value.
			if (count == 0)
			{
				FileLoader obj = new FileLoader(string.Empty);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				FileLoader obj = new FileLoader(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached for two or more values, which includes FileLoader:New(x), since colon syntax
			// adds the class table as a first argument.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FileLoader.New");
		}
		catch (Exception e)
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
			// Four to six values are required: instance, MonoBehaviour and two strings, with the
			// callback and extra value defaulting to null; obj:LoadWWWText(m, a, b) gives count 4.
			if (count == 4)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				// Slot 2 must hold a MonoBehaviour; a value of another type makes the check fail
				// before the loader method runs.
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.LoadWWWText(arg0, arg1, arg2, null, null);
				return 0;
			}
			else if (count == 5)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				obj.LoadWWWText(arg0, arg1, arg2, arg3, null);
				return 0;
			}
			else if (count == 6)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				obj.LoadWWWText(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoader.LoadWWWText");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadFileAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The shortest accepted form has six values, so the callback in slot 5 and the value
			// in slot 6 are mandatory and only the second function and the int default, to null
			// and 0; obj:DownloadFileAsync(m, a, b, f, x) has count 6 and calls
			// DownloadFileAsync(m, a, b, f, x, null, 0).
			if (count == 6)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				obj.DownloadFileAsync(arg0, arg1, arg2, arg3, arg4, null, 0);
				return 0;
			}
			else if (count == 7)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				obj.DownloadFileAsync(arg0, arg1, arg2, arg3, arg4, arg5, 0);
				return 0;
			}
			else if (count == 8)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				UnityEngine.MonoBehaviour arg0 = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				// Truncated by the int cast: 10.7 becomes 10.
				System.Int32 arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				obj.DownloadFileAsync(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			// Any count other than 6, 7 or 8 ends here, including a call that omits the
			// MonoBehaviour.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoader.DownloadFileAsync");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnZip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// obj:UnZip(a) gives count 2 and passes string.Empty as the second string;
			// obj:UnZip(a, b) passes both through.
			if (count == 2)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.UnZip(arg0, string.Empty);
				return 0;
			}
			else if (count == 3)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.UnZip(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoader.UnZip");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadFileWithProgress(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same layout as the manager's DownloadFile with no MonoBehaviour: three to eight
			// values, each omitted trailing parameter becoming null or 0;
			// obj:DownloadFileWithProgress(a, b, f, x, g) has count 6 and calls
			// DownloadFileWithProgress(a, b, f, x, g, null, 0).
			if (count == 3)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.DownloadFileWithProgress(arg0, arg1, null, null, null, null, 0);
				return 0;
			}
			else if (count == 4)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				obj.DownloadFileWithProgress(arg0, arg1, arg2, null, null, null, 0);
				return 0;
			}
			else if (count == 5)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				// Slot 5 goes through ToVarObject, so any Lua value is converted and passed on
				// without a type check.
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				obj.DownloadFileWithProgress(arg0, arg1, arg2, arg3, null, null, 0);
				return 0;
			}
			else if (count == 6)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				obj.DownloadFileWithProgress(arg0, arg1, arg2, arg3, arg4, null, 0);
				return 0;
			}
			else if (count == 7)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				obj.DownloadFileWithProgress(arg0, arg1, arg2, arg3, arg4, arg5, 0);
				return 0;
			}
			else if (count == 8)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				// Read with luaL_checknumber, so a value Lua cannot read as a number raises an
				// error; the cast then truncates, so 3.99 becomes 3.
				System.Int32 arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				obj.DownloadFileWithProgress(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoader.DownloadFileWithProgress");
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

			// Defaults mirror the manager's UnZipResource: obj:UnZipResource(a, b) has count 3 and
			// calls UnZipResource(a, b, string.Empty, null, null, true).
			if (count == 3)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.UnZipResource(arg0, arg1, string.Empty, null, null, true);
				return 0;
			}
			else if (count == 4)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				obj.UnZipResource(arg0, arg1, arg2, null, null, true);
				return 0;
			}
			else if (count == 5)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				obj.UnZipResource(arg0, arg1, arg2, arg3, null, true);
				return 0;
			}
			else if (count == 6)
			{
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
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
				FileLoader obj = (FileLoader)ToLua.CheckObject<FileLoader>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				System.Object arg4 = ToLua.ToVarObject(L, 6);
				// Only the seven-value form can set the flag to false; every shorter call passes
				// true.
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				obj.UnZipResource(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Fewer than three or more than seven values end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: FileLoader.UnZipResource");
		}
		catch(Exception e)
		{
			// Any exception thrown inside the try, including one from the FileLoader method
			// itself, is turned into a Lua error by toluaL_exception, whose return value becomes
			// the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
