// Stand-ins of the game's interop assemblies (UnityEngine, UnityEngine.UI, TMPro, GameData and the rest
// of CellMenu): the wrappers that src/ uses, with their IntPtr constructors, and the value types that
// the native fields hold inline.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
	public class MonoBehaviour : Il2CppObjectBase
	{
		public MonoBehaviour(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Transform : Il2CppObjectBase
	{
		public Transform(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;
	}
}

namespace UnityEngine.UI
{
	public class Image : Il2CppObjectBase
	{
		public Image(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace TMPro
{
	public class TextMeshProUGUI : Il2CppObjectBase
	{
		public TextMeshProUGUI(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace GameData
{
	public class ExpeditionInTierData : Il2CppObjectBase
	{
		public ExpeditionInTierData(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace CellMenu
{
	public class CM_PanelHolder : Il2CppObjectBase
	{
		public CM_PanelHolder(IntPtr pointer)
			: base(pointer)
		{
		}

		public virtual void SetupCMItem()
		{
		}
	}
}
