/*
 * Wraps a native Unity component class whose only exposed member is construction. The static
 * constructor resolves the class and its parameterless constructor. One constructor allocates and
 * initialises a new native object, and the other wraps an existing one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

public class RundownEditor : MonoBehaviour
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(183)]
	[CachedScanResults(RefRangeStart = 291336, RefRangeEnd = 291519, XrefRangeStart = 291336, XrefRangeEnd = 291519, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe RundownEditor()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RundownEditor>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static RundownEditor()
	{
		Il2CppClassPointerStore<RundownEditor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ExcludeInBuild-ASM.dll", "", "RundownEditor");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RundownEditor>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RundownEditor>.NativeClassPtr, 100663297);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor.
	/// </summary>
	public RundownEditor(IntPtr pointer)
		: base(pointer)
	{
	}
}
