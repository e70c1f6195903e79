/// <summary>
/// Lets Lua read and write the objType and objId fields of a SceneData component and compare two
/// such components with ==. Register maps each field name to a getter and setter pair. Each
/// accessor takes the component from stack slot 1, with slot 2 holding the new value for setters.
/// When a call fails, the accessor passes the instance and a nil-index message to the exception
/// handler.
/// </summary>
public class Game_Scene_SceneDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.Scene.SceneData), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("objType", get_objType, set_objType);
		L.RegVar("objId", get_objId, set_objId);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity operand fails the cast and becomes a Lua
			// error; Unity's == operator also treats a destroyed object as equal to null.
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
	private static int get_objType(System.IntPtr L)
	{
		// Declared before try so the catch can hand the possibly-null instance to toluaL_exception
		// along with the nil-index message.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.SceneData sceneData = (Game.Scene.SceneData)obj;
			System.Byte ret = sceneData.objType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index objType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_objId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.SceneData sceneData = (Game.Scene.SceneData)obj;
			System.Double ret = sceneData.objId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index objId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_objType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.SceneData sceneData = (Game.Scene.SceneData)obj;
			// Lua numbers arrive as doubles; the cast truncates fractions, so 3.7 stores 3, and
			// values outside 0 to 255 have no defined result under C#'s unchecked conversion.
			System.Byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneData.objType = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index objType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_objId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Scene.SceneData sceneData = (Game.Scene.SceneData)obj;
			// objId is a double, so the Lua number is stored without conversion.
			System.Double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sceneData.objId = arg0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index objId on a nil value");
		}
	}
}
