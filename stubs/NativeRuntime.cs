// Stand-in of the game's native IL2CPP runtime, which is not rebuilt here. A native object is zeroed
// unmanaged memory with its class pointer at offset 0 and its fields at the offsets that its class gives
// them; a native string is a UTF-16 string in unmanaged memory. Beside the runtime stand the game's
// native classes that the wrappers resolve, with plain native bodies, and a record of the native
// methods that ran, oldest first.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Il2CppHost
{
	public sealed class NativeClass
	{
		public int Size = 16;

		public readonly Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();

		public readonly Dictionary<int, IntPtr> Methods = new Dictionary<int, IntPtr>();
	}

	public sealed record NativeMethod(string Class, string Name, Action<IntPtr, IntPtr> Body);

	public static unsafe class NativeRuntime
	{
		public static readonly List<string> Calls = new List<string>();

		internal static readonly Dictionary<string, IntPtr> Classes = new Dictionary<string, IntPtr>();

		static NativeRuntime()
		{
			Define("RundownEditor", new (string, int)[0], (100663297, ".ctor", null));
			Define("CellMenu.CM_RundownEditorIcon", new[] { ("m_data", 8), ("m_lastLocalPos", 12), ("m_title", 8), ("m_background", 8), ("m_infoPanelCanvas", 8) },
				(100663298, "SetBackgroundColor", (obj, args) => *(Color*)FieldAddress(*(IntPtr*)FieldAddress(obj, "m_background"), "m_Color") = **(Color**)args),
				(100663299, "SetTitle", (obj, args) => *(IntPtr*)FieldAddress(*(IntPtr*)FieldAddress(obj, "m_title"), "m_text") = *(IntPtr*)args),
				(100663300, "SetupCMItem", null),
				(100663301, ".ctor", null));
			Define("TMPro.TextMeshProUGUI", new[] { ("m_text", 8) });
			Define("UnityEngine.UI.Image", new[] { ("m_Color", 16) });
			Define("UnityEngine.Transform", new (string, int)[0]);
			Define("GameData.ExpeditionInTierData", new (string, int)[0]);
			Define("System.Exception", new[] { ("message", 8) });
		}

		private static void Define(string name, (string Name, int Size)[] fields, params (int Token, string Name, Action<IntPtr, IntPtr> Body)[] methods)
		{
			NativeClass klass = new NativeClass();
			foreach ((string Name, int Size) field in fields)
			{
				klass.Size = (klass.Size + 7) & ~7;
				IntPtr fieldInfo = Marshal.AllocHGlobal(sizeof(uint));
				*(uint*)fieldInfo = (uint)klass.Size;
				klass.Fields[field.Name] = fieldInfo;
				klass.Size += field.Size;
			}
			foreach ((int Token, string Name, Action<IntPtr, IntPtr> Body) method in methods)
			{
				klass.Methods[method.Token] = GCHandle.ToIntPtr(GCHandle.Alloc(new NativeMethod(name, method.Name, method.Body)));
			}
			Classes[name] = GCHandle.ToIntPtr(GCHandle.Alloc(klass));
		}

		internal static NativeClass Class(IntPtr klass)
		{
			return (NativeClass)GCHandle.FromIntPtr(klass).Target;
		}

		internal static NativeMethod Method(IntPtr method)
		{
			return (NativeMethod)GCHandle.FromIntPtr(method).Target;
		}

		// The address of a field of a native object, found by name on the object's own class. Like the
		// native null check, an empty object raises a NullReferenceException.
		public static IntPtr FieldAddress(IntPtr obj, string field)
		{
			if (obj == IntPtr.Zero)
			{
				throw new NullReferenceException();
			}
			return obj + (int)IL2CPP.il2cpp_field_get_offset(Class(*(IntPtr*)obj).Fields[field]);
		}

		internal static IntPtr NewException(string message)
		{
			IntPtr exception = IL2CPP.il2cpp_object_new(Classes["System.Exception"]);
			*(IntPtr*)FieldAddress(exception, "message") = IL2CPP.ManagedStringToIl2Cpp(message);
			return exception;
		}
	}
}
