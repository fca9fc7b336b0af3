// Stand-in for the Visual C++ standard library (msvcp80.dll) and the C++ heap (msvcr80.dll):
// the std types that src/ names, without members, and the std::string members and operator
// new/delete that the program calls, written in plain C#. The text of a std::string lives in
// unmanaged memory: its pointer sits at +0 of the 28 bytes and its length at +8.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct basic_string { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct exception { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct be { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct ios_base { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct basic_ostream
	{
		[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
		internal struct sentry { }
	}

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct basic_ios { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct basic_streambuf { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct logic_error { }

	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct runtime_error { }
}

internal partial class Module1
{
	public static unsafe std.basic_string* ConstructString(std.basic_string* self)
	{
		*(System.IntPtr*)self = System.IntPtr.Zero;
		*(uint*)((byte*)self + 8) = 0;
		return self;
	}

	public static unsafe void DestroyString(std.basic_string* self)
	{
		Marshal.FreeHGlobal(*(System.IntPtr*)self);
		ConstructString(self);
	}

	public static unsafe void ResizeString(std.basic_string* self, uint size)
	{
		uint length = GetStringLength(self);
		System.IntPtr text = Marshal.AllocHGlobal((int)size + 1);
		for (uint i = 0; i <= size; i++)
		{
			((sbyte*)text)[i] = i < length && i < size ? *GetStringCharAt(self, i) : (sbyte)0;
		}
		Marshal.FreeHGlobal(*(System.IntPtr*)self);
		*(System.IntPtr*)self = text;
		*(uint*)((byte*)self + 8) = size;
	}

	public static unsafe uint GetStringLength(std.basic_string* self)
	{
		return *(uint*)((byte*)self + 8);
	}

	public static unsafe sbyte* GetStringCharAt(std.basic_string* self, uint index)
	{
		return (sbyte*)*(System.IntPtr*)self + index;
	}

	/// <summary>
	/// A failed allocation throws OutOfMemoryException here, where C++ operator new throws
	/// std::bad_alloc.
	/// </summary>
	public static unsafe void* @new(uint size)
	{
		return Marshal.AllocHGlobal((int)size).ToPointer();
	}

	public static unsafe void delete(void* memory)
	{
		Marshal.FreeHGlobal((System.IntPtr)memory);
	}
}
