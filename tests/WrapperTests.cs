// One test a job of the wrappers in src/, on the stand-in host. The tests share the stand-in's record of
// native calls, so they stay in this one class, which xunit runs in sequence.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CellMenu;
using GameData;
using Il2CppHost;
using Il2CppInterop.Runtime;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WrapperTests
{
	/// <summary>
	/// The assembly name is empty because lookup goes by namespace and class name only; the object
	/// comes back zeroed with its class pointer at offset 0.
	/// </summary>
	private static IntPtr NewNative(string namespaze, string className)
	{
		return IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("", namespaze, className));
	}

	/// <summary>
	/// Checks both constructors of a wrapper type: the parameterless one must allocate an object of
	/// T's registered native class and run exactly one native constructor of nativeClass, and the
	/// IntPtr one must only wrap the given pointer.
	/// </summary>
	private static void AssertCreatesAndWraps<T>(Func<T> create, Func<IntPtr, T> wrap, string nativeClass) where T : Il2CppObjectBase
	{
		// The call record is shared by all tests, so only entries made after this count are
		// compared.
		int calls = NativeRuntime.Calls.Count;
		T created = create();
		Assert.Equal(Il2CppClassPointerStore<T>.NativeClassPtr, Marshal.ReadIntPtr(created.Pointer));
		// Skip(calls) leaves just the calls made by create(), which must be the single ".ctor"
		// entry.
		Assert.Equal(new[] { nativeClass + "::.ctor" }, NativeRuntime.Calls.Skip(calls));
		Assert.Equal(created.Pointer, wrap(created.Pointer).Pointer);
		// Wrapping an existing pointer must add no native call, so the count is still one above
		// the start.
		Assert.Equal(calls + 1, NativeRuntime.Calls.Count);
	}

	[Fact]
	public void RundownEditorConstructorsCreateOrWrapNativeObjects()
	{
		AssertCreatesAndWraps(() => new RundownEditor(), pointer => new RundownEditor(pointer), "RundownEditor");
	}

	[Fact]
	public void IconConstructorsCreateOrWrapNativeObjects()
	{
		AssertCreatesAndWraps(() => new CM_RundownEditorIcon(), pointer => new CM_RundownEditorIcon(pointer), "CellMenu.CM_RundownEditorIcon");
	}

	private static void AssertStored(CM_RundownEditorIcon icon, string field, Il2CppObjectBase written, Il2CppObjectBase read)
	{
		// Each read builds a fresh wrapper around the stored pointer, so it is never the written
		// instance, yet its pointer matches the one in the icon's native field.
		Assert.NotSame(written, read);
		Assert.Equal(written.Pointer, read.Pointer);
		Assert.Equal(written.Pointer, Marshal.ReadIntPtr(NativeRuntime.FieldAddress(icon.Pointer, field)));
	}

	[Fact]
	public void ReferenceFieldsReadNullWhenEmptyAndNewWrappersOfWhatWasStored()
	{
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		// A new native object is zeroed memory, so every reference field holds a zero pointer,
		// which the getters turn into null.
		Assert.Null(icon.m_data);
		Assert.Null(icon.m_title);
		Assert.Null(icon.m_background);
		Assert.Null(icon.m_infoPanelCanvas);
		ExpeditionInTierData data = new ExpeditionInTierData(NewNative("GameData", "ExpeditionInTierData"));
		TextMeshProUGUI title = new TextMeshProUGUI(NewNative("TMPro", "TextMeshProUGUI"));
		Image background = new Image(NewNative("UnityEngine.UI", "Image"));
		Transform canvas = new Transform(NewNative("UnityEngine", "Transform"));
		icon.m_data = data;
		icon.m_title = title;
		icon.m_background = background;
		icon.m_infoPanelCanvas = canvas;
		AssertStored(icon, "m_data", data, icon.m_data);
		AssertStored(icon, "m_title", title, icon.m_title);
		AssertStored(icon, "m_background", background, icon.m_background);
		AssertStored(icon, "m_infoPanelCanvas", canvas, icon.m_infoPanelCanvas);
	}

	[Fact]
	public void LastLocalPositionIsStoredInlineWithoutTouchingItsNeighbours()
	{
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		ExpeditionInTierData data = new ExpeditionInTierData(NewNative("GameData", "ExpeditionInTierData"));
		TextMeshProUGUI title = new TextMeshProUGUI(NewNative("TMPro", "TextMeshProUGUI"));
		icon.m_data = data;
		icon.m_title = title;
		Vector3 position = new Vector3 { x = 1.5f, y = -2f, z = 3.25f };
		// The icon's fields are laid out from offset 16: m_data at 16, m_lastLocalPos at 24
		// through 35, then m_title aligned up to 40, so a write of the wrong width would corrupt
		// the neighbours checked below.
		icon.m_lastLocalPos = position;
		Assert.Equal(position, icon.m_lastLocalPos);
		Assert.Equal(position, Marshal.PtrToStructure<Vector3>(NativeRuntime.FieldAddress(icon.Pointer, "m_lastLocalPos")));
		Assert.Equal(data.Pointer, icon.m_data.Pointer);
		Assert.Equal(title.Pointer, icon.m_title.Pointer);
	}

	[Fact]
	public void SetTitleReachesTheNativeText()
	{
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		icon.m_title = new TextMeshProUGUI(NewNative("TMPro", "TextMeshProUGUI"));
		icon.SetTitle("Tier B");
		// Calls[^1] is the newest entry, showing the setter went through the native method.
		Assert.Equal("CellMenu.CM_RundownEditorIcon::SetTitle", NativeRuntime.Calls[^1]);
		// The native body stores the passed string pointer in the text object's m_text field.
		Assert.Equal("Tier B", Marshal.PtrToStringUni(Marshal.ReadIntPtr(NativeRuntime.FieldAddress(icon.m_title.Pointer, "m_text"))));
	}

	[Fact]
	public void SetBackgroundColorReachesTheNativeImage()
	{
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		icon.m_background = new Image(NewNative("UnityEngine.UI", "Image"));
		Color color = new Color { r = 0.1f, g = 0.2f, b = 0.3f, a = 0.4f };
		icon.SetBackgroundColor(color);
		Assert.Equal(color, Marshal.PtrToStructure<Color>(NativeRuntime.FieldAddress(icon.m_background.Pointer, "m_Color")));
	}

	[Fact]
	public void SetupCMItemRunsTheNativeMethodOfTheObjectsClass()
	{
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		// The method is looked up on the object's own native class, so the recorded entry names
		// the icon's class.
		icon.SetupCMItem();
		Assert.Equal("CellMenu.CM_RundownEditorIcon::SetupCMItem", NativeRuntime.Calls[^1]);
	}

	[Fact]
	public void NativeExceptionComesBackAsIl2CppException()
	{
		// m_title is left empty, so the native body reaches a zero pointer and FieldAddress throws
		// NullReferenceException; the invoke turns that into a native exception whose message
		// field becomes the Il2CppException message.
		CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
		Il2CppException exception = Assert.Throws<Il2CppException>(() => icon.SetTitle("Tier B"));
		Assert.Equal(new NullReferenceException().Message, exception.Message);
	}
}
