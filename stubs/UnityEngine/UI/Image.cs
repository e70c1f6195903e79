// A plain stand-in for the engine's UI package (UnityEngine.UI): only Image's nested enums, which
// the wrappers bind, each in the order the wrappers list them.
namespace UnityEngine.UI
{
	public class Image
	{
		public enum Type { Simple, Sliced, Tiled, Filled }

		public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

		public enum Origin90 { BottomLeft, TopLeft, TopRight, BottomRight }

		public enum Origin360 { Bottom, Right, Top, Left }

		public enum OriginHorizontal { Left, Right }

		public enum OriginVertical { Bottom, Top }
	}
}
