using UnityEngine;

namespace Game.Scene
{
	/// <summary>
	/// Settings of the screen post-effect (bloom and vignette), set from Lua through
	/// Game_Scene_ScreenSoftWrap. Init makes the effect's materials; the rendering is the engine's.
	/// </summary>
	public class ScreenSoft : MonoBehaviour
	{
		public float _BloomIntensity;
		public float _Threshold;
		public float _Range;
		public float _Minus;
		public Vector2 _Center;
		public float _Smoothness;
		public Color _Color;
		public float _VignetteIntensity;

		/// <summary>
		/// One material a shader, in the order of Init's shaders, kept for rendering.
		/// </summary>
		internal Material[] materials;

		public void Init(Shader shader1, Shader shader2, Shader shader3, Shader shader4)
		{
			materials = new Material[] { new Material(shader1), new Material(shader2), new Material(shader3), new Material(shader4) };
		}
	}
}
