using UnityEngine;

namespace Game.Scene
{
	/// <summary>
	/// The type and id of a scene object, read and written from Lua through Game_Scene_SceneDataWrap.
	/// </summary>
	public class SceneData : MonoBehaviour
	{
		public byte objType;
		public double objId;
	}
}
