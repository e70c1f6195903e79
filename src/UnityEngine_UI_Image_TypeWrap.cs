/// <summary>
/// Exposes the Image.Type enum to Lua. Register builds a table with read-only Simple, Sliced, Tiled
/// and Filled entries, each backed by a getter that pushes its constant, and adds IntToEnum for
/// numeric conversion. Once the table is closed, it stores CheckType and Push in the generic traits
/// for Image.Type, so wrapped methods taking or returning that type can use them.
/// </summary>
public class UnityEngine_UI_Image_TypeWrap
{
	/// <summary>
	/// One static delegate per callback keeps every function given to the Lua state reachable.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_Simple = new LuaInterface.LuaCSFunction(_get_Simple_s);
	static LuaInterface.LuaCSFunction _get_Sliced = new LuaInterface.LuaCSFunction(_get_Sliced_s);
	static LuaInterface.LuaCSFunction _get_Tiled = new LuaInterface.LuaCSFunction(_get_Tiled_s);
	static LuaInterface.LuaCSFunction _get_Filled = new LuaInterface.LuaCSFunction(_get_Filled_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.Type> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.Type));
		// Each entry gets a getter and a null setter, so scripts can read the four type names but
		// not reassign them.
		L.RegVar("Simple", _get_Simple, null);
		L.RegVar("Sliced", _get_Sliced, null);
		L.RegVar("Tiled", _get_Tiled, null);
		L.RegVar("Filled", _get_Filled, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// These trait assignments happen after EndEnum and overwrite any earlier delegates
		// registered for Image.Type.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.Type>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.Type>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.Type arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.Type), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Simple_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Type.Simple);
		// Lua reads the return value as the number of results, and exactly one is pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Sliced_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Type.Sliced);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Tiled_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Type.Tiled);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Filled_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Type.Filled);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is converted to a double and then to int by truncation, so 3.2 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// No check against the four named members is made, so any integer becomes an Image.Type
		// value.
		UnityEngine.UI.Image.Type o = (UnityEngine.UI.Image.Type)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
