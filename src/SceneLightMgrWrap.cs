/*
 * Exposes every public field of the SceneLightMgr component to Lua scripts through the ToLua
 * binding layer. Register declares the class to a LuaState, attaching one getter and one setter
 * callback per field, plus equality and string metamethods. Each callback is a static, natively
 * callable function that takes the component from Lua stack slot 1, reads or writes one field, and
 * returns how many values it left on the stack. Exceptions inside a callback are caught and turned
 * into Lua errors rather than escaping into native code. The accessors share no state; Register
 * must run before Lua touches these fields.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SceneLightMgrWrap
{
	/// <summary>
	/// Call this once per LuaState during binding setup. BeginClass and EndClass bracket the
	/// registrations, so every RegFunction and RegVar must sit between them. The string given to
	/// each RegVar is the key Lua code indexes, so renaming a field in SceneLightMgr means changing
	/// both that string and the pair of accessors that read and write it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type gives the Lua class a parent, so members
		// inherited from MonoBehaviour need no entries here.
		L.BeginClass(typeof(SceneLightMgr), typeof(UnityEngine.MonoBehaviour));
		// Lua consults __eq when two userdata values are not raw-equal, so == in Lua on two of
		// these objects ends up in op_Equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring is served by the shared ToLua helper, so no per-class formatting is written
		// here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter. Colour fields go through
		// ToLua's Color marshalling, while float fields map to Lua numbers.
		L.RegVar("_Ambient", get__Ambient, set__Ambient);
		L.RegVar("_AmbientIntensity", get__AmbientIntensity, set__AmbientIntensity);
		L.RegVar("_CharDiffuse", get__CharDiffuse, set__CharDiffuse);
		L.RegVar("_CharDiffuseIntensity", get__CharDiffuseIntensity, set__CharDiffuseIntensity);
		L.RegVar("_CharSpecular", get__CharSpecular, set__CharSpecular);
		L.RegVar("_CharSpecularIntensity", get__CharSpecularIntensity, set__CharSpecularIntensity);
		L.RegVar("_ObjDiffuse", get__ObjDiffuse, set__ObjDiffuse);
		L.RegVar("_ObjDiffuseIntensity", get__ObjDiffuseIntensity, set__ObjDiffuseIntensity);
		L.RegVar("_ObjSpecular", get__ObjSpecular, set__ObjSpecular);
		L.RegVar("_ObjSpecularIntensity", get__ObjSpecularIntensity, set__ObjSpecularIntensity);
		L.RegVar("_HarmoneyColor", get__HarmoneyColor, set__HarmoneyColor);
		// _FogEnable is the only bool field, so its accessors use the boolean push and check calls
		// instead of the number ones.
		L.RegVar("_FogEnable", get__FogEnable, set__FogEnable);
		L.RegVar("_FogStart", get__FogStart, set__FogStart);
		L.RegVar("_FogEnd", get__FogEnd, set__FogEnd);
		L.RegVar("_FogIntensity", get__FogIntensity, set__FogIntensity);
		L.RegVar("_FogColor1", get__FogColor1, set__FogColor1);
		L.RegVar("_FogColor2", get__FogColor2, set__FogColor2);
		L.RegVar("_FogVaryCenter", get__FogVaryCenter, set__FogVaryCenter);
		L.RegVar("_FogVaryRange", get__FogVaryRange, set__FogVaryRange);
		// EndClass closes the class opened at BeginClass and finishes this type's registration.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua may invoke through a
	/// function pointer. AOT platforms need it to generate the reverse call stub.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Any argument count other than two is rejected before the stack is read, and the
			// resulting exception is converted by the catch below.
			ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object rather than SceneLightMgr lets either side be any
			// Unity object. A non-null value of another type makes the cast throw
			// InvalidCastException.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
			// rather than plain reference equality. Under that operator, a destroyed object also
			// compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// A Lua C function returns the number of results it pushed; here that is the single
			// boolean.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error, so it never unwinds through native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Ambient(IntPtr L)
	{
		// o is declared outside the try so the catch can pass along whatever was read from slot 1.
		// It is still null if ToObject itself threw.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed, because Lua passes the indexed value first to
			// a field accessor.
			o = ToLua.ToObject(L, 1);
			// A null o casts without error and then fails at the field read with
			// NullReferenceException. A value that is not a SceneLightMgr fails here with
			// InvalidCastException. Both reach the catch.
			SceneLightMgr obj = (SceneLightMgr)o;
			Color ret = obj._Ambient;
			// Color is a struct, so ret is a copy. Changing the pushed value in Lua does not alter
			// the field unless the script assigns it back through set__Ambient.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so the Lua error shows which property was read on a
			// missing object.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _Ambient on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__AmbientIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float ret = obj._AmbientIntensity;
			// lua_pushnumber widens the float to a Lua double, so the default 0.4f arrives in Lua
			// as about 0.4000000059604645, not exactly 0.4.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _AmbientIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__CharDiffuse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color ret = obj._CharDiffuse;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharDiffuse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__CharDiffuseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// The default 1.5f is exactly representable, so Lua sees 1.5 with no rounding noise.
			float ret = obj._CharDiffuseIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharDiffuseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__CharSpecular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color ret = obj._CharSpecular;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharSpecular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__CharSpecularIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// Same widening as the other float getters: the default 0.5f becomes exactly 0.5 in
			// Lua.
			float ret = obj._CharSpecularIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharSpecularIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__ObjDiffuse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color ret = obj._ObjDiffuse;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjDiffuse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__ObjDiffuseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float ret = obj._ObjDiffuseIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjDiffuseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__ObjSpecular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// The returned colour is a copy taken at the moment of the read; later writes from C#
			// are not reflected in it.
			Color ret = obj._ObjSpecular;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjSpecular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__ObjSpecularIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float ret = obj._ObjSpecularIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjSpecularIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__HarmoneyColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// Reads the colour whose default is 0.8 grey with alpha 1, handed to Lua through the
			// same Color marshaller as the other colour getters.
			Color ret = obj._HarmoneyColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _HarmoneyColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			bool ret = obj._FogEnable;
			// Lua receives a real boolean, so a Lua test such as "if obj._FogEnable" sees false,
			// not the number 0.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// _FogStart and _FogEnd are read independently, and nothing here keeps the start below
			// the end.
			float ret = obj._FogStart;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float ret = obj._FogEnd;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// _FogIntensity defaults to 1.0f, which Lua sees as exactly 1.
			float ret = obj._FogIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogColor1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color ret = obj._FogColor1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogColor1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogColor2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// _FogColor1 defaults to Color.black and _FogColor2 to Color.white; each getter
			// returns only its own colour.
			Color ret = obj._FogColor2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogColor2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogVaryCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// _FogVaryCenter's default 0.5f is exact; _FogVaryRange's 0.1f, read below, is not,
			// and reaches Lua as about 0.10000000149.
			float ret = obj._FogVaryCenter;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogVaryCenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__FogVaryRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float ret = obj._FogVaryRange;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogVaryRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Ambient(IntPtr L)
	{
		// For setters, slot 1 is the component and slot 2 is the value being assigned.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// ToColor converts the Lua value at slot 2 into a UnityEngine.Color, and the struct is
			// copied into the field.
			Color arg0 = ToLua.ToColor(L, 2);
			obj._Ambient = arg0;
			// Returning 0 tells Lua that an assignment produces no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _Ambient on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__AmbientIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// luaL_checknumber raises a Lua error for an argument that is neither a number nor a
			// numeric string. The double it returns is narrowed to float, so 0.1 from Lua is
			// stored as roughly 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._AmbientIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _AmbientIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__CharDiffuse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// A failure in ToColor for a bad slot 2 value goes to the same catch, so its message
			// still names the field even though the object itself was present.
			Color arg0 = ToLua.ToColor(L, 2);
			obj._CharDiffuse = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharDiffuse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__CharDiffuseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// No range check is made, so zero or negative intensities are stored exactly as the
			// script passes them.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._CharDiffuseIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharDiffuseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__CharSpecular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color arg0 = ToLua.ToColor(L, 2);
			obj._CharSpecular = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharSpecular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__CharSpecularIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._CharSpecularIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _CharSpecularIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__ObjDiffuse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// Writes only the object diffuse colour; the character colours set above are separate
			// fields and stay untouched.
			Color arg0 = ToLua.ToColor(L, 2);
			obj._ObjDiffuse = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjDiffuse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__ObjDiffuseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._ObjDiffuseIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjDiffuseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__ObjSpecular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color arg0 = ToLua.ToColor(L, 2);
			obj._ObjSpecular = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjSpecular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__ObjSpecularIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// The same narrowing applies as for every float setter: a Lua double such as 0.3 is
			// stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._ObjSpecularIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _ObjSpecularIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__HarmoneyColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color arg0 = ToLua.ToColor(L, 2);
			obj._HarmoneyColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _HarmoneyColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// No narrowing happens here: the Lua boolean maps directly onto the bool field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._FogEnable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Values are stored as given. A script may set _FogStart to 250 and _FogEnd to 28, and
			// both setters accept it, since neither compares against the other field.
			obj._FogStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._FogEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Like the other float setters, this accepts any number, including zero or negative
			// values.
			obj._FogIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogIntensity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogColor1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// Replaces the whole colour; a script that wants to change one channel must read the
			// colour, modify it and assign the full value back.
			Color arg0 = ToLua.ToColor(L, 2);
			obj._FogColor1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogColor1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogColor2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			Color arg0 = ToLua.ToColor(L, 2);
			obj._FogColor2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogColor2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogVaryCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			// Each setter updates only its own field, so changing the centre leaves _FogVaryRange
			// as it was.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._FogVaryCenter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogVaryCenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__FogVaryRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneLightMgr obj = (SceneLightMgr)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._FogVaryRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as every accessor: the message and the captured object go to
			// toluaL_exception, whose return value becomes the callback's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _FogVaryRange on a nil value");
		}
	}
}
