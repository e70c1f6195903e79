/// <summary>
/// Exposes the Encrypt class to Lua: Register installs a constructor, three instance methods and a
/// string conversion in one class table. Each callback reads its arguments from the Lua stack,
/// forwards them to the C# object and pushes any result back. Every callback returns the number of
/// values it left on the stack and turns a thrown exception into a Lua error, so the exception does
/// not cross the native boundary.
/// </summary>
public class GameLib_encrypt_EncryptWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLib.encrypt.Encrypt), typeof(object), null);
		L.RegFunction("SetEncryptResKey", SetEncryptResKey);
		L.RegFunction("EncryptRes", EncryptRes);
		L.RegFunction("CheckNeedEncryptRes", CheckNeedEncryptRes);
		// Lua creates instances by calling Encrypt.New() through this entry.
		L.RegFunction("New", _CreateGameLib_encrypt_Encrypt);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGameLib_encrypt_Encrypt(System.IntPtr L)
	{

		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the empty call is accepted; Encrypt.New(x) leaves one stack entry and raises a
			// Lua error.
			if (count == 0)
			{
				GameLib.encrypt.Encrypt obj = new GameLib.encrypt.Encrypt();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameLib.encrypt.Encrypt.New");
			}
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEncryptResKey(System.IntPtr L)
	{

		try
		{
			// Two stack slots are required, the instance passed as colon-call self and the key;
			// any other count raises a Lua error before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLib.encrypt.Encrypt obj = (GameLib.encrypt.Encrypt)LuaInterface.ToLua.CheckObject<GameLib.encrypt.Encrypt>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetEncryptResKey(arg0);
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EncryptRes(System.IntPtr L)
	{

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLib.encrypt.Encrypt obj = (GameLib.encrypt.Encrypt)LuaInterface.ToLua.CheckObject<GameLib.encrypt.Encrypt>(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			System.Byte[] o = obj.EncryptRes(arg0);
			// The byte array from EncryptRes is pushed as the single return value, matching the 1
			// returned below.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckNeedEncryptRes(System.IntPtr L)
	{

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLib.encrypt.Encrypt obj = (GameLib.encrypt.Encrypt)LuaInterface.ToLua.CheckObject<GameLib.encrypt.Encrypt>(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			bool o = obj.CheckNeedEncryptRes(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}
}
