// A small working replacement for the Lua binding runtime (LuaInterface), written from its callers
// in this project: the Lua C API calls the wrappers make. luaL_throw and toluaL_exception raise no
// Lua error here: they hand an error marker and the message back, and Lua raises the error.
using System;
using KeraLua;

namespace LuaInterface
{
	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L)
		{
			return Lua.FromIntPtr(L).GetTop();
		}

		public static void lua_pushboolean(IntPtr L, bool value)
		{
			Lua.FromIntPtr(L).PushBoolean(value);
		}

		/// <summary>
		/// A whole number goes as a Lua integer, so that it reads as in Lua 5.1, which the wrappers
		/// were made for: a byte 3 as 3, not 3.0.
		/// </summary>
		public static void lua_pushnumber(IntPtr L, double value)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (Math.Floor(value) == value && Math.Abs(value) < long.MaxValue)
			{
				lua.PushInteger((long)value);
			}
			else
			{
				lua.PushNumber(value);
			}
		}

		/// <summary>
		/// The number at pos, or 0 where there is none.
		/// </summary>
		public static double lua_tonumber(IntPtr L, int pos)
		{
			return Lua.FromIntPtr(L).ToNumber(pos);
		}

		public static double luaL_checknumber(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (!lua.IsNumber(pos))
			{
				throw ToLua.ArgumentError(L, pos, "number");
			}
			return lua.ToNumber(pos);
		}

		public static bool luaL_checkboolean(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (!lua.IsBoolean(pos))
			{
				throw ToLua.ArgumentError(L, pos, "boolean");
			}
			return lua.ToBoolean(pos);
		}

		/// <summary>
		/// Returned by a C# function, makes Lua raise an error with message.
		/// </summary>
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua lua = Lua.FromIntPtr(L);
			return LuaState.Get(lua).Throw(lua, message);
		}

		public static int toluaL_exception(IntPtr L, Exception e)
		{
			return luaL_throw(L, e.Message);
		}

		/// <summary>
		/// As toluaL_exception(L, e), but with message where the object o that was indexed is null.
		/// </summary>
		public static int toluaL_exception(IntPtr L, Exception e, object o, string message)
		{
			return luaL_throw(L, o == null && message != null ? message : e.Message);
		}
	}
}
