/// <summary>
/// Exposes the Image.OriginVertical enum to Lua as two getter-only entries, Bottom and Top, plus
/// IntToEnum. After EndEnum, Register puts the enum's type check and push delegates into the
/// generic traits that other wrappers use.
/// </summary>
public class UnityEngine_UI_Image_OriginVerticalWrap
{
	/// <summary>
	/// Static storage keeps each callback delegate alive while Lua may call it.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_Bottom = new LuaInterface.LuaCSFunction(_get_Bottom_s);
	static LuaInterface.LuaCSFunction _get_Top = new LuaInterface.LuaCSFunction(_get_Top_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.OriginVertical> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.OriginVertical));
		// A null setter keeps Bottom read-only on the Lua side.
		L.RegVar("Bottom", _get_Bottom, null);
		L.RegVar("Top", _get_Top, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// After this assignment, trait-based checks and pushes of OriginVertical resolve to the
		// methods below.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.OriginVertical>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.OriginVertical>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.OriginVertical arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.OriginVertical), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Bottom_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.OriginVertical.Bottom);
		// The single result on the stack is what the return value of 1 counts.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Top_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.OriginVertical.Top);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The value at index 1 comes back as a double, and -0.8 truncates to 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does not restrict the result to Bottom or Top.
		UnityEngine.UI.Image.OriginVertical o = (UnityEngine.UI.Image.OriginVertical)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
