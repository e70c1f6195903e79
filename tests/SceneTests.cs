/*
 * Tests how LuaBinder exposes scene types to Lua. Fields of SceneLightMgr, SceneData and
 * ScreenSoft are set and read in scripts and then checked from C#, and wrong argument types must
 * surface as Lua errors that pcall can catch. Start gives each test a freshly bound state and is
 * also used by FileLoaderTests. Color and Vector2 values cross into Lua as tables with r, g, b, a
 * or x, y fields.
 */
using Game.Scene;
using LuaInterface;
using UnityEngine;
using Xunit;

public class SceneTests
{
	/// <summary>
	/// A Lua state bound as the example binds it.
	/// </summary>
	internal static LuaState Start()
	{
		// The caller owns the returned state and must dispose it, as the using declarations and
		// FileLoaderTests.Dispose do.
		LuaState L = new LuaState();
		LuaBinder.Bind(L);
		return L;
	}

	[Fact]
	public void SceneLightFieldsReadBackAsAssigned()
	{
		SceneLightMgr light = new SceneLightMgr();
		using LuaState L = Start();
		L["sceneLight"] = light;
		L["other"] = new SceneLightMgr();
		// The first assert checks a new manager's defaults; a Color assigned from a table reads
		// back with the same four fields, and two separate managers compare unequal.
		L.DoString(@"
			assert(sceneLight._FogColor2.r == 1 and sceneLight._FogEnable == false)
			sceneLight._Ambient = {r = 1, g = 0.5, b = 0.25, a = 0.75}
			sceneLight._FogStart = 12.5
			sceneLight._FogEnable = true
			local c = sceneLight._Ambient
			assert(c.r == 1 and c.g == 0.5 and c.b == 0.25 and c.a == 0.75)
			assert(sceneLight._FogStart == 12.5 and sceneLight._FogEnable == true)
			assert(sceneLight == sceneLight and sceneLight ~= other)
			assert(tostring(sceneLight):find('SceneLightMgr'))");
		Assert.Equal(new Color(1, 0.5f, 0.25f, 0.75f), light._Ambient);
		Assert.True(light._FogEnable);
	}

	[Fact]
	public void WrongTypesAreLuaErrorsTheScriptCanCatch()
	{
		using LuaState L = Start();
		L["sceneLight"] = new SceneLightMgr();
		// A rejected assignment is caught by pcall and leaves the field at its old value, as the
		// last assert on _FogEnable shows.
		L.DoString(@"
			local ok, err = pcall(function() sceneLight._FogEnable = 1 end)
			assert(not ok and err:find('boolean expected'), err)
			ok, err = pcall(function() sceneLight._FogColor1 = 2 end)
			assert(not ok and err:find('table expected'), err)
			ok, err = pcall(function() sceneLight._FogEnd = {} end)
			assert(not ok and err:find('number expected'), err)
			assert(sceneLight._FogEnable == false)");
	}

	[Fact]
	public void ImageEnumsKeepTheirNamesAndNumbers()
	{
		using LuaState L = Start();
		// Each name's number is its list position minus one, because ipairs counts from 1 and
		// IntToEnum from 0, so Type.IntToEnum(1) is Sliced; tostring gives the name, and values
		// with equal numbers in different enums stay unequal.
		L.DoString(@"
			local Image = UnityEngine.UI.Image
			local enums = {
				Type = {'Simple', 'Sliced', 'Tiled', 'Filled'},
				FillMethod = {'Horizontal', 'Vertical', 'Radial90', 'Radial180', 'Radial360'},
				Origin90 = {'BottomLeft', 'TopLeft', 'TopRight', 'BottomRight'},
				Origin360 = {'Bottom', 'Right', 'Top', 'Left'},
				OriginHorizontal = {'Left', 'Right'},
				OriginVertical = {'Bottom', 'Top'},
			}
			for enum, names in pairs(enums) do
				for i, name in ipairs(names) do
					assert(Image[enum].IntToEnum(i - 1) == Image[enum][name], enum .. '.' .. name)
					assert(tostring(Image[enum][name]) == name)
				end
			end
			assert(Image.Type.IntToEnum(1) == Image.Type.Sliced and Image.Type.Sliced ~= Image.Origin90.TopLeft)");
	}

	[Fact]
	public void SceneDataReadsBackAsAssigned()
	{
		SceneData data = new SceneData();
		using LuaState L = Start();
		L["sceneData"] = data;
		// objId 1234567.5 checks that the fraction survives, and tostring of objType must give '3'
		// with no decimal part.
		L.DoString(@"
			sceneData.objType = 3
			sceneData.objId = 1234567.5
			assert(sceneData.objType == 3 and sceneData.objId == 1234567.5)
			assert(tostring(sceneData.objType) == '3')");
		Assert.Equal(3, data.objType);
		Assert.Equal(1234567.5, data.objId);
	}

	[Fact]
	public void ScreenSoftInitsFromShadersInOrderAndKeepsItsSettings()
	{
		ScreenSoft screen = new ScreenSoft();
		Shader[] shaders = { new Shader(), new Shader(), new Shader(), new Shader() };
		using LuaState L = Start();
		L["screenSoft"] = screen;
		// The globals shader1 to shader4 hold shaders[0] to shaders[3].
		for (int i = 0; i < 4; i++)
		{
			L["shader" + (i + 1)] = shaders[i];
		}
		// Calling Init with a dot drops the self argument, so the error reports 5 expected; the C#
		// checks after the script require materials to hold the shaders in argument order.
		L.DoString(@"
			screenSoft:Init(shader1, shader2, shader3, shader4)
			screenSoft._Center = {x = 0.5, y = 0.25}
			screenSoft._Color = {r = 1, g = 0.5, b = 0, a = 1}
			screenSoft._BloomIntensity = 2
			screenSoft._VignetteIntensity = 0.5
			local v, c = screenSoft._Center, screenSoft._Color
			assert(v.x == 0.5 and v.y == 0.25 and c.r == 1 and c.g == 0.5 and c.b == 0 and c.a == 1)
			assert(screenSoft._BloomIntensity == 2 and screenSoft._VignetteIntensity == 0.5)
			local ok, err = pcall(function() screenSoft.Init(shader1, shader2, shader3, shader4) end)
			assert(not ok and err:find('5 expected'), err)
			ok, err = pcall(function() screenSoft:Init(shader1, shader2, shader3, screenSoft) end)
			assert(not ok and err:find('Shader expected'), err)");
		Assert.Equal(shaders, System.Array.ConvertAll(screen.materials, m => m.shader));
		Assert.Equal(new Vector2(0.5f, 0.25f), screen._Center);
	}
}
