// Stand-in of the Il2CppInterop library: only the members that the wrappers in src/ call. IL2CPP hands
// every call on to the stand-in native runtime in NativeRuntime.cs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppHost;

namespace Il2CppInterop.Common.Attributes
{
	public class CallerCountAttribute : Attribute
	{
		public readonly int Count;

		public CallerCountAttribute(int count)
		{
			Count = count;
		}
	}

	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart;

		public int RefRangeEnd;

		public int XrefRangeStart;

		public int XrefRangeEnd;

		public long MetadataInitTokenRva;

		public long MetadataInitFlagRva;
	}
}

namespace Il2CppInterop.Runtime
{
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}
	}

	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;
	}

	public class Il2CppException : Exception
	{
		// The message is read from the native exception object's message field.
		public Il2CppException(IntPtr exception)
			: base(Marshal.PtrToStringUni(Marshal.ReadIntPtr(NativeRuntime.FieldAddress(exception, "message"))))
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}

	public static unsafe class IL2CPP
	{
		/// <summary>
		/// Unlike the real lookup, which first finds the image named by assemblyName, this stub
		/// ignores that argument and finds the class by its full name alone.
		/// </summary>
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		{
			return NativeRuntime.Classes.GetValueOrDefault(namespaze.Length == 0 ? className : namespaze + "." + className);
		}

		/// <summary>
		/// The real call runs the class's static initialiser; this stub does nothing.
		/// </summary>
		public static void il2cpp_runtime_class_init(IntPtr klass)
		{
		}

		public static IntPtr GetIl2CppField(IntPtr klass, string fieldName)
		{
			return NativeRuntime.Class(klass).Fields.GetValueOrDefault(fieldName);
		}

		public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token)
		{
			return NativeRuntime.Class(klass).Methods.GetValueOrDefault(token);
		}

		public static uint il2cpp_field_get_offset(IntPtr field)
		{
			return *(uint*)field;
		}

		public static IntPtr il2cpp_object_new(IntPtr klass)
		{
			IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)NativeRuntime.Class(klass).Size);
			*(IntPtr*)obj = klass;
			return obj;
		}

		/// <summary>
		/// The real call returns the method's boxed result; this stub always returns IntPtr.Zero.
		/// </summary>
		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
		{
			NativeMethod nativeMethod = NativeRuntime.Method(method);
			NativeRuntime.Calls.Add(nativeMethod.Class + "::" + nativeMethod.Name);
			exc = IntPtr.Zero;
			try
			{
				nativeMethod.Body?.Invoke(obj, (IntPtr)param);
			}
			catch (Exception e)
			{
				exc = NativeRuntime.NewException(e.Message);
			}
			return IntPtr.Zero;
		}

		// Finds the method of the same name on the object's own native class, else keeps the one given.
		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
		{
			string name = NativeRuntime.Method(method).Name;
			foreach (IntPtr own in NativeRuntime.Class(*(IntPtr*)obj).Methods.Values)
			{
				if (NativeRuntime.Method(own).Name == name)
				{
					return own;
				}
			}
			return method;
		}

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
		{
			*(IntPtr*)targetAddress = value;
		}

		/// <summary>
		/// This gives a bare UTF-16 buffer, not a native string object with an object header as the
		/// real call makes.
		/// </summary>
		public static IntPtr ManagedStringToIl2Cpp(string str)
		{
			return Marshal.StringToHGlobalUni(str);
		}

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
		{
			return obj == null ? IntPtr.Zero : obj.Pointer;
		}

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			if (obj == null)
			{
				throw new NullReferenceException();
			}
			return obj.Pointer;
		}
	}
}
