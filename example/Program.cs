using System;
using Game.Scene;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Does the engine's start-up part: creates the Lua state, binds the wrappers, hands the scene's
/// components to Lua as globals and runs the Lua file named on the command line.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- script.lua");
			return 2;
		}
		using (LuaState L = new LuaState())
		{
			LuaBinder.Bind(L);
			L["sceneLight"] = new SceneLightMgr { name = "sceneLight" };
			L["screenSoft"] = new ScreenSoft { name = "screenSoft" };
			L["sceneData"] = new SceneData { name = "sceneData" };
			for (int i = 1; i <= 4; i++)
			{
				L["shader" + i] = new Shader { name = "shader" + i };
			}
			try
			{
				L.DoFile(args[0]);
				return 0;
			}
			catch (LuaException e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
