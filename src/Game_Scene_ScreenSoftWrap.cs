/// <summary>
/// Binds the ScreenSoft component to Lua: an Init method that takes four shaders, equality
/// comparison, and a set of tunable post-effect fields exposed as properties. Register pairs each
/// field name with a getter and setter, so a read such as obj._Range and an assignment such as
/// obj._Range = 2 are routed to these callbacks. Scalar fields travel as Lua numbers, while _Center
/// and _Color pass through ToLua's Vector2 and Color conversions. Each callback returns how many
/// values it pushed and turns a thrown exception into a Lua error.
/// </summary>
public class Game_Scene_ScreenSoftWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base type lets lookups that miss in this class table fall
		// through to the class registered for MonoBehaviour.
		L.BeginClass(typeof(Game.Scene.ScreenSoft), typeof(UnityEngine.MonoBehaviour), null);
		// Init is registered as a method, so Lua calls it with a colon, which places the component
		// in slot 1 ahead of the four shaders.
		L.RegFunction("Init", Init);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("_BloomIntensity", get__BloomIntensity, set__BloomIntensity);
		L.RegVar("_Threshold", get__Threshold, set__Threshold);
		L.RegVar("_Range", get__Range, set__Range);
		L.RegVar("_Minus", get__Minus, set__Minus);
		L.RegVar("_Center", get__Center, set__Center);
		L.RegVar("_Smoothness", get__Smoothness, set__Smoothness);
		L.RegVar("_Color", get__Color, set__Color);
		L.RegVar("_VignetteIntensity", get__VignetteIntensity, set__VignetteIntensity);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{

		try
		{
			// Five slots are required, self plus four shaders; a call passing only three shaders
			// fails here before any argument is read.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)LuaInterface.ToLua.CheckObject<Game.Scene.ScreenSoft>(L, 1);
			// Each shader slot is checked against UnityEngine.Shader, so passing a material or a
			// number raises a Lua argument error instead of reaching Init.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			UnityEngine.Shader arg1 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Shader));
			UnityEngine.Shader arg2 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Shader));
			UnityEngine.Shader arg3 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 5, typeof(UnityEngine.Shader));
			// Slots 2 to 5 become Init's first to fourth parameters in the same order, so swapping
			// arguments in Lua swaps them here.
			screenSoft.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Operands are fetched without type checks; a non-Unity operand fails the cast and
			// becomes a Lua error, and Unity's == makes a destroyed component compare equal to
			// null.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__BloomIntensity(System.IntPtr L)
	{
		// Kept outside try so the catch can pass whatever slot 1 held, possibly null, to
		// toluaL_exception together with the nil-index message.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A direct cast rather than a checked fetch: a value of another type throws
			// InvalidCastException, which the catch reports as a Lua error.
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._BloomIntensity;
			// The float widens to double exactly, so Lua sees the stored value unchanged; 0.5f
			// reads back as 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _BloomIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Threshold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._Threshold;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Threshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Range(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._Range;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Range on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Minus(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._Minus;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Minus on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Center(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			UnityEngine.Vector2 ret = screenSoft._Center;
			// Vector2 is a struct, so ret is a copy pushed in its Lua value form; changing x or y
			// on the result in Lua does not affect the component until the value is assigned back
			// through set__Center.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Center on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Smoothness(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._Smoothness;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Smoothness on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__Color(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			UnityEngine.Color ret = screenSoft._Color;
			// Color is also a struct copy, so edits to r, g, b or a in Lua change only the pushed
			// value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get__VignetteIntensity(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float ret = screenSoft._VignetteIntensity;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _VignetteIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__BloomIntensity(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			// Lua numbers are doubles; narrowing to float rounds to the nearest float, so
			// assigning 0.1 stores 0.1f, which reads back as 0.10000000149011612.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._BloomIntensity = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _BloomIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Threshold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._Threshold = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Threshold on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Range(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._Range = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Range on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Minus(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._Minus = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Minus on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Center(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			// The Lua value in slot 2 is converted to a Vector2 and copied into the field, so
			// later edits to that Lua value need another assignment to take effect.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			screenSoft._Center = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Center on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Smoothness(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._Smoothness = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Smoothness on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__Color(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			// The Lua value in slot 2 is converted to a Color and copied into the field in the
			// same way as _Center.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			screenSoft._Color = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _Color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set__VignetteIntensity(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.ScreenSoft screenSoft = (Game.Scene.ScreenSoft)obj;
			// The same double-to-float narrowing as the other scalar setters applies here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			screenSoft._VignetteIntensity = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index _VignetteIntensity on a nil value");
		}
	}
}
