internal partial class Module1 {
    /// <summary>
    /// SetLastError = true makes the marshaller save the thread's Win32 error code after each call,
    /// so Marshal.GetLastWin32Error can read it. SuppressUnmanagedCodeSecurity skips the runtime's
    /// security stack walk on every call. InitializeNativeModule calls this overload from its catch
    /// blocks, passing the text read back from the handle cell and the caught exception as the
    /// inner one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string message, System.Exception innerException);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string message);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ValidateLanguageSupport();
    
    /// <summary>
    /// CompleteFailedStartup calls this when cleanup after a failed start throws again. The first
    /// argument is the exception that stopped startup. The second is the one raised during cleanup,
    /// or null when the thrown object did not arrive as a System.Exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException);
    
    /// <summary>
    /// RegisterUnloadHandlers passes OnAppDomainExit through this import, so that method becomes
    /// the handler run when the module is unloaded.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void RegisterModuleUninitializer(System.EventHandler handler);
    
    /// <summary>
    /// ShutdownNativeRuntime calls this only while CrtInitialized is true and clears that flag
    /// right after. A second shutdown therefore does not call it again unless startup sets the flag
    /// once more.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void _cexit();
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void terminate();
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);
    
    /// <summary>
    /// ThisCall imports receive the native object in self as the hidden this argument, with the
    /// remaining parameters following in declaration order. The calling convention must match the
    /// export exactly, or arguments are read from the wrong place.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* ConstructString(std.basic_string* self, std.basic_string* other);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringChars(std.basic_string* self);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeCopyOps* ConstructCopyOps(NativeCopyOps* self, NativeCopyOps* other);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeMoveOps* ConstructMoveOps(NativeMoveOps* self, NativeMoveOps* other);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeArray(void* memory);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.exception* ConstructException(std.exception* self, std.exception* other);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyException(std.exception* self);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetExceptionMessage(std.exception* self);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.be* ConstructNativeObject(std.be* self, std.be* other);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* ConstructString(std.basic_string* self, sbyte* text);
    
    /// <summary>
    /// Unlike the Cdecl imports around it, this one is declared StdCall, so the callee rather than
    /// the caller removes the arguments from the stack.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);
    
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern unsafe void* AllocateArray(uint size);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* AssignString(std.basic_string* self, std.basic_string* other);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetTextLength(sbyte* text);
    
    /// <summary>
    /// MarshalAs U1 on the return value reads the native result as a single byte and converts it to
    /// bool, so a nonzero byte means true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe bool CompareValues(int* left, int* right);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern int GetNativeStatus();
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe bool IsStreamGood(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetStreamState(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int StreamFlags(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int StreamFlags(std.ios_base* stream, int value);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_ostream* ApplyStreamManipulator(std.basic_ostream* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* AssignString(std.basic_string* self, sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void ResetString(std.basic_string* self);
    
    /// <summary>
    /// The reraise flag is marshalled as one byte, matching the U1 return marshalling used for the
    /// boolean imports in this group.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetStreamState(std.basic_ios* stream, int state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool reraise);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_streambuf* GetStreamBuffer(std.basic_ios* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_ostream* WriteDouble(std.basic_ostream* stream, double value);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_ostream* FlushStream(std.basic_ostream* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int PutBufferChar(std.basic_streambuf* buffer, sbyte character);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void LockBuffer(std.basic_streambuf* buffer);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte GetFillChar(std.basic_ios* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void UnlockBuffer(std.basic_streambuf* buffer);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_ostream* GetTiedStream(std.basic_ios* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void FinishStreamOutput(std.basic_ostream* stream);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int PutBufferChars(std.basic_streambuf* buffer, sbyte* text, int count);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern bool IsUncaughtException();
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* ConcatStrings(std.basic_string* result, std.basic_string* left, sbyte* right);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* ConcatStrings(std.basic_string* result, std.basic_string* left, std.basic_string* right);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* AppendString(std.basic_string* self, std.basic_string* other);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* AppendString(std.basic_string* self, sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern double fabs(double value);
    
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.basic_string* ConcatStrings(std.basic_string* result, sbyte* left, std.basic_string* right);

    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("msvcr80.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void _amsg_exit(int code);

    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();
    
    [System.Runtime.InteropServices.DllImport("kernel32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint milliseconds);
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitGuard;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State DllMainProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ShutdownRequested;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State VcclritProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitHookState;
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        // uint.MaxValue marks the DllMain reason as not recorded; any other value counts as set.
        return __native_dllmain_reason != uint.MaxValue;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessAttach()
    {
        // The process-attach check compares the recorded reason with 1, and the detach check
        // compares it with 0. The unset marker uint.MaxValue matches neither, so both checks
        // return false before a reason is stored.
        return __native_dllmain_reason == 1;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanRunNativeInit()
    {
        // && binds tighter than ||, so this is true when the DllMain reason is unset, or the
        // vcclrit reason is set, or the DllMain reason is neither 0 nor 1. Example: reason 1 with
        // vcclrit unset gives false, and reason 2 gives true.
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
    }

    internal static unsafe int KeepCookieAlive(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupPending()
    {
        // && binds before ||. The result is true when per-process initializers exist but have not
        // run, or when native initializers exist, NativeStartupDone is false and the startup state
        // is still __uninitialized.
        return HasPerProcessInitializers() && !PerProcessInitialized || HasNativeInitializers() && !NativeStartupDone && __native_startup_state == __enative_startup_state.__uninitialized;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeInitialized()
    {
        return NativeInitialized;
    }
    
    internal static void ResetExitHookState()
    {
        ExitHookState = 0;
    }
    
    internal static void ResetExitGuard()
    {
        ExitGuard = 0;
    }
    
    internal static void ResetShutdownRequested()
    {
        ShutdownRequested = false;
    }
    
    internal static void ResetStartupProgress()
    {
        StartupProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    internal static void ResetVcclritProgress()
    {
        VcclritProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State StartupProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ExitProgress;
    
    internal static void ResetExitProgress()
    {
        ExitProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    internal static void ResetDllMainProgress()
    {
        DllMainProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static unsafe void ReportDefaultDomainInitFailure(CrtImplementationDetails.LanguageSupport* support)
    {
        // The message is stored in the support cell before the step runs. If
        // InitializeDefaultAppDomain throws, GetNativeMessage on the same cell returns text naming
        // this step. InitializeNativeModule relies on the same pattern in its catch blocks.
        SetNativeMessage((NativeCell*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandlers(CrtImplementationDetails.LanguageSupport* support)
    {
        SetNativeMessage((NativeCell*)support, "The C++ module failed to load during registration for the unload events.\n");
        // As with the default-domain step, the message is set first, so a failure while
        // registering OnAppDomainExit is reported with this text.
        RegisterModuleUninitializer(new System.EventHandler(OnAppDomainExit));
    }
    
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }
    
    internal static unsafe int ShutdownNativeRuntime(void* cookie)
    {
        // The exit callback runs before any flag is cleared. _cexit runs only when CrtInitialized
        // is set. A second call therefore reruns the callback and clears the flags again but skips
        // _cexit and the startup-state reset.
        _exit_callback();
        PerProcessInitialized = false;
        if (CrtInitialized)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            CrtInitialized = false;
        }
        NativeStartupDone = false;
        // The return value is 0 on every path; the cookie argument is not read.
        return 0;
    }
    
    /// <summary>
    /// PrePrepareMethod asks the runtime to prepare this method ahead of time. The reliability
    /// contract declares that it will not corrupt state, which lets it run inside constrained
    /// execution regions during unload.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnAppDomainExit(object source, System.EventArgs arguments)
    {
        // Short-circuit order matters. When ExitHookState is zero, the Exchange is never evaluated
        // and ExitGuard stays 0, so a later armed call can still run. When the hook is armed, only
        // the first thread to swap the guard from 0 gets through.
        if (ExitHookState != 0 && System.Threading.Interlocked.Exchange(ref ExitGuard, 1) == 0)
        {
            // The shared user count drops once per pass. Only the caller that brings it to zero
            // calls ShutdownModule, and only after the app-exit callback has run. With a count of
            // 2, this call leaves 1 and skips the shutdown.
            bool isLastUser = System.Threading.Interlocked.Decrement(ref ModuleUserCount) == 0;
            _app_exit_callback();
            if (isLastUser)
            {
                ShutdownModule();
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CompleteFailedStartup(CrtImplementationDetails.LanguageSupport* support, System.Exception innerException)
    {
        try
        {
            // Undoes the increment that InitializeNativeModule made. It uses the same decrement,
            // callback and last-user shutdown as OnAppDomainExit, but does not check ExitHookState
            // or ExitGuard.
            bool isLastUser = System.Threading.Interlocked.Decrement(ref ModuleUserCount) == 0;
            RunAppExitCallback();
            if (isLastUser)
            {
                ShutdownModule();
            }
        }
        catch (System.Exception exception)
        {
            // A failure during cleanup is reported together with the original startup exception,
            // so neither one is lost.
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch
        {
            // The untyped catch receives thrown objects that do not arrive as System.Exception. No
            // nested exception object is available there, so null is passed.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeNativeModule(CrtImplementationDetails.LanguageSupport* support)
    {
        // Records whether ModuleUserCount was raised. A failure before the increment must not
        // trigger CompleteFailedStartup, which would decrement a count this call never raised.
        bool counted = false;
        // Calling PrepareConstrainedRegions right before a try marks it as a constrained execution
        // region. The runtime then prepares its catch and finally code in advance.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetNativeMessage((NativeCell*)support, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The try is empty and the work sits in finally because a finally block is not
            // interrupted by a thread abort. The increment and the assignment to counted therefore
            // happen together or not at all.
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref ModuleUserCount);
                counted = true;
            }
            // Runs the actual language-support startup. Any failure from here on reaches the catch
            // blocks below with counted already true.
            InitializeLanguageSupport(support);
        }
        catch (System.Exception exception)
        {
            // Cleanup runs before the load exception is raised, and it receives the same caught
            // exception that becomes the inner exception below.
            if (counted)
            {
                CompleteFailedStartup(support, exception);
            }
            // The message is whatever text was last stored in the cell: "The C++ module failed to
            // load.\n" from the start of this method, unless a later step replaced it with its own
            // text.
            ThrowModuleLoadException(GetNativeMessage((NativeCell*)support), exception);
        }
        catch
        {
            if (counted)
            {
                CompleteFailedStartup(support, null);
            }
            ThrowModuleLoadException(GetNativeMessage((NativeCell*)support), null);
        }
    }

    /// <summary>
    /// Must run before any SetNativeMessage or GetNativeMessage on the same support cell, because
    /// those rebuild the GCHandle from the value stored here. It returns the same pointer so the
    /// call can be chained.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* AllocateNativeHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        AllocGcHandleAt((NativeCell*)support);
        return support;
    }
    
    internal static unsafe void ReleaseNativeHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        // Pairs with AllocateNativeHandle. Afterwards the cell holds zero and must not be passed
        // to SetNativeMessage or GetNativeMessage again until a new handle is allocated.
        FreeGcHandleAt((NativeCell*)support);
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeCell* AllocGcHandleAt(NativeCell* cell)
    {
        // GCHandle.Alloc(null) creates a normal handle with no target yet. Its value is written as
        // an int into the cell's first four bytes, which is the only state the message helpers
        // share.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)cell = (int)handle.ToPointer();
        return cell;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandleAt(NativeCell* cell)
    {
        // Rebuilds the handle from the cell's first four bytes, frees it, then zeroes the cell so
        // the freed value is not read again.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)cell);
        handle.Free();
        *(int*)cell = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeCell* SetNativeMessage(NativeCell* cell, string message)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)cell);
        // Replacing the target drops the handle's reference to the previous message. Only the
        // latest text stays reachable through the cell.
        handle.Target = message;
        return cell;
    }
    
    internal static unsafe string GetNativeMessage(NativeCell* cell)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)cell);
        // Returns null when no message was set since allocation. The only setter here stores
        // strings, so the cast to string holds.
        return (string)handle.Target;
    }

    internal static unsafe void RegisterAppDomainAtExit()
    {
        // Passes the address of AppDomainAtExit to _atexit_m_appdomain, which registers it as an
        // exit callback for this domain.
        _atexit_m_appdomain(&AppDomainAtExit);
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureExitListReady()
    {
        // The list is checked again after PrepareExitList, so the result reports whether the list
        // is now ready, not merely that preparation was attempted.
        if (!IsExitListReady())
        {
            PrepareExitList();
        }
        return IsExitListReady();
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (EnsureExitListReady())
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException instead of returning zero. The 128
            // bytes are recorded as room for 32 entries, which is 4 bytes each. Setting the end
            // pointer equal to the begin pointer marks the list as empty.
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)memory.ToPointer();
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32;
            // This returns 1 only when the exit list was ready and the table was allocated.
            // _initatexit_app_domain below returns 1 either way and leaves its pointers untouched
            // when the list is not ready.
            result = 1;
        }
        return result;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureExitListReady())
        {
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)memory.ToPointer();
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void StoreGcHandle(GcHandleSlot* slot, object value)
    {
        *(int*)slot = 0;
        AllocGcHandleInSlot(slot, value);
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType LoadGcHandle(GcHandleSlot* slot)
    {
        // Zero means the slot is empty and yields null. Any other value is turned back into a
        // GCHandle, which is a struct and is therefore returned boxed as a ValueType.
        uint handleValue = (uint)(*(int*)slot);
        if (handleValue != 0)
        {
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(handleValue));
        }
        return null;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // The ThisModule type serves only as an anchor for finding the module that contains this
        // code, whose handle is used for token resolution.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is reinterpreted as a metadata method token of this module.
        // ResolveMethodHandle throws for a token that does not name a method here, and
        // GetFunctionPointer then yields that method's native entry point.
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* error)
    {
        // Both error types keep their message string 12 bytes into the object, so this and
        // GetRuntimeErrorMessage read from the same offset.
        return GetStringChars((std.basic_string*)((byte*)error + 12));
    }
    
    internal static unsafe sbyte* GetRuntimeErrorMessage(std.runtime_error* error)
    {
        return GetStringChars((std.basic_string*)((byte*)error + 12));
    }

    [System.STAThread]
    internal static void Main()
    {
        // STAThread puts the main thread in a single-threaded apartment, which Windows Forms
        // needs. The value WinMain returns is discarded here.
        WinMain();
    }

    internal static int WinMain()
    {
        // Application.Run shows the Prozor form and blocks, pumping messages until the form
        // closes. WinMain returns 1 however the form was closed.
        System.Windows.Forms.Application.Run(new Prozor());
        return 1;
    }
    
    internal static double pow(double _X, int _Y)
    {
        // Forwards to IntegerPower, so negative and zero exponents behave as described there.
        return IntegerPower(_X, _Y);
    }
    
    internal static unsafe void SetUnsignedLength(NeoznaceniBroj* number, int value)
    {
        // The digit array at offset 4 is resized first, keeping the low-order digits, and the
        // length field at offset 12 is updated to match. The two must agree, because
        // GetUnsignedBits and SetUnsignedBits loop over the length field while indexing the array.
        ResizeDigits((DigitArray*)((byte*)number + 4), value);
        *(int*)((byte*)number + 12) = value;
    }
    
    internal static unsafe int GetUnsignedLength(NeoznaceniBroj* number)
    {
        return *(int*)((byte*)number + 12);
    }
    
    /// <summary>
    /// Computes x to the power y by binary exponentiation, at most about 32 multiplications for any
    /// int exponent. Example, x = 3 and y = 5 (binary 101): bit 1 gives product 3 and x becomes 9.
    /// Bit 0 skips, and x becomes 81. The last bit gives product 243, and the loop stops. A zero
    /// exponent returns 1.
    /// </summary>
    internal static double IntegerPower(double _X, int _Y)
    {
        uint exponent;
        if (_Y >= 0)
        {
            exponent = (uint)_Y;
        }
        else
        {
            // In an unchecked context, negating int.MinValue gives int.MinValue again. Cast to
            // uint, that is 2147483648, which is still the correct magnitude.
            exponent = (uint)(-_Y);
        }
        double product = 1;
        while (true)
        {
            if ((exponent & 1) != 0)
            {
                product = product * _X;
            }
            exponent = exponent >> 1;
            if (exponent == 0)
            {
                // The loop stops before squaring once no bits remain, so no unused square is
                // computed after the last factor.
                break;
            }
            _X = _X * _X;
        }
        double result;
        if (_Y < 0)
        {
            // A negative exponent returns the reciprocal, e.g. 2 to the power -3 gives 1/8 =
            // 0.125. A zero product gives positive infinity, since double division by zero does
            // not throw.
            result = 1 / product;
        }
        else
        {
            result = product;
        }
        return result;
    }
    
    internal static unsafe int GetDigitCount(DigitArray* digits)
    {
        // A DigitArray header holds the GCHandle value in its first four bytes and the element
        // count in the next four.
        return *(int*)((byte*)digits + 4);
    }
    
    internal static unsafe void ClearDigits(DigitArray* digits)
    {
        *(int*)((byte*)digits + 4) = 0;
        System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)digits)).Free();
    }
    
    internal static unsafe bool* GetDigitPointer(DigitArray* digits, int index)
    {
        // The index is not bounds-checked, so callers must keep it below GetDigitCount.
        // AddrOfPinnedObject requires a pinned handle, which ResizeDigits always creates. Each
        // digit occupies one byte, read and written as a bool.
        return (bool*)((byte*)System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)digits)).AddrOfPinnedObject().ToPointer() + index);
    }
    
    internal static unsafe void FreeDigits(DigitArray* digits)
    {
        System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)digits)).Free();
    }
    
    internal static unsafe SignedNumber* AssignSigned(SignedNumber* target, SignedNumber* source)
    {
        // Makes a deep copy. The steps string is assigned, the magnitude digits are copied into a
        // freshly pinned array, the length is copied, and the one-element sign array at offset 44
        // is copied too. The target must already be constructed, because ResizeDigits frees any
        // nonzero handle it finds there.
        AssignString((std.basic_string*)target, (std.basic_string*)source);
        NeoznaceniBroj* targetMagnitude = (NeoznaceniBroj*)((byte*)target + 28);
        NeoznaceniBroj* sourceMagnitude = (NeoznaceniBroj*)((byte*)source + 28);
        CopyDigits((DigitArray*)((byte*)targetMagnitude + 4), (DigitArray*)((byte*)sourceMagnitude + 4));
        *(int*)((byte*)targetMagnitude + 12) = *(int*)((byte*)sourceMagnitude + 12);
        CopyDigits((DigitArray*)((byte*)target + 44), (DigitArray*)((byte*)source + 44));
        return target;
    }
    
    internal static unsafe PotpuniKomplement* AssignComplement(PotpuniKomplement* target, PotpuniKomplement* source)
    {
        // Same as AssignSigned minus the sign array, since this number type keeps all of its bits,
        // sign included, in the magnitude digits.
        AssignString((std.basic_string*)target, (std.basic_string*)source);
        NeoznaceniBroj* targetMagnitude = (NeoznaceniBroj*)((byte*)target + 28);
        NeoznaceniBroj* sourceMagnitude = (NeoznaceniBroj*)((byte*)source + 28);
        CopyDigits((DigitArray*)((byte*)targetMagnitude + 4), (DigitArray*)((byte*)sourceMagnitude + 4));
        *(int*)((byte*)targetMagnitude + 12) = *(int*)((byte*)sourceMagnitude + 12);
        return target;
    }
    
    internal static unsafe NeoznaceniBroj* AssignUnsigned(NeoznaceniBroj* target, NeoznaceniBroj* source)
    {
        CopyDigits((DigitArray*)((byte*)target + 4), (DigitArray*)((byte*)source + 4));
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        return target;
    }
    
    internal static unsafe int GetComplementLength(PotpuniKomplement* number)
    {
        return *(int*)((byte*)number + 40);
    }
    
    internal static unsafe void SetComplementLength(PotpuniKomplement* number, int length)
    {
        // The bit width lives at offset 40, the length field of the NeoznaceniBroj at offset 28.
        // Nothing happens when the width is unchanged.
        int currentLength = *(int*)((byte*)number + 40);
        if (length != currentLength)
        {
            if (length < currentLength)
            {
                // Shrinking keeps only the low bits, with no sign handling. An 8-bit 11111101 (-3)
                // becomes 1101, still -3, but 01111111 (127) becomes 1111, read back as -1.
                NeoznaceniBroj* magnitude = (NeoznaceniBroj*)((byte*)number + 28);
                ResizeDigits((DigitArray*)((byte*)magnitude + 4), length);
                *(int*)((byte*)magnitude + 12) = length;
            }
            else
            {
                // Growing reads the signed value before resizing. The resize pads the new high
                // digits with zeros, which would turn a negative number positive.
                int value = (int)GetComplementValue(number);
                NeoznaceniBroj* magnitude = (NeoznaceniBroj*)((byte*)number + 28);
                ResizeDigits((DigitArray*)((byte*)magnitude + 4), length);
                *(int*)((byte*)magnitude + 12) = length;
                // After clearing, SetComplementValue writes every digit from the saved int, and
                // that int is sign-extended. A 4-bit 1101 (-3) widened to 8 bits becomes 11111101,
                // still -3.
                SetUnsignedBits((NeoznaceniBroj*)((byte*)number + 28), 0);
                SetComplementValue(number, value);
            }
        }
    }
    
    internal static unsafe double GetComplementMaxValue(PotpuniKomplement* number)
    {
        // For an n-bit two's complement number the range is -2^(n-1) to 2^(n-1)-1. With n = 8 that
        // is -128 to 127, returned as doubles.
        return IntegerPower(2, *(int*)((byte*)number + 40) - 1) - 1;
    }
    
    internal static unsafe double GetComplementMinValue(PotpuniKomplement* number)
    {
        return -IntegerPower(2, *(int*)((byte*)number + 40) - 1);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSentryOk(std.basic_ostream.sentry* sentry)
    {
        return *(byte*)((byte*)sentry + 4) != 0;
    }

    internal static unsafe void* DeleteSigned(SignedNumber* number, uint flags)
    {
        // Bit 0 of flags asks for the memory to be freed as well. Without it, only the members are
        // released and the pointer is returned for the caller to dispose of.
        DestroySigned(number);
        if ((flags & 1) != 0)
        {
            delete(number);
        }
        return number;
    }
    
    internal static double abs(double _X)
    {
        return System.Math.Abs(_X);
    }
    
    internal static unsafe int GetSignedBitCount(SignedNumber* number)
    {
        // The stored width counts only magnitude digits. The +1 adds the sign digit kept
        // separately at offset 44, so CreateSigned(8) reports 8 again.
        return *(int*)((byte*)number + 40) + 1;
    }
    
    internal static unsafe double GetSignedMaxValue(SignedNumber* number)
    {
        // Sign-magnitude range is symmetric. With 7 magnitude bits the maximum is 127 and
        // GetSignedMinValue gives -127.
        return IntegerPower(2, *(int*)((byte*)number + 40)) - 1;
    }
    
    internal static unsafe double GetSignedMinValue(SignedNumber* number)
    {
        return 1 - IntegerPower(2, *(int*)((byte*)number + 40));
    }

    internal static unsafe void ResizeDigits(DigitArray* digits, int count)
    {
        // Example: digits 1011 (indices 0 to 3) resized to 2 keep indices 0 and 1. Resized to 6,
        // they gain two zero digits at indices 4 and 5. A count of 0 leaves an empty pinned array.
        byte[] storage = new byte[count];
        int oldCount = GetDigitCount(digits);
        for (int i = 0; i < count && i < oldCount; i++)
        {
            storage[i] = *(byte*)GetDigitPointer(digits, i);
        }
        // A zero handle means no storage yet. That is why CreateSigned and CreateComplement zero
        // the whole header before their first resize: a leftover nonzero value would be freed as
        // if it were a live handle.
        if (*(int*)digits != 0)
        {
            FreeDigits(digits);
        }
        // The new array is pinned so the address GetDigitPointer computes stays fixed. The handle
        // and count are written together, so the header always describes the current array.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(storage, System.Runtime.InteropServices.GCHandleType.Pinned);
        *(int*)digits = (int)handle;
        *(int*)((byte*)digits + 4) = count;
    }

    internal static unsafe void CopyDigits(DigitArray* target, DigitArray* source)
    {
        // The target is resized to the source's count, which reallocates even when the sizes
        // already match, and then filled digit by digit. The target ends up with its own storage,
        // independent of the source.
        ResizeDigits(target, GetDigitCount(source));
        for (int i = 0; i < GetDigitCount(source); i++)
        {
            *GetDigitPointer(target, i) = *GetDigitPointer(source, i);
        }
    }

    internal static unsafe void SetUnsignedBits(NeoznaceniBroj* number, long value)
    {
        // Digit i receives bit min(i, 63) of value, with index 0 the least significant bit.
        // Positions past 63 repeat the sign bit, and bits beyond the length are dropped. With
        // length 4, value 6 gives digits 0,1,1,0, and -3 gives 1,0,1,1 (binary 1101).
        for (int i = 0; i < GetUnsignedLength(number); i++)
        {
            *GetDigitPointer((DigitArray*)((byte*)number + 4), i) = ((value >> System.Math.Min(i, 63)) & 1) != 0;
        }
    }

    internal static unsafe long GetUnsignedBits(NeoznaceniBroj* number)
    {
        long value = 0;
        // Rebuilds the number from the highest index down, with no sign handling. Digits 1101 give
        // 13. With more than 64 digits, the earliest high digits are shifted out.
        for (int i = GetUnsignedLength(number) - 1; i >= 0; i--)
        {
            value = (value << 1) | (*GetDigitPointer((DigitArray*)((byte*)number + 4), i) ? 1L : 0L);
        }
        return value;
    }

    internal static unsafe string GetDigitString(DigitArray* digits)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        // Writes the highest index first, so the text reads most significant bit first: digits
        // 1,0,1,1 at indices 0 to 3 print as "1101". An empty array gives "".
        for (int i = GetDigitCount(digits) - 1; i >= 0; i--)
        {
            text.Append(*GetDigitPointer(digits, i) ? '1' : '0');
        }
        return text.ToString();
    }

    internal static unsafe double GetComplementValue(PotpuniKomplement* number)
    {
        // Sign-extends the raw bits. Shifting left parks the top digit in bit 63, and the
        // arithmetic right shift copies it back down. With n = 4, 1101 (13) becomes -3, while 0101
        // stays 5.
        int unused = 64 - GetComplementLength(number);
        return (GetUnsignedBits((NeoznaceniBroj*)((byte*)number + 28)) << unused) >> unused;
    }

    internal static unsafe void SetComplementValue(PotpuniKomplement* number, int value)
    {
        // The int is widened to long with sign extension, so a negative value sets every digit
        // above its magnitude to 1. This two's complement fill is what SetComplementLength relies
        // on when widening.
        SetUnsignedBits((NeoznaceniBroj*)((byte*)number + 28), value);
    }

    internal static unsafe void DestroySigned(SignedNumber* number)
    {
        // Releases the steps string and both pinned arrays: the magnitude digits at offset 32 and
        // the sign digit at offset 44. Freeing the object's own memory is left to DeleteSigned.
        DestroyString((std.basic_string*)number);
        FreeDigits((DigitArray*)((byte*)number + 32));
        FreeDigits((DigitArray*)((byte*)number + 44));
    }

    internal static unsafe SignedNumber* CreateSigned(int bits)
    {
        // Layout: the steps string starts at offset 0 and the NeoznaceniBroj sits at offset 28.
        // Its digit header is at offset 32 (handle and count) and its length is at offset 40. The
        // one-digit sign array starts at offset 44.
        SignedNumber* number = (SignedNumber*)@new((uint)sizeof(SignedNumber));
        ConstructString((std.basic_string*)number);
        *(long*)((byte*)number + 32) = 0;
        *(long*)((byte*)number + 44) = 0;
        // One of the requested bits goes to the sign digit, so CreateSigned(8) holds 7 magnitude
        // digits. The caller owns the result and releases it with DeleteSigned, passing flag 1.
        SetUnsignedLength((NeoznaceniBroj*)((byte*)number + 28), bits - 1);
        ResizeDigits((DigitArray*)((byte*)number + 44), 1);
        return number;
    }

    internal static unsafe PotpuniKomplement* CreateComplement(int bits)
    {
        // Uses the same layout as CreateSigned without the sign array. All requested bits go into
        // the magnitude digits, and the top digit acts as the sign bit.
        PotpuniKomplement* number = (PotpuniKomplement*)@new((uint)sizeof(PotpuniKomplement));
        ConstructString((std.basic_string*)number);
        *(long*)((byte*)number + 32) = 0;
        SetUnsignedLength((NeoznaceniBroj*)((byte*)number + 28), bits);
        return number;
    }

    internal static unsafe void* DeleteComplement(PotpuniKomplement* number, uint flags)
    {
        DestroyString((std.basic_string*)number);
        FreeDigits((DigitArray*)((byte*)number + 32));
        if ((flags & 1) != 0)
        {
            delete(number);
        }
        return number;
    }

    internal static unsafe void SetSignedValue(SignedNumber* number, long value)
    {
        // Math.Abs throws OverflowException for long.MinValue. Magnitude bits beyond the width are
        // dropped: with 3 magnitude digits, -9 stores 001 with the sign set and reads back as -1.
        // Zero is always stored with a clear sign digit.
        SetUnsignedBits((NeoznaceniBroj*)((byte*)number + 28), System.Math.Abs(value));
        *GetDigitPointer((DigitArray*)((byte*)number + 44), 0) = value < 0;
    }

    internal static unsafe long GetSignedValue(SignedNumber* number)
    {
        long magnitude = GetUnsignedBits((NeoznaceniBroj*)((byte*)number + 28));
        // The sign digit alone decides the sign. Magnitude 101 with the sign set reads back as -5.
        return *GetDigitPointer((DigitArray*)((byte*)number + 44), 0) ? -magnitude : magnitude;
    }

    internal static string Bits(long value, int width)
    {
        // Convert.ToString gives all 64 two's complement digits for a negative value and no
        // leading zeros for a positive one. The padding fills a positive value out to 64 digits,
        // and the last width digits are kept. Bits(5, 4) is "0101" and Bits(-3, 4) is "1101". A
        // width above 64 makes Substring throw.
        return System.Convert.ToString(value, 2).PadLeft(64, value < 0 ? '1' : '0').Substring(64 - width);
    }

    internal static unsafe void WriteSteps(std.basic_string* steps, string text)
    {
        // The string is resized to the text length, replacing any earlier steps. Each char is
        // truncated to its low 8 bits, so ASCII text such as the step labels is stored unchanged.
        ResizeString(steps, (uint)text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            *GetStringCharAt(steps, (uint)i) = (sbyte)text[i];
        }
    }

    internal static unsafe void MultiplySigned(SignedNumber* result, SignedNumber* a, SignedNumber* b)
    {
        // Shift-and-add multiplication on magnitudes, using a's width n for both operands, so |b|
        // is expected to fit in n bits. Trace with n = 3, M = 3, P = 2 (010). Step 1 only shifts,
        // giving P 001. Step 2 adds to get A 011, then shifts to A 001, P 100. Step 3 shifts to A
        // 000, P 110, giving product 6.
        int n = *(int*)((byte*)a + 40);
        long m = System.Math.Abs(GetSignedValue(a));
        long p = System.Math.Abs(GetSignedValue(b));
        long accumulator = 0;
        long carry = 0;
        System.Text.StringBuilder steps = new System.Text.StringBuilder();
        // The local function captures the variables, so each row shows their current values: M,
        // carry C, A and P, followed by the label passed in.
        void Row(string comment) => steps.Append(Bits(m, n) + " " + carry + " " + Bits(accumulator, n) + " " + Bits(p, n) + " " + comment + "\n");
        Row("Pocetak: M = |A|, P = |B|, C = 0, A = 0");
        for (int i = 0; i < n; i++)
        {
            if ((p & 1) != 0)
            {
                accumulator += m;
                // The sum of two n-bit values is below 2^(n+1), so the carry is 0 or 1. Masking
                // keeps A at n bits, and the carry rejoins A in the shift.
                carry = accumulator >> n;
                accumulator &= (1L << n) - 1;
                Row("P0 = 1: C,A = A + M");
            }
            // Shifts the C, A, P chain right as one 2n+1-bit register. A's low bit moves into P's
            // top bit, and the carry becomes A's top bit. After n steps, A:P holds the full
            // product.
            p = (p >> 1) | ((accumulator & 1) << (n - 1));
            accumulator = (accumulator >> 1) | (carry << (n - 1));
            carry = 0;
            Row("Pomeranje C,A,P udesno");
        }
        // The result gets 2n magnitude digits so the whole product fits: with n = 3, the largest
        // product 7 × 7 = 49 needs 6 bits.
        SetUnsignedLength((NeoznaceniBroj*)((byte*)result + 28), 2 * n);
        long product = (accumulator << n) | p;
        // The product is negative exactly when the operand signs differ. Both values are reread
        // from the operands, since m and p were consumed by the loop.
        SetSignedValue(result, (GetSignedValue(a) < 0) != (GetSignedValue(b) < 0) ? -product : product);
        // The recorded rows become the result's steps string, replacing what it held before.
        WriteSteps((std.basic_string*)result, steps.ToString());
    }

    internal static unsafe void DivideSigned(SignedNumber* result, SignedNumber* a, SignedNumber* b, bool modulo)
    {
        // Restoring division on magnitudes. Trace 7 ÷ 2 with n = 3: step 1 shifts to get A 1;
        // subtracting gives -1, so it restores. Step 2 gets A 3; subtracting leaves 1, so P gets
        // bit 1. Step 3 gets A 3 again; subtracting leaves 1, giving quotient 011 = 3 and
        // remainder 1.
        int n = *(int*)((byte*)a + 40);
        long m = System.Math.Abs(GetSignedValue(b));
        long p = System.Math.Abs(GetSignedValue(a));
        long accumulator = 0;
        System.Text.StringBuilder steps = new System.Text.StringBuilder();
        // A is printed with n+1 digits because after a shift it can reach 2M-1, one bit wider than
        // M's n magnitude digits.
        void Row(string comment) => steps.Append(Bits(m, n + 1) + " " + Bits(accumulator, n + 1) + " " + Bits(p, n) + " " + comment + "\n");
        Row("Pocetak: M = |B|, A = 0, P = |A|");
        for (int i = 0; i < n; i++)
        {
            accumulator = (accumulator << 1) | (p >> (n - 1));
            p = (p << 1) & ((1L << n) - 1);
            Row("Pomeranje A,P ulevo");
            // Subtracting first and undoing on a negative result is what makes this restoring
            // division. With a zero divisor every subtraction succeeds, so all n quotient bits are
            // set and nothing throws.
            accumulator -= m;
            Row("A = A - M");
            if (accumulator >= 0)
            {
                p |= 1;
                Row("A >= 0: P0 = 1");
            }
            else
            {
                // Adding M back restores A to its value before the trial subtraction. The quotient
                // bit stays 0, since the left shift brought in a zero.
                accumulator += m;
                Row("A < 0: P0 = 0, A = A + M");
            }
        }
        // The signs follow truncating division: the remainder takes the dividend's sign, and the
        // quotient is negative when the signs differ. Thus -7 ÷ 2 gives quotient -3 and remainder
        // -1.
        bool negativeDividend = GetSignedValue(a) < 0;
        // The quotient and remainder each fit in the dividend's n magnitude digits, so the result
        // gets width n.
        SetUnsignedLength((NeoznaceniBroj*)((byte*)result + 28), n);
        if (modulo)
        {
            SetSignedValue(result, negativeDividend ? -accumulator : accumulator);
        }
        else
        {
            SetSignedValue(result, negativeDividend != (GetSignedValue(b) < 0) ? -p : p);
        }
        WriteSteps((std.basic_string*)result, steps.ToString());
    }

    internal static unsafe void DivideComplement(PotpuniKomplement* result, PotpuniKomplement* a, PotpuniKomplement* b, bool modulo)
    {
        // Signed two's complement division. Trace -7 ÷ 2 with n = 4: A:P starts as -1 and 1001.
        // Steps 1 and 2 fail and restore. Step 3 gives A -2 and sets a bit. Step 4 gives A -3+2 =
        // -1 and sets a bit. The quotient is 0011 negated to -3, and the remainder is -1.
        int n = GetComplementLength(a);
        long dividend = (long)GetComplementValue(a);
        long m = (long)GetComplementValue(b);
        // Sign-extends the dividend across A. A is all ones for a negative dividend and zero
        // otherwise, while P holds the dividend's low n bits, so A:P is the dividend at 2n bits.
        long accumulator = dividend >> 63;
        long p = dividend & ((1L << n) - 1);
        System.Text.StringBuilder steps = new System.Text.StringBuilder();
        void Row(string comment) => steps.Append(Bits(m, n) + " " + Bits(accumulator, n) + " " + Bits(p, n) + " " + comment + "\n");
        Row("Pocetak: A,P = A na 2n bita, M = B");
        for (int i = 0; i < n; i++)
        {
            accumulator = (accumulator << 1) | (p >> (n - 1));
            p = (p << 1) & ((1L << n) - 1);
            Row("Pomeranje A,P ulevo");
            long previous = accumulator;
            // Subtracting when M and A share a sign, and adding when they differ, always moves A
            // toward zero. The quotient magnitude is built the same way for every sign
            // combination, and the sign is applied only at the end.
            if ((m < 0) == (accumulator < 0))
            {
                accumulator -= m;
                Row("M i A istog znaka: A = A - M");
            }
            else
            {
                accumulator += m;
                Row("M i A razlicitog znaka: A = A + M");
            }
            // "A = 0 and P = 0": P's bits that still hold the dividend, above the i + 1 quotient bits.
            if ((accumulator < 0) == (previous < 0) || (accumulator == 0 && p >> (i + 1) == 0))
            {
                p |= 1;
                Row("Uspesno: P0 = 1");
            }
            else
            {
                // On failure A goes back to its value from before the add or subtract. The
                // quotient bit stays 0, since the left shift brought in a zero.
                accumulator = previous;
                Row("Neuspesno: P0 = 0, A se restaurira");
            }
        }
        SetUnsignedLength((NeoznaceniBroj*)((byte*)result + 28), n);
        // The remainder is what is left in A and keeps the dividend's sign. The quotient magnitude
        // in P is negated when the operand signs differ. Either value is narrowed to int before
        // SetComplementValue writes its bits.
        SetComplementValue(result, (int)(modulo ? accumulator : (dividend < 0) != (m < 0) ? -p : p));
        WriteSteps((std.basic_string*)result, steps.ToString());
    }

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static GcHandleSlot HandleSlotStorage;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
}
