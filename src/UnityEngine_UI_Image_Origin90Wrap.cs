/// <summary>
/// Exposes the Image.Origin90 enum to Lua. Register creates an enum table whose entries BottomLeft,
/// TopLeft, TopRight and BottomRight each push their constant through a getter-only variable. It
/// adds IntToEnum for converting numbers, and after closing the table it installs the type check
/// and push delegates into the traits for Origin90.
/// </summary>
public class UnityEngine_UI_Image_Origin90Wrap
{
	/// <summary>
	/// Each getter is wrapped once in a static delegate, so the same instance is registered and
	/// stays reachable while the class is loaded.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_BottomLeft = new LuaInterface.LuaCSFunction(_get_BottomLeft_s);
	static LuaInterface.LuaCSFunction _get_TopLeft = new LuaInterface.LuaCSFunction(_get_TopLeft_s);
	static LuaInterface.LuaCSFunction _get_TopRight = new LuaInterface.LuaCSFunction(_get_TopRight_s);
	static LuaInterface.LuaCSFunction _get_BottomRight = new LuaInterface.LuaCSFunction(_get_BottomRight_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.Origin90> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.Origin90));
		// Null setters mean Lua gets no write access to these four names.
		L.RegVar("BottomLeft", _get_BottomLeft, null);
		L.RegVar("TopLeft", _get_TopLeft, null);
		L.RegVar("TopRight", _get_TopRight, null);
		L.RegVar("BottomRight", _get_BottomRight, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// Because these assignments come after EndEnum, the traits for Origin90 are only populated
		// once the whole Register call finishes.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.Origin90>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.Origin90>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.Origin90 arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.Origin90), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_BottomLeft_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin90.BottomLeft);
		// Returning 1 tells Lua that one result, the enum value, sits on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_TopLeft_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin90.TopLeft);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_TopRight_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin90.TopRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_BottomRight_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin90.BottomRight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Only the first argument is read, as a double truncated toward zero: 1.99 gives 1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Any int converts, including values outside the four named corners.
		UnityEngine.UI.Image.Origin90 o = (UnityEngine.UI.Image.Origin90)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
