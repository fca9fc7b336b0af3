internal partial class Module1 {
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string message, System.Exception innerException);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string message);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ValidateLanguageSupport();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void RegisterModuleUninitializer(System.EventHandler handler);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void _cexit();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void terminate();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConstructString(std.u* self, std.u* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyString(std.u* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringChars(std.u* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeCopyOps* ConstructCopyOps(NativeCopyOps* self, NativeCopyOps* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeMoveOps* ConstructMoveOps(NativeMoveOps* self, NativeMoveOps* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* memory);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeArray(void* memory);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.exception* ConstructException(std.exception* self, std.exception* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyException(std.exception* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetExceptionMessage(std.exception* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.be* ConstructNativeObject(std.be* self, std.be* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConstructString(std.u* self, sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConstructString(std.u* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte* GetStringCharAt(std.u* self, uint index);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void ResizeString(std.u* self, uint size);
    
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern unsafe void* AllocateArray(uint size);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* AssignString(std.u* self, std.u* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetTextLength(sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe bool CompareValues(int* left, int* right);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern int GetNativeStatus();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe bool IsStreamGood(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetStreamState(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int StreamFlags(std.ios_base* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int StreamFlags(std.ios_base* stream, int value);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.ay* ApplyStreamManipulator(std.ay* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* AssignString(std.u* self, sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void ResetString(std.u* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetStreamState(std.aw* stream, int state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool reraise);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.am* GetStreamBuffer(std.aw* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.ay* WriteDouble(std.ay* stream, double value);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.ay* FlushStream(std.ay* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int PutBufferChar(std.am* buffer, sbyte character);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void LockBuffer(std.am* buffer);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe sbyte GetFillChar(std.aw* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void UnlockBuffer(std.am* buffer);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.ay* GetTiedStream(std.aw* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void FinishStreamOutput(std.ay* stream);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe int PutBufferChars(std.am* buffer, sbyte* text, int count);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern bool IsUncaughtException();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConcatStrings(std.u* result, std.u* left, sbyte* right);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConcatStrings(std.u* result, std.u* left, std.u* right);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetStringLength(std.u* self);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint size);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* AppendString(std.u* self, std.u* other);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* AppendString(std.u* self, sbyte* text);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern double fabs(double value);
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern unsafe std.u* ConcatStrings(std.u* result, sbyte* left, std.u* right);

    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void _amsg_exit(int code);

    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();
    
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint milliseconds);
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitGuard;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State DllMainProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ShutdownRequested;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State VcclritProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitHookState;
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return (byte)(__native_dllmain_reason != uint.MaxValue ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessAttach()
    {
        return (byte)(__native_dllmain_reason == 1 ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessDetach()
    {
        return (byte)(__native_dllmain_reason == 0 ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return (byte)(__native_vcclrit_reason != uint.MaxValue ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanRunNativeInit()
    {
        return (byte)((byte)(__native_dllmain_reason != uint.MaxValue ? 1 : 0) == 0 || (byte)(__native_vcclrit_reason != uint.MaxValue ? 1 : 0) != 0 || (byte)((byte)(__native_dllmain_reason == 1 ? 1 : 0) == 0 && (byte)(__native_dllmain_reason == 0 ? 1 : 0) == 0 ? 1 : 0) != 0 ? 1 : 0) != 0;
    }

    internal static unsafe int KeepCookieAlive(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupPending()
    {
        return (byte)((byte)((byte)(lh() ? 1 : 0) != 0 && (byte)(es ? 1 : 0) == 0 || (byte)(li() ? 1 : 0) != 0 && (byte)(eu ? 1 : 0) == 0 && __native_startup_state == __enative_startup_state.__uninitialized ? 1 : 0) != 0 ? 1 : 0) != 0;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeInitialized()
    {
        return (byte)(et ? 1 : 0) != 0;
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
        StartupProgress = b.Progress.State.Uninitialized;
    }
    
    internal static void ResetVcclritProgress()
    {
        VcclritProgress = b.Progress.State.Uninitialized;
    }
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State StartupProgress;
    
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State ExitProgress;
    
    internal static void ResetExitProgress()
    {
        ExitProgress = b.Progress.State.Uninitialized;
    }
    
    internal static void ResetDllMainProgress()
    {
        DllMainProgress = b.Progress.State.Uninitialized;
    }

    internal static unsafe void ReportDefaultDomainInitFailure(b.LanguageSupport* support)
    {
        SetNativeMessage((NativeCell*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ll();
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandlers(b.LanguageSupport* support)
    {
        SetNativeMessage((NativeCell*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(OnAppDomainExit));
    }
    
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }
    
    internal static unsafe int ShutdownNativeRuntime(void* cookie)
    {
        _exit_callback();
        es = false;
        if (fd)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            fd = false;
        }
        eu = false;
        return 0;
    }
    
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnAppDomainExit(object source, System.EventArgs arguments)
    {
        if (ExitHookState != 0 && System.Threading.Interlocked.Exchange(ref ExitGuard, 1) == 0)
        {
            bool isLastUser = (byte)(System.Threading.Interlocked.Decrement(ref ev) == 0 ? 1 : 0) != 0;
            _app_exit_callback();
            if ((byte)(isLastUser ? 1 : 0) != 0)
            {
                mc();
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CompleteFailedStartup(b.LanguageSupport* support, System.Exception innerException)
    {
        try
        {
            bool isLastUser = (byte)(System.Threading.Interlocked.Decrement(ref ev) == 0 ? 1 : 0) != 0;
            RunAppExitCallback();
            if (isLastUser)
            {
                mc();
            }
        }
        catch (System.Exception exception)
        {
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, (System.Exception)null);
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeNativeModule(b.LanguageSupport* support)
    {
        bool counted = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetNativeMessage((NativeCell*)support, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref ev);
                counted = true;
            }
            lz(support);
        }
        catch (System.Exception exception)
        {
            if (counted)
            {
                CompleteFailedStartup(support, exception);
            }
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

    internal static unsafe b.LanguageSupport* AllocateNativeHandle(b.LanguageSupport* support)
    {
        AllocGcHandleAt((NativeCell*)support);
        return support;
    }
    
    internal static unsafe void ReleaseNativeHandle(b.LanguageSupport* support)
    {
        FreeGcHandleAt((NativeCell*)support);
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeCell* AllocGcHandleAt(NativeCell* cell)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)cell = (int)handle.ToPointer();
        return cell;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandleAt(NativeCell* cell)
    {
        nint handlePointer = new System.IntPtr(*(int*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)cell = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeCell* SetNativeMessage(NativeCell* cell, string message)
    {
        nint handlePointer = new System.IntPtr(*(int*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = message;
        return cell;
    }
    
    internal static unsafe string GetNativeMessage(NativeCell* cell)
    {
        nint handlePointer = new System.IntPtr(*(int*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (string)handle.Target;
    }

    internal static unsafe void RegisterAppDomainAtExit()
    {
        _atexit_m_appdomain((delegate*<void>)(&ms));
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureExitListReady()
    {
        if (!mo())
        {
            mn();
        }
        return mo();
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool expected = true;
        int result = 0;
        if (EnsureExitListReady() == expected)
        {
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            fl = (delegate*<void>*)memory.ToPointer();
            fk = fl;
            fj = 32;
            result = 1;
        }
        return result;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool expected = true;
        if (EnsureExitListReady() == expected)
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
        na(slot, value);
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType LoadGcHandle(GcHandleSlot* slot)
    {
        uint handleValue = (uint)(*(int*)slot);
        if (handleValue != 0)
        {
            nint handlePointer = new System.IntPtr(handleValue);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePointer);
        }
        return null;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* error)
    {
        return GetStringChars((std.u*)((byte*)error + 12));
    }
    
    internal static unsafe sbyte* GetRuntimeErrorMessage(std.runtime_error* error)
    {
        return GetStringChars((std.u*)((byte*)error + 12));
    }

    internal static int WinMain()
    {
        System.Windows.Forms.Application.Run((System.Windows.Forms.Form)new Prozor());
        return 1;
    }
    
    internal static double pow(double _X, int _Y)
    {
        return IntegerPower(_X, _Y);
    }
    
    internal static unsafe void SetUnsignedValue(NeoznaceniBroj* number, int value)
    {
        om((DigitArray*)((byte*)number + 4), value);
        *(int*)((byte*)number + 12) = value;
    }
    
    internal static unsafe int GetUnsignedValue(NeoznaceniBroj* number)
    {
        return *(int*)((byte*)number + 12);
    }
    
    internal static double IntegerPower(double _X, int _Y)
    {
        uint exponent;
        if (_Y >= 0)
        {
            exponent = (uint)_Y;
        }
        else
        {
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
                break;
            }
            _X = _X * _X;
        }
        double result;
        if (_Y < 0)
        {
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
        return *(int*)((byte*)digits + 4);
    }
    
    internal static unsafe void ClearDigits(DigitArray* digits)
    {
        *(int*)((byte*)digits + 4) = 0;
        FreeArray((void*)*(int*)digits);
    }
    
    internal static unsafe bool* GetDigitPointer(DigitArray* digits, int index)
    {
        return (bool*)(*(int*)digits + index);
    }
    
    internal static unsafe void FreeDigits(DigitArray* digits)
    {
        FreeArray((void*)*(int*)digits);
    }
    
    internal static unsafe SignedNumber* AssignSigned(SignedNumber* target, SignedNumber* source)
    {
        AssignString((std.u*)target, (std.u*)source);
        NeoznaceniBroj* targetMagnitude = (NeoznaceniBroj*)((byte*)target + 28);
        NeoznaceniBroj* sourceMagnitude = (NeoznaceniBroj*)((byte*)source + 28);
        ov((DigitArray*)((byte*)targetMagnitude + 4), (DigitArray*)((byte*)sourceMagnitude + 4));
        *(int*)((byte*)targetMagnitude + 12) = *(int*)((byte*)sourceMagnitude + 12);
        ov((DigitArray*)((byte*)target + 44), (DigitArray*)((byte*)source + 44));
        return target;
    }
    
    internal static unsafe PotpuniKomplement* AssignComplement(PotpuniKomplement* target, PotpuniKomplement* source)
    {
        AssignString((std.u*)target, (std.u*)source);
        NeoznaceniBroj* targetMagnitude = (NeoznaceniBroj*)((byte*)target + 28);
        NeoznaceniBroj* sourceMagnitude = (NeoznaceniBroj*)((byte*)source + 28);
        ov((DigitArray*)((byte*)targetMagnitude + 4), (DigitArray*)((byte*)sourceMagnitude + 4));
        *(int*)((byte*)targetMagnitude + 12) = *(int*)((byte*)sourceMagnitude + 12);
        return target;
    }
    
    internal static unsafe NeoznaceniBroj* AssignUnsigned(NeoznaceniBroj* target, NeoznaceniBroj* source)
    {
        ov((DigitArray*)((byte*)target + 4), (DigitArray*)((byte*)source + 4));
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        return target;
    }
    
    internal static unsafe int GetComplementLength(PotpuniKomplement* number)
    {
        return *(int*)((byte*)number + 40);
    }
    
    internal static unsafe void SetComplementLength(PotpuniKomplement* number, int length)
    {
        int currentLength = *(int*)((byte*)number + 40);
        if (length != currentLength)
        {
            if (length < currentLength)
            {
                NeoznaceniBroj* magnitude = (NeoznaceniBroj*)((byte*)number + 28);
                om((DigitArray*)((byte*)magnitude + 4), length);
                *(int*)((byte*)magnitude + 12) = length;
            }
            else
            {
                int value = (int)pf(number);
                NeoznaceniBroj* magnitude = (NeoznaceniBroj*)((byte*)number + 28);
                om((DigitArray*)((byte*)magnitude + 4), length);
                *(int*)((byte*)magnitude + 12) = length;
                nw((NeoznaceniBroj*)((byte*)number + 28), 0);
                pg(number, value);
            }
        }
    }
    
    internal static unsafe double GetComplementMaxValue(PotpuniKomplement* number)
    {
        return IntegerPower(2, *(int*)((byte*)number + 40) - 1) - 1;
    }
    
    internal static unsafe double GetComplementMinValue(PotpuniKomplement* number)
    {
        return -IntegerPower(2, *(int*)((byte*)number + 40) - 1);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSentryOk(std.ay.sentry* sentry)
    {
        return (byte)(*(byte*)((byte*)sentry + 4) != 0 ? 1 : 0) != 0;
    }

    internal static unsafe void* DeleteSigned(SignedNumber* number, uint flags)
    {
        qp(number);
        if ((flags & 1) != 0)
        {
            delete((void*)number);
        }
        return (void*)number;
    }
    
    internal static double abs(double _X)
    {
        return System.Math.Abs(_X);
    }
    
    internal static unsafe int GetSignedBitCount(SignedNumber* number)
    {
        return *(int*)((byte*)number + 40) + 1;
    }
    
    internal static unsafe double GetSignedMaxValue(SignedNumber* number)
    {
        return IntegerPower(2, *(int*)((byte*)number + 40)) - 1;
    }
    
    internal static unsafe double GetSignedMinValue(SignedNumber* number)
    {
        return 1 - IntegerPower(2, *(int*)((byte*)number + 40));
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
