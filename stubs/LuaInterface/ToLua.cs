// A small working replacement for the Lua binding runtime (LuaInterface), written from its callers
// in this project: moving values between Lua's stack and C#. None of these raises a Lua error: a bad
// argument throws a LuaException, which the wrapper's catch hands back to Lua.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	public static class ToLua
	{
		public static void CheckArgsCount(IntPtr L, int count)
		{
			int given = LuaDLL.lua_gettop(L);
			if (given != count)
			{
				throw new LuaException("no overload of the method takes " + given + " arguments (" + count + " expected)");
			}
		}

		public static object CheckObject<T>(IntPtr L, int pos)
		{
			return CheckObject(L, pos, typeof(T));
		}

		/// <summary>
		/// The object at pos when it is of that type, null for nil, else an argument error.
		/// </summary>
		public static object CheckObject(IntPtr L, int pos, Type type)
		{
			object o = ToObject(L, pos);
			if (type.IsInstanceOfType(o) || Lua.FromIntPtr(L).IsNil(pos))
			{
				return o;
			}
			throw ArgumentError(L, pos, type.FullName);
		}

		public static string CheckString(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			return IsNil(L, pos, lua.IsString(pos), "string") ? null : lua.ToString(pos, false);
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			return IsNil(L, pos, lua.IsFunction(pos), "function") ? null : new LuaFunction(lua, pos);
		}

		/// <summary>
		/// The bytes of the Lua string at pos; null for nil.
		/// </summary>
		public static byte[] CheckByteBuffer(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			return IsNil(L, pos, lua.IsString(pos), "string") ? null : lua.ToBuffer(pos, false);
		}

		/// <summary>
		/// The object behind a userdata at pos; null for any other value.
		/// </summary>
		public static object ToObject(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			return LuaState.Get(lua).ToObject(lua, pos);
		}

		/// <summary>
		/// Any Lua value as C#, a string as its bytes: what Lua cannot give as a C# value (a table, a
		/// function) is held by reference. Each goes back to Lua as the same value.
		/// </summary>
		public static object ToVarObject(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			switch (lua.Type(pos))
			{
				case LuaType.None:
				case LuaType.Nil:
					return null;
				case LuaType.Boolean:
					return lua.ToBoolean(pos);
				case LuaType.Number:
					return lua.IsInteger(pos) ? (object)lua.ToInteger(pos) : lua.ToNumber(pos);
				case LuaType.String:
					return lua.ToBuffer(pos, false);
				default:
					return ToObject(L, pos) ?? new LuaRef(lua, pos);
			}
		}

		public static void PushObject(IntPtr L, object o)
		{
			Push(L, o);
		}

		/// <summary>
		/// Numbers, strings, booleans and null as themselves, byte[] as a string, Color as
		/// {r=,g=,b=,a=}, Vector2 as {x=,y=}, and any other object as its userdata.
		/// </summary>
		public static void Push(IntPtr L, object o)
		{
			Lua lua = Lua.FromIntPtr(L);
			switch (o)
			{
				case null:
					lua.PushNil();
					break;
				case bool b:
					lua.PushBoolean(b);
					break;
				case long n:
					lua.PushInteger(n);
					break;
				case double d:
					lua.PushNumber(d);
					break;
				case string s:
					lua.PushString(s);
					break;
				case byte[] bytes:
					lua.PushBuffer(bytes);
					break;
				case LuaRef reference:
					reference.Push(lua);
					break;
				case Color c:
					lua.CreateTable(0, 4);
					SetField(lua, "r", c.r);
					SetField(lua, "g", c.g);
					SetField(lua, "b", c.b);
					SetField(lua, "a", c.a);
					break;
				case Vector2 v:
					lua.CreateTable(0, 2);
					SetField(lua, "x", v.x);
					SetField(lua, "y", v.y);
					break;
				default:
					LuaState.Get(lua).PushObject(lua, o);
					break;
			}
		}

		/// <summary>
		/// A Color from a table {r=,g=,b=,a=}; a missing a is 1.
		/// </summary>
		public static Color ToColor(IntPtr L, int pos)
		{
			Lua lua = CheckTable(L, pos);
			return new Color(GetField(lua, pos, "r", 0), GetField(lua, pos, "g", 0), GetField(lua, pos, "b", 0), GetField(lua, pos, "a", 1));
		}

		public static Vector2 ToVector2(IntPtr L, int pos)
		{
			Lua lua = CheckTable(L, pos);
			return new Vector2(GetField(lua, pos, "x", 0), GetField(lua, pos, "y", 0));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			Lua.FromIntPtr(L).PushString(o == null ? "null" : o.ToString());
			return 1;
		}

		internal static LuaException ArgumentError(IntPtr L, int pos, string expected)
		{
			Lua lua = Lua.FromIntPtr(L);
			object o = ToObject(L, pos);
			string given = o == null ? lua.TypeName(lua.Type(pos)) : o.GetType().FullName;
			return new LuaException("bad argument #" + pos + " (" + expected + " expected, got " + given + ")");
		}

		// True for nil; else an argument error unless the value at pos is of the type expected.
		static bool IsNil(IntPtr L, int pos, bool isExpected, string expected)
		{
			if (Lua.FromIntPtr(L).IsNil(pos))
			{
				return true;
			}
			if (!isExpected)
			{
				throw ArgumentError(L, pos, expected);
			}
			return false;
		}

		static Lua CheckTable(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (!lua.IsTable(pos))
			{
				throw ArgumentError(L, pos, "table");
			}
			return lua;
		}

		static void SetField(Lua lua, string name, float value)
		{
			lua.PushString(name);
			lua.PushNumber(value);
			lua.RawSet(-3);
		}

		static float GetField(Lua lua, int pos, string name, float absent)
		{
			lua.PushString(name);
			float value = lua.RawGet(pos) == LuaType.Nil ? absent : (float)lua.ToNumber(-1);
			lua.Pop(1);
			return value;
		}
	}
}
