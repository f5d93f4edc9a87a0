/*
 * Wraps a native IL2CPP menu icon object in a managed proxy: each instance holds a pointer to the
 * native object, and every field read, field write and method call goes through the Il2CppInterop
 * runtime. The static constructor finds the native class, runs its class initializer and caches
 * field and method handles; the language runs it before any member below uses those handles.
 * Reference-typed fields are read as raw pointers and wrapped in a new proxy on each get, and
 * writes go through the GC write barrier. Each method packs its arguments into a pointer array,
 * invokes the native method, and rethrows any native exception as a managed one.
 */
using System;
using GameData;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace CellMenu;
public class CM_RundownEditorIcon : CM_PanelHolder
{
	/// <summary>
	/// Each handle is set once by the static constructor and later used to look up that field's
	/// offset inside the native object on every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_m_data;

	private static readonly IntPtr NativeFieldInfoPtr_m_lastLocalPos;

	private static readonly IntPtr NativeFieldInfoPtr_m_title;

	private static readonly IntPtr NativeFieldInfoPtr_m_background;

	private static readonly IntPtr NativeFieldInfoPtr_m_infoPanelCanvas;

	private static readonly IntPtr NativeMethodInfoPtr_SetBackgroundColor_Public_Void_Color_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetTitle_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetupCMItem_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static CM_RundownEditorIcon()
	{
		// The class is found by assembly, namespace and class name, and the pointer is stored in
		// the generic store that the constructors and every lookup below read.
		Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr = IL2CPP.GetIl2CppClass("ExcludeInBuild-ASM.dll", "CellMenu", "CM_RundownEditorIcon");
		// Native static initialization must run before field and method handles are requested from
		// the class.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr);
		NativeFieldInfoPtr_m_data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, "m_data");
		NativeFieldInfoPtr_m_lastLocalPos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, "m_lastLocalPos");
		NativeFieldInfoPtr_m_title = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, "m_title");
		NativeFieldInfoPtr_m_background = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, "m_background");
		NativeFieldInfoPtr_m_infoPanelCanvas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, "m_infoPanelCanvas");
		// Methods are resolved by metadata token rather than by name, so each handle matches one
		// exact native method.
		NativeMethodInfoPtr_SetBackgroundColor_Public_Void_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_SetTitle_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_SetupCMItem_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr, 100663301);
	}

	/// <summary>
	/// Wraps a native object that already exists; no native constructor runs here.
	/// </summary>
	public CM_RundownEditorIcon(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe ExpeditionInTierData m_data
	{
		get
		{
			// The field address is the object's base pointer plus the field offset, and the offset
			// is fetched again on every access.
			nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_data);
			IntPtr pointer = *(IntPtr*)fieldPtr;
			// A zero pointer in the field gives null instead of a proxy wrapped around nothing.
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			return new ExpeditionInTierData(pointer);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint fieldPtr = objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_data);
			// The store goes through the GC write barrier so the native collector tracks the new
			// reference, rather than writing the pointer bytes directly.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, fieldPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Vector3 m_lastLocalPos
	{
		get
		{
			// Vector3 is a value type stored inline in the object, so it is copied straight out of
			// memory with no null check or wrapper.
			nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_lastLocalPos);
			return *(Vector3*)fieldPtr;
		}
		set
		{
			*(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_lastLocalPos)) = value;
		}
	}

	public unsafe TextMeshProUGUI m_title
	{
		get
		{
			nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_title);
			IntPtr pointer = *(IntPtr*)fieldPtr;
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			return new TextMeshProUGUI(pointer);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint fieldPtr = objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_title);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, fieldPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Image m_background
	{
		get
		{
			nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_background);
			IntPtr pointer = *(IntPtr*)fieldPtr;
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			return new Image(pointer);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint fieldPtr = objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_background);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, fieldPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Transform m_infoPanelCanvas
	{
		get
		{
			nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_infoPanelCanvas);
			IntPtr pointer = *(IntPtr*)fieldPtr;
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			return new Transform(pointer);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint fieldPtr = objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_infoPanelCanvas);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, fieldPtr, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe void SetBackgroundColor(Color color)
	{
		IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr** args = stackalloc IntPtr*[1];
		// A value type is handed on by its address, where a reference type is handed on as its object.
		*args = (IntPtr*)(&color);
		IntPtr exc = default(IntPtr);
		// exc receives the pointer to any exception the native method throws instead of letting it
		// unwind through managed code.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetBackgroundColor_Public_Void_Color_0, objectPtr, (void**)args, ref exc);
		// Converts a nonzero exc into a managed exception and throws it; with zero it does
		// nothing.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906734, XrefRangeEnd = 906737, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetTitle(string title)
	{
		IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr** args = stackalloc IntPtr*[1];
		*args = (IntPtr*)IL2CPP.ManagedStringToIl2Cpp(title);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetTitle_Public_Void_String_0, objectPtr, (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(10106)]
	[CachedScanResults(RefRangeStart = 24, RefRangeEnd = 10130, XrefRangeStart = 24, XrefRangeEnd = 10130, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void SetupCMItem()
	{
		// Called only for its null check on this proxy; the pointer it returns is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The handle names the declared method, and this lookup resolves it against the object's
		// runtime class, so an override in a native subclass is the one that runs.
		IntPtr methodPtr = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetupCMItem_Public_Virtual_Void_0);
		IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// No arguments are passed, so the argument array is null.
		IL2CPP.il2cpp_runtime_invoke(methodPtr, objectPtr, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CM_RundownEditorIcon()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CM_RundownEditorIcon>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
