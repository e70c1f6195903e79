/// <summary>
/// Exposes the Image.OriginHorizontal enum to Lua with two read-only entries, Left and Right, and
/// an IntToEnum converter. Register also installs the enum's Check and Push delegates into the
/// generic traits once the table is closed.
/// </summary>
public class UnityEngine_UI_Image_OriginHorizontalWrap
{
	/// <summary>
	/// These are held statically so the callbacks passed to the Lua state remain reachable.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_Left = new LuaInterface.LuaCSFunction(_get_Left_s);
	static LuaInterface.LuaCSFunction _get_Right = new LuaInterface.LuaCSFunction(_get_Right_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.OriginHorizontal> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.OriginHorizontal));
		// Without a setter, Left and Right can be read but not assigned from Lua.
		L.RegVar("Left", _get_Left, null);
		L.RegVar("Right", _get_Right, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// This hooks OriginHorizontal into the shared trait lookups and replaces any earlier
		// delegates for the type.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.OriginHorizontal>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.OriginHorizontal>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.OriginHorizontal arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.OriginHorizontal), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Left_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.OriginHorizontal.Left);
		// One value is pushed, so one result is reported.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Right_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.OriginHorizontal.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Truncation drops the fraction, so 1.5 becomes 1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Integers other than the two named values are still cast without complaint.
		UnityEngine.UI.Image.OriginHorizontal o = (UnityEngine.UI.Image.OriginHorizontal)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
