// Stand-in for the Visual C++ mixed-mode start-up and exit code (the CRT, msvcm80): the types,
// fields and members that src/Module1.cs's module start-up uses, with the CRT's initial values and
// the least body that keeps its callers consistent. This build has no native initializers, and no
// job runs this code. AssignCopyOps and AssignMoveOps are the compiler's copy and move of the
// native structs.
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace CrtImplementationDetails
{
	[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
	internal struct LanguageSupport { }

	internal class Progress
	{
		internal enum State { Uninitialized }
	}

	internal class ThisModule { }
}

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeCell { }

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct GcHandleSlot { }

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct _EXCEPTION_POINTERS { }

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct _s__ThrowInfo { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal partial class Module1
{
	internal static uint __native_dllmain_reason = uint.MaxValue;
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	internal static __enative_startup_state __native_startup_state;
	internal static bool PerProcessInitialized;
	internal static bool NativeStartupDone;
	internal static bool NativeInitialized;
	internal static bool CrtInitialized;
	internal static int ModuleUserCount;
	internal static unsafe delegate*<void>* __onexitbegin_m;
	internal static unsafe delegate*<void>* __onexitend_m;
	internal static uint __exit_list_size_m;

	internal static bool HasPerProcessInitializers()
	{
		return false;
	}

	internal static bool HasNativeInitializers()
	{
		return false;
	}

	internal static void InitializeDefaultAppDomain()
	{
	}

	internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* support)
	{
		InitializeDefaultAppDomain();
		NativeInitialized = true;
	}

	internal static unsafe void ShutdownModule()
	{
		ShutdownNativeRuntime(null);
	}

	internal static void AppDomainAtExit()
	{
	}

	internal static bool IsExitListReady()
	{
		return true;
	}

	internal static void PrepareExitList()
	{
	}

	internal static unsafe void AllocGcHandleInSlot(GcHandleSlot* slot, object value)
	{
		*(int*)slot = (int)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(value);
	}

	internal static unsafe void _app_exit_callback()
	{
		RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
	}

	internal static unsafe void _exit_callback()
	{
		RunExitList(__onexitbegin_m, __onexitend_m);
	}

	private static unsafe void RunExitList(delegate*<void>* begin, delegate*<void>* end)
	{
		while (end > begin)
		{
			(*--end)();
		}
	}

	/// <summary>
	/// Unlike the CRT, which grows the exit table when it is full, this stub stores past its end
	/// without a check.
	/// </summary>
	internal static unsafe void _atexit_m_appdomain(delegate*<void> function)
	{
		if (__onexitbegin_app_domain == null)
		{
			_initatexit_app_domain();
		}
		*__onexitend_app_domain++ = function;
	}

	internal static unsafe void AssignCopyOps(NativeCopyOps* target, NativeCopyOps* source)
	{
		*target = *source;
	}

	internal static unsafe void AssignMoveOps(NativeMoveOps* target, NativeMoveOps* source)
	{
		*target = *source;
	}
}
