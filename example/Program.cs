// The example: creates a RundownEditor and an icon as a mod would, sets the icon's title from the
// command line and its background colour, and prints what came back from the stand-in native side.
using System;
using System.Runtime.InteropServices;
using CellMenu;
using Il2CppHost;
using Il2CppInterop.Runtime;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

RundownEditor editor = new RundownEditor();
CM_RundownEditorIcon icon = new CM_RundownEditorIcon();
icon.m_title = new TextMeshProUGUI(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Unity.TextMeshPro.dll", "TMPro", "TextMeshProUGUI")));
icon.m_lastLocalPos = new Vector3 { x = 1f, y = 2f, z = 0.5f };
icon.SetTitle(args.Length > 0 ? args[0] : "Untitled");
icon.m_background = new Image(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.UI.dll", "UnityEngine.UI", "Image")));
icon.SetBackgroundColor(new Color { r = 0.2f, g = 0.4f, b = 0.8f, a = 1f });
icon.SetupCMItem();
Vector3 position = icon.m_lastLocalPos;
Console.WriteLine("Title: " + Marshal.PtrToStringUni(Marshal.ReadIntPtr(NativeRuntime.FieldAddress(icon.m_title.Pointer, "m_text"))));
Console.WriteLine($"Position: {position.x}, {position.y}, {position.z}");
Console.WriteLine("Native calls: " + string.Join(", ", NativeRuntime.Calls));
try
{
	new CM_RundownEditorIcon().SetTitle("No title field");
}
catch (Il2CppException exception)
{
	Console.WriteLine("An icon without m_title: Il2CppException: " + exception.Message);
}
