/// <summary>
/// Exposes the Image.Origin360 enum to Lua as a table of four read-only entries plus an IntToEnum
/// converter. Register fills the table between BeginEnum and EndEnum. It then wires this class's
/// CheckType and Push into the generic traits, so other wrapped code can check and push Origin360
/// arguments.
/// </summary>
public class UnityEngine_UI_Image_Origin360Wrap
{
	/// <summary>
	/// Static fields keep these delegates alive while the Lua state holds them as callbacks.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_Bottom = new LuaInterface.LuaCSFunction(_get_Bottom_s);
	static LuaInterface.LuaCSFunction _get_Right = new LuaInterface.LuaCSFunction(_get_Right_s);
	static LuaInterface.LuaCSFunction _get_Top = new LuaInterface.LuaCSFunction(_get_Top_s);
	static LuaInterface.LuaCSFunction _get_Left = new LuaInterface.LuaCSFunction(_get_Left_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.Origin360> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.Origin360));
		// With a null setter, assigning to Bottom from Lua has no C# handler.
		L.RegVar("Bottom", _get_Bottom, null);
		L.RegVar("Right", _get_Right, null);
		L.RegVar("Top", _get_Top, null);
		L.RegVar("Left", _get_Left, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// Registering into the per-type trait statics replaces whatever delegates were there
		// before for Origin360.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.Origin360>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.Origin360>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.Origin360 arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.Origin360), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Bottom_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin360.Bottom);
		// One value is pushed, so the function reports one result to Lua.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Right_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin360.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Top_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin360.Top);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Left_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.Origin360.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The double from stack slot 1 is truncated, so 3.7 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// No membership check is made, so out-of-range integers still become Origin360 values.
		UnityEngine.UI.Image.Origin360 o = (UnityEngine.UI.Image.Origin360)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
