/// <summary>
/// Exposes the Image.FillMethod enum to Lua. Register builds an enum table with five read-only
/// entries, each of which pushes one enum value, and adds an IntToEnum function that turns a Lua
/// number into the enum. It then installs this class's Check and Push delegates into the generic
/// type and stack traits for FillMethod. Scripts can read these names only after Register has run
/// against their Lua state.
/// </summary>
public class UnityEngine_UI_Image_FillMethodWrap
{
	/// <summary>
	/// Each callback is kept in a static field, so the delegate handed to the Lua state stays
	/// reachable for as long as the class is loaded.
	/// </summary>
	static LuaInterface.LuaCSFunction _get_Horizontal = new LuaInterface.LuaCSFunction(_get_Horizontal_s);
	static LuaInterface.LuaCSFunction _get_Vertical = new LuaInterface.LuaCSFunction(_get_Vertical_s);
	static LuaInterface.LuaCSFunction _get_Radial90 = new LuaInterface.LuaCSFunction(_get_Radial90_s);
	static LuaInterface.LuaCSFunction _get_Radial180 = new LuaInterface.LuaCSFunction(_get_Radial180_s);
	static LuaInterface.LuaCSFunction _get_Radial360 = new LuaInterface.LuaCSFunction(_get_Radial360_s);
	static LuaInterface.LuaCSFunction _IntToEnum = new LuaInterface.LuaCSFunction(IntToEnum);
	/// <summary>
	/// These are created once, so every call to Register assigns the same delegate instances to the
	/// traits.
	/// </summary>
	static System.Func<System.IntPtr,int,bool> checkType = CheckType;
	static System.Action<System.IntPtr,UnityEngine.UI.Image.FillMethod> actionPush = Push;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.FillMethod));
		// Passing null as the setter leaves only a getter, which makes each entry read-only from
		// Lua.
		L.RegVar("Horizontal", _get_Horizontal, null);
		L.RegVar("Vertical", _get_Vertical, null);
		L.RegVar("Radial90", _get_Radial90, null);
		L.RegVar("Radial180", _get_Radial180, null);
		L.RegVar("Radial360", _get_Radial360, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// This runs after EndEnum. Generic code that checks or pushes FillMethod through these
		// traits sees these delegates only once Register has run, and a later call overwrites
		// them.
		LuaInterface.TypeTraits<UnityEngine.UI.Image.FillMethod>.Check = checkType;
		LuaInterface.StackTraits<UnityEngine.UI.Image.FillMethod>.Push = actionPush;
	}

	static void Push(System.IntPtr L,UnityEngine.UI.Image.FillMethod arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.FillMethod), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Horizontal_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Horizontal);
		// The return value is the count of results left on the Lua stack: here, the single pushed
		// enum value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Vertical_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Radial90_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial90);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Radial180_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial180);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_Radial360_s(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial360);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read as a double, and the int cast truncates toward zero, so 2.9 becomes 2
		// and -1.5 becomes -1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast keeps any int, so a number such as 99 yields a FillMethod value with no named
		// member.
		UnityEngine.UI.Image.FillMethod o = (UnityEngine.UI.Image.FillMethod)arg0;
		LuaInterface.ToLua.Push(L,o);	
		return 1;
	}
}
