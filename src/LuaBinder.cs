/*
 * Registers each wrapper into the Lua state, nesting BeginModule and EndModule so each class lands
 * in the table path its namespace names, such as Game.Scene.SceneData. Each Begin pushes a table
 * and each End pops one, so the calls must stay paired.
 */
using LuaInterface;

/// <summary>
/// Registers every wrapper in the Lua module its type's namespace names.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		FileLoaderWrap.Register(L);
		FileLoaderManagerWrap.Register(L);
		SceneLightMgrWrap.Register(L);
		L.BeginModule("Game");
		L.BeginModule("Scene");
		Game_Scene_SceneDataWrap.Register(L);
		Game_Scene_ScreenSoftWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("GameLib");
		L.BeginModule("encrypt");
		GameLib_encrypt_EncryptWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("UnityEngine");
		L.BeginModule("UI");
		L.BeginModule("Image");
		UnityEngine_UI_Image_TypeWrap.Register(L);
		UnityEngine_UI_Image_FillMethodWrap.Register(L);
		UnityEngine_UI_Image_Origin90Wrap.Register(L);
		UnityEngine_UI_Image_Origin360Wrap.Register(L);
		UnityEngine_UI_Image_OriginHorizontalWrap.Register(L);
		UnityEngine_UI_Image_OriginVerticalWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// This last EndModule pops the global table opened by BeginModule(null), leaving the Lua
		// stack as Bind found it.
		L.EndModule();
	}
}
