/*
 * Support code for a module that mixes native and managed code, plus a wrapper layer over
 * camera_api exports. Static progress flags and counters drive one-time startup and shutdown:
 * InitializeNativeModule counts the domain and runs the start steps, and OnDomainUnload and
 * OnUnwindExit take that count back and shut native state down only for the last holder. GC handle
 * slots hold the message for a failed load. A facet list and exit tables collect cleanup work.
 * Container helpers work on raw byte offsets: two binary search trees with color bytes and
 * rotations, a vector of ints, and checked iterators that call _invalid_parameter_noinfo when a
 * precondition fails. Most camera wrappers return 1 for a zero camera handle, 125 for a required
 * pointer that is null, and otherwise whatever the native call returns.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Microsoft.VisualC;
using CrtImplementationDetails;
using std;

internal partial class Module1
{
	/// <summary>
	/// OnDomainUnload swaps this to 1 with Interlocked.Exchange and runs its body only if the old
	/// value was 0. The unload work therefore runs once, even though the handler is attached to two
	/// events. ClearExitGuard sets it back to 0 so the guard can fire again.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitGuard;

	/// <summary>
	/// Progress state that ResetInitState sets back to Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State initState;

	/// <summary>
	/// Flag that ClearInitialized sets back to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool initialized;

	/// <summary>
	/// Progress state that ResetStartupState sets back to Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State startupState;

	/// <summary>
	/// OnDomainUnload does nothing while this is 0, whatever exitGuard holds. ClearCallbackDepth
	/// sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int callbackDepth;

	/// <summary>
	/// Progress state that ResetShutdownState sets back to Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State shutdownState;

	/// <summary>
	/// Progress state that ResetUnloadState sets back to Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State unloadState;

	/// <summary>
	/// Capacity of the per-domain exit table, counted in entries. _initatexit_app_domain sets it to
	/// 32, which fills its 128-byte block at four bytes per entry.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of the per-domain exit table, stored in the form _encode_pointer returns. It must go
	/// through _decode_pointer before anything dereferences it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void** __onexitbegin_app_domain;

	/// <summary>
	/// End marker of the per-domain exit table. It equals the begin pointer while the table is
	/// empty, which is how _initatexit_app_domain leaves it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void** __onexitend_app_domain;

	/// <summary>
	/// Pointer form of the GCHandle whose target serves as the module's lock object. Null means no
	/// handle is held; GetLocalHandle turns a non-null value back into a GCHandle.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* localHandle;

	/// <summary>
	/// Counts the EnsureLocalHandle calls that are still outstanding. The decrement methods free
	/// the local handle when it falls back to 0, so every increment needs exactly one matching
	/// decrement.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockCount;

	/// <summary>
	/// Unlike the imports below, it carries no DllImport attribute and names no library to load
	/// from.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Imported from msvcr90 with the cdecl convention; p0 is passed through unchanged as an int.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _amsg_exit(int p0);

	/// <summary>
	/// Like _getFiberPtrId, it has no DllImport attribute and takes no arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// Declared with the StdCall convention, unlike the cdecl runtime imports around it.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// Always throws. InitializeNativeModule calls it with the message read from the handle slot
	/// and the caught exception, which may be null.
	/// </summary>
	public static void ThrowModuleLoadException(string p0, System.Exception p1)
	{
		throw new CrtImplementationDetails.ModuleLoadException(p0, p1);
	}

	/// <summary>
	/// Same name, but it takes only a string and is imported from native code. Calls that pass a
	/// string and an Exception bind to the managed overload above.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void ThrowModuleLoadException(string p0);

	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void RaiseModuleLoadError();

	/// <summary>
	/// Always throws. NestedException carries the failure of the cleanup step, and it is null when
	/// OnUnwindExit caught an object that is not an Exception.
	/// </summary>
	public static void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1)
	{
		// p0 is the load failure, p1 the failure of the cleanup after it.
		throw new CrtImplementationDetails.ModuleLoadException("The C++ module failed to load and its cleanup failed.\n", p0) { NestedException = p1 };
	}

	/// <summary>
	/// The same handler is added to DomainUnload and ProcessExit, so it can be raised twice in one
	/// process. OnDomainUnload relies on exitGuard to do its work once.
	/// </summary>
	public static void RegisterModuleUninitializer(System.EventHandler p0)
	{
		AppDomain.CurrentDomain.DomainUnload += p0;
		AppDomain.CurrentDomain.ProcessExit += p0;
	}

	/// <summary>
	/// ShutdownNative calls this only while nativeInitialized is true, then resets the native
	/// startup state.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _cexit();

	/// <summary>
	/// Imported with the cdecl convention and no arguments.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	/// <summary>
	/// The ThisCall imports below pass their first pointer argument as the object that the native
	/// member function acts on.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.locale.facet* ReleaseFacet(std.locale.facet* p0);

	/// <summary>
	/// Two-pointer overload; the overload at the sbyte* signature further down takes a character
	/// pointer instead of a second object.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ExceptionBase* ConstructString(std.ExceptionBase* p0, std.ExceptionBase* p1);

	/// <summary>
	/// Called with the same object pointer convention as ConstructString.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void DestroyString(std.ExceptionBase* p0);

	/// <summary>
	/// GetLogicErrorMessage and GetRuntimeErrorMessage reach this with a pointer 12 bytes into the
	/// exception object.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* GetStringData(std.ExceptionBase* p0);

	/// <summary>
	/// Allocates p0 bytes from the native heap; RegisterFacet asks for 8. This is distinct from the
	/// two-argument placement overload further down, which allocates nothing.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void* @new(uint p0);

	/// <summary>
	/// Native free used by DestroyFacetNode, DeleteMemoryManager and the tree, set and vector
	/// deallocators. Memory passed here must come from the native allocator.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);

	/// <summary>
	/// Native release entry, separate from delete; it takes a single pointer.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FreeNativeMemory(void* p0);

	/// <summary>
	/// Takes a lock index; _Fac_tidy_m passes 0. Each EnterLockit must be matched by LeaveLockit
	/// with the same index.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void EnterLockit(int p0);

	/// <summary>
	/// Releases the lock that EnterLockit took for the same index.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void LeaveLockit(int p0);

	/// <summary>
	/// Two-object overload; further overloads take only the object or a pointer to a character
	/// pointer.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyException(std.exception* p0);

	/// <summary>
	/// Imported under its own entry name. _AtModuleExit_m calls it when registering an exit
	/// callback fails.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "abort", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void abort();

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store their table pointers in this encoded form.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "_encode_pointer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* p0);

	/// <summary>
	/// Reverses _encode_pointer; the exit-table pointers need this before use.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "_decode_pointer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* p0);

	[DllImport("msvcr90", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();

	/// <summary>
	/// Filter hook taking the native exception pointers record.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "__FrameUnwindFilter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.ExceptionBase* ConstructString(std.ExceptionBase* p0, sbyte* p1);

	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe sbyte* GetExceptionWhat(std.exception* p0);

	/// <summary>
	/// The __Cxx imports below are the runtime's native exception bookkeeping entries, each
	/// imported with cdecl.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "__CxxUnregisterExceptionObject", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("msvcr90", EntryPoint = "__CxxQueryExceptionSize", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("msvcr90", EntryPoint = "__CxxDetectRethrow", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("msvcr90", EntryPoint = "__CxxRegisterExceptionObject", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("msvcr90", EntryPoint = "__CxxExceptionFilter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// StdCall import that raises a native exception from an object pointer and its throw-info
	/// descriptor.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "_CxxThrowException", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// The iterator and container checks call this whenever a precondition fails. None of those
	/// checks return after the call, so code after it still runs if this call returns.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "_invalid_parameter_noinfo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// This and the three critical-section imports that follow are StdCall and take a pointer to
	/// the section. EnterRttiSection and LeaveRttiSection use the enter and leave pair.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "DeleteCriticalSection", CallingConvention = CallingConvention.StdCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// First camera_api import. All camera_api imports use cdecl, and most take the camera handle
	/// as a leading uint.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_ExitCamera(uint p0);

	/// <summary>
	/// Must run on a section before EnterCriticalSection uses it.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "InitializeCriticalSection", CallingConvention = CallingConvention.StdCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("msvcr90", EntryPoint = "LeaveCriticalSection", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("msvcr90", EntryPoint = "EnterCriticalSection", CallingConvention = CallingConvention.StdCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// One-argument overload of ConstructException.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ConstructException(std.exception* p0);

	/// <summary>
	/// Overload that takes a pointer to a character pointer.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);

	/// <summary>
	/// Returns p0 per the C library contract; p2 is the byte count.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "memset", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* memset(void* p0, int p1, uint p2);

	/// <summary>
	/// p1 is the destination size and p3 the byte count. The copy helpers below pass the same value
	/// for both, so the destination is treated as exactly large enough.
	/// </summary>
	[DllImport("msvcr90", EntryPoint = "memmove_s", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// ThisCall copy; the first pointer is the destination object.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.ThisCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.NativeStructEpsilon* CopyNativeStructEpsilon(std.NativeStructEpsilon* p0, std.NativeStructEpsilon* p1);

	/// <summary>
	/// This and the many camera_api imports that follow with the same four-argument shape take the
	/// handle, a command code, a parameter buffer and its size in bytes.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_BootBoost(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Takes a pointer to a uint buffer for the histogram.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetImageHistogram(uint p0, int p1, int p2, uint* p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_FaceDetection(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_Zoom(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_Focus(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_ScenePreset(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Imports that end in three ints, like this one, pass their values through unchanged.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetBlCompensation(uint p0, int p1, int p2, int p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_Sharpness(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_ImageStabilization(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetRopEffect(uint p0, int p1, int p2, int p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_EdgeEnhancement(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_HotPixel(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_Transfer(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Writes the port number through p1.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetComportNumber(uint p0, uint* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetDuration(uint p0, uint p1, int* p2);

	/// <summary>
	/// Takes an adapter id as int instead of a camera handle.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetPacketFilter(int p0, uint p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetStarterFirmware(uint p0, sbyte* p1, uint p2);

	/// <summary>
	/// Takes the MAC address structure by value; IpConfig dereferences its pointer argument to pass
	/// it.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_IpConfig(int p0, _UEYE_ETH_ADDR_MAC p1, uint p2, void* p3, uint p4);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetTestImageValueRange(uint p0, int p1, int* p2, int* p3);

	/// <summary>
	/// Explicit EntryPoint matches the declared name; the call binding is the same as for the
	/// imports without one.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_GetSupportedTestImages", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetSupportedTestImages(uint p0, int* p1);

	[DllImport("camera_api", EntryPoint = "is_SetSensorTestImage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetSensorTestImage(uint p0, int p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_EnableAutoExit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_EnableAutoExit(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetAutoInfo(uint p0, _UEYE_AUTO_INFO* p1);

	/// <summary>
	/// Both values are passed by pointer.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_SetAutoParameter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetAutoParameter(uint p0, int p1, double* p2, double* p3);

	[DllImport("camera_api", EntryPoint = "is_DirectRenderer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_DirectRenderer(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetDisplayPos(uint p0, int p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_SetDisplayMode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetDisplayMode(uint p0, int p1);

	/// <summary>
	/// Takes a native window pointer; RenderBitmap builds it from an int.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_RenderBitmap(uint p0, int p1, HWND__* p2, int p3);

	[DllImport("camera_api", EntryPoint = "is_GetTimeout", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetTimeout(uint p0, uint p1, uint* p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetTimeout(uint p0, uint p1, uint p2);

	[DllImport("camera_api", EntryPoint = "is_SetGlobalShutter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetGlobalShutter(uint p0, int p1);

	[DllImport("camera_api", EntryPoint = "is_DeviceFeature", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_DeviceFeature(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetHardwareGamma(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetGamma(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_SetColorCorrection(uint p0, int p1, double* p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_ColorTemperature(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_Saturation(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetSaturation(uint p0, int p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_GetColorDepth", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetColorDepth(uint p0, int* p1, int* p2);

	/// <summary>
	/// Three per-channel double arrays are passed with the entry count p2.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetCameraLUT(uint p0, uint p1, uint p2, double* p3, double* p4, double* p5);

	[DllImport("camera_api", EntryPoint = "is_SetCameraLUT", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetCameraLUT(uint p0, uint p1, uint p2, double* p3, double* p4, double* p5);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetSensorScalerInfo(uint p0, _SENSORSCALERINFO* p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_SetSensorScaler", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetSensorScaler(uint p0, uint p1, double p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetSubSampling(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetBinning(uint p0, int p1);

	/// <summary>
	/// p3 is the byte buffer and p4 its length.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_ReadI2C(uint p0, int p1, int p2, byte* p3, int p4);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_WriteI2C(uint p0, int p1, int p2, byte* p3, int p4);

	/// <summary>
	/// C runtime conversion from multibyte to wide characters; p2 is the maximum count.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe uint mbstowcs(char* p0, sbyte* p1, uint p2);

	[DllImport("camera_api", EntryPoint = "is_ReadEEPROM", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_ReadEEPROM(uint p0, int p1, sbyte* p2, int p3);

	[DllImport("camera_api", EntryPoint = "is_WriteEEPROM", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_WriteEEPROM(uint p0, int p1, sbyte* p2, int p3);

	/// <summary>
	/// Reverse of mbstowcs, from wide to multibyte characters.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint wcstombs(sbyte* p0, char* p1, uint p2);

	/// <summary>
	/// The int after the kneepoint array pointer is its size.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetHdrKneepoints(uint p0, _KNEEPOINTARRAY* p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetHdrKneepointInfo(uint p0, _KNEEPOINTINFO* p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetHdrKneepoints(uint p0, _KNEEPOINTARRAY* p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetHdrMode(uint p0, int* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_EnableHdr(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetColorConverter(uint p0, int p1, int* p2, int* p3, int* p4);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetColorConverter(uint p0, int p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_Convert(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_Configuration(uint p0, void* p1, uint p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_ResetToDefault(uint p0);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_ParameterSet(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", EntryPoint = "is_ImageFile", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_ImageFile(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_IsVideoFinish(uint p0, int* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_HasVideoStarted(uint p0, int* p1);

	[DllImport("camera_api", EntryPoint = "is_StopLiveVideo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_StopLiveVideo(uint p0, int p1);

	[DllImport("camera_api", EntryPoint = "is_CaptureVideo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_CaptureVideo(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_FreezeVideo(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetCameraID(uint p0, int p1);

	/// <summary>
	/// Takes the camera handle by pointer, unlike the imports that take it by value, along with a
	/// window pointer.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_InitCamera(uint* p0, HWND__* p1);

	[DllImport("camera_api", EntryPoint = "is_GetUsedBandwidth", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_GetUsedBandwidth(uint p0);

	/// <summary>
	/// Takes only an int pointer and no camera handle.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetNumberOfCameras(int* p0);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_GetBusSpeed(uint p0);

	/// <summary>
	/// Takes only the camera list structure and no handle.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_GetCameraList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetCameraList(_UEYE_CAMERA_LIST* p0);

	[DllImport("camera_api", EntryPoint = "is_GetDLLVersion", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_GetDLLVersion();

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_GetOsVersion();

	/// <summary>
	/// Outputs an error code and a pointer to a native string through its two pointer parameters.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetError(uint p0, int* p1, sbyte** p2);

	[DllImport("camera_api", EntryPoint = "is_SetErrorReport", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetErrorReport(uint p0, int p1);

	[DllImport("camera_api", EntryPoint = "is_CaptureStatus", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_CaptureStatus(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Returns uint; CameraStatus converts it to int.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_CameraStatus", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern uint is_CameraStatus(uint p0, int p1, uint p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_DeviceInfo(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetImageInfo(uint p0, int p1, _UEYEIMAGEINFO* p2, int p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetCameraInfo(uint p0, BOARDINFO* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetGainBoost(uint p0, int p1);

	[DllImport("camera_api", EntryPoint = "is_SetHWGainFactor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetHWGainFactor(uint p0, int p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_SetHardwareGain", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetHardwareGain(uint p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// Outputs a buffer pointer and an id through its last two pointer parameters.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_WaitForNextImage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_WaitForNextImage(uint p0, uint p1, sbyte** p2, int* p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_ExitImageQueue(uint p0);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_InitImageQueue(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_ClearSequence(uint p0);

	[DllImport("camera_api", EntryPoint = "is_LockSeqBuf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_LockSeqBuf(uint p0, int p1, sbyte* p2);

	[DllImport("camera_api", EntryPoint = "is_UnlockSeqBuf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_UnlockSeqBuf(uint p0, int p1, sbyte* p2);

	/// <summary>
	/// Outputs an int and two buffer pointers.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetActSeqBuf(uint p0, int* p1, sbyte** p2, sbyte** p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_AddToSequence(uint p0, sbyte* p1, int p2);

	[DllImport("camera_api", EntryPoint = "is_CopyImageMemLines", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_CopyImageMemLines(uint p0, sbyte* p1, int p2, int p3, sbyte* p4);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_CopyImageMem(uint p0, sbyte* p1, int p2, sbyte* p3);

	/// <summary>
	/// Returns a memory id through p5 for the buffer passed in p4.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetAllocatedImageMem(uint p0, int p1, int p2, int p3, sbyte* p4, int* p5);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetActiveImageMem(uint p0, sbyte** p1, int* p2);

	[DllImport("camera_api", EntryPoint = "is_GetImageMem", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetImageMem(uint p0, void** p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetImageMemPitch(uint p0, int* p1);

	/// <summary>
	/// Reports four int properties of a given image buffer through separate pointers.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_InquireImageMem", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_InquireImageMem(uint p0, sbyte* p1, int p2, int* p3, int* p4, int* p5, int* p6);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetColorMode(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_AOI(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_GetSensorInfo(uint p0, _SENSORINFO* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_ImageFormat(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetImageMem(uint p0, sbyte* p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_FreeImageMem(uint p0, sbyte* p1, int p2);

	/// <summary>
	/// Returns the allocated buffer through p4 and its id through p5.
	/// </summary>
	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_AllocImageMem(uint p0, int p1, int p2, int p3, sbyte** p4, int* p5);

	/// <summary>
	/// Takes a window pointer for message delivery; EnableMessage builds it from an int.
	/// </summary>
	[DllImport("camera_api", EntryPoint = "is_EnableMessage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_EnableMessage(uint p0, int p1, HWND__* p2);

	[DllImport("camera_api", EntryPoint = "is_DisableEvent", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_DisableEvent(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_EnableEvent(uint p0, int p1);

	[DllImport("camera_api", EntryPoint = "is_ExitEvent", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_ExitEvent(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_InitEvent(uint p0, void* p1, int p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_IO(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", EntryPoint = "is_Trigger", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_Trigger(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_ForceTrigger(uint p0);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_TriggerDebounce(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", EntryPoint = "is_SetExternalTrigger", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetExternalTrigger(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern int is_SetTriggerCounter(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int is_SetTriggerDelay(uint p0, int p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetVsyncCount(uint p0, int* p1, int* p2);

	[DllImport("camera_api", EntryPoint = "is_GetFramesPerSecond", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetFramesPerSecond(uint p0, double* p1);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetOptimalCameraTiming(uint p0, int p1, int p2, int* p3, double* p4);

	[DllImport("camera_api", EntryPoint = "is_GetFrameTimeRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_GetFrameTimeRange(uint p0, double* p1, double* p2, double* p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_SetFrameRate(uint p0, double p1, double* p2);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int is_PixelClock(uint p0, uint p1, void* p2, uint p3);

	[DllImport("camera_api", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	public static extern unsafe int is_Exposure(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// C runtime length of a null-terminated wide string.
	/// </summary>
	[DllImport("msvcr90", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint wcslen(char* p0);

	/// <summary>
	/// uint.MaxValue in __native_dllmain_reason means no reason has been recorded yet; any other
	/// value counts as initialized.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainInitialized()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// True only when the recorded reason equals 1, the Windows DLL_PROCESS_ATTACH value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainProcessAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	/// <summary>
	/// True only when the recorded reason equals 0, the Windows DLL_PROCESS_DETACH value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainProcessDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	/// <summary>
	/// Same sentinel rule as IsDllMainInitialized, applied to __native_vcclrit_reason.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsVcclritInitialized()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// Returns true when no reason is recorded, when a vcclrit reason is recorded, or when the
	/// recorded reason is neither attach nor detach. For example, reason 1 with no vcclrit reason
	/// gives false; reason 2 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeShutdownNeeded()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	/// <summary>
	/// Ignores cookie and always returns 0. KeepAlive on a constant has no observable effect on the
	/// result.
	/// </summary>
	internal static unsafe int ReturnZeroCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// &amp;&amp; binds tighter than ||, so this is true if process init exists but has not run, or
	/// if native init exists, was not run by start, and the native startup state is still
	/// uninitialized.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunNativeInit()
	{
		return HasProcessInit() && !processInitialized || HasNativeInit() && !nativeInitializedByStart && __native_startup_state == __enative_startup_state.__uninitialized;
	}

	/// <summary>
	/// Reports the moduleStarted flag as is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsRuntimeStarted()
	{
		return moduleStarted;
	}

	/// <summary>
	/// Resetting this to 0 makes OnDomainUnload skip its work until the depth is raised again.
	/// </summary>
	internal static void ClearCallbackDepth()
	{
		callbackDepth = 0;
	}

	/// <summary>
	/// Re-arms OnDomainUnload, which otherwise runs its body at most once.
	/// </summary>
	internal static void ClearExitGuard()
	{
		exitGuard = 0;
	}

	internal static void ClearInitialized()
	{
		initialized = false;
	}

	internal static void ResetShutdownState()
	{
		shutdownState = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetStartupState()
	{
		startupState = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetUnloadState()
	{
		unloadState = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetInitState()
	{
		initState = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	/// <summary>
	/// The message is stored before RunInDefaultAppDomain runs. If that call throws inside
	/// InitializeNativeModule, the catch reports this text.
	/// </summary>
	internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* t)
	{
		SetHandleTarget((HandleSlot*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		RunInDefaultAppDomain();
	}

	/// <summary>
	/// Stores its failure message first, then attaches OnDomainUnload to both unload events through
	/// RegisterModuleUninitializer.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void RegisterDomainUnload(CrtImplementationDetails.LanguageSupport* t)
	{
		SetHandleTarget((HandleSlot*)t, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(OnDomainUnload));
	}

	/// <summary>
	/// Calls _app_exit_callback with nothing around it; OnUnwindExit uses it and catches anything
	/// it throws.
	/// </summary>
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callbacks before anything else, then tears down the C runtime only if native
	/// init had run. It resets the startup state so a later start can initialize again. Returns 0
	/// like ReturnZeroCallback, ignoring cookie.
	/// </summary>
	internal static unsafe int ShutdownNative(void* cookie)
	{
		_exit_callback();
		processInitialized = false;
		if (nativeInitialized)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			nativeInitialized = false;
		}
		nativeInitializedByStart = false;
		return 0;
	}

	/// <summary>
	/// Runs only when callbackDepth is nonzero and this call is the first to swap exitGuard from 0.
	/// It gives back this domain's count, runs the app exit callback, and shuts native state down
	/// only if the count reached 0.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
	internal static void OnDomainUnload(object source, EventArgs arguments)
	{
		if (callbackDepth != 0 && Interlocked.Exchange(ref exitGuard, 1) == 0)
		{
			// The decrement happens before the callback so exactly one domain sees 0. For example,
			// with domainCount at 2 the result is 1, so only the app callback runs and native
			// shutdown waits for the other domain.
			bool lastHolder = Interlocked.Decrement(ref domainCount) == 0;
			_app_exit_callback();
			if (lastHolder)
			{
				ShutdownNativeIfStarted();
			}
		}
	}

	/// <summary>
	/// Undoes the count that InitializeNativeModule took when a start step failed. Any failure here
	/// is rethrown as a nested load exception that carries both the original and the cleanup error.
	/// </summary>
	[DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void OnUnwindExit(CrtImplementationDetails.LanguageSupport* t, Exception innerException)
	{
		try
		{
			// Same last-holder rule as OnDomainUnload, but with no callbackDepth or exitGuard
			// check, because the caller has already taken a count.
			bool lastHolder = Interlocked.Decrement(ref domainCount) == 0;
			RunAppExitCallback();
			if (lastHolder)
			{
				ShutdownNativeIfStarted();
			}
		}
		catch (Exception exception)
		{
			ThrowNestedModuleLoadException(innerException, exception);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Takes a domain count, then runs the start steps. On any failure it gives the count back when
	/// one was taken and throws a ModuleLoadException. The message comes from the handle slot,
	/// which later steps can replace with SetHandleTarget.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
	internal static unsafe void InitializeNativeModule(CrtImplementationDetails.LanguageSupport* t)
	{
		bool counted = false;
		// The counter increment sits in an empty try's finally. A thread abort then cannot land
		// between the increment and setting counted, so counted always matches whether the count
		// was taken.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Default message, used if RunStartSteps fails before any step stores its own text.
			SetHandleTarget((HandleSlot*)t, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref domainCount);
				counted = true;
			}
			// Receives the same handle slot, so its steps can replace the message reported on
			// failure.
			RunStartSteps(t);
		}
		catch (Exception innerException)
		{
			// Without the count, OnUnwindExit would decrement domainCount below the number of
			// domains actually counted.
			if (counted)
			{
				OnUnwindExit(t, innerException);
			}
			// If OnUnwindExit throws, that nested exception escapes instead of this one.
			ThrowModuleLoadException(GetHandleTarget((HandleSlot*)t), innerException);
		}
		catch
		{
			if (counted)
			{
				OnUnwindExit(t, null);
			}
			ThrowModuleLoadException(GetHandleTarget((HandleSlot*)t), null);
		}
	}

	/// <summary>
	/// Creates the GCHandle in the slot; it must run before SetHandleTarget or GetHandleTarget read
	/// the slot. Returns the same pointer it was given.
	/// </summary>
	internal static unsafe CrtImplementationDetails.LanguageSupport* AllocNativeHandle(CrtImplementationDetails.LanguageSupport* t)
	{
		AllocGCHandle((HandleSlot*)t);
		return t;
	}

	/// <summary>
	/// Frees the slot's handle and zeroes the slot; after this the slot must be allocated again
	/// before reuse.
	/// </summary>
	internal static unsafe void FreeNativeHandle(CrtImplementationDetails.LanguageSupport* t)
	{
		FreeGCHandle((HandleSlot*)t);
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its value as a 32-bit int in the first
	/// four bytes of the slot. The slot's other readers expect exactly that layout.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe HandleSlot* AllocGCHandle(HandleSlot* t)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)t = (int)handle.ToPointer();
		return t;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the stored int and frees it. Zeroing the slot afterwards leaves
	/// no stale handle value behind.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeGCHandle(HandleSlot* t)
	{
		IntPtr intPtr = new IntPtr(*(int*)t);
		GCHandle handle = (GCHandle)intPtr;
		handle.Free();
		*(int*)t = 0;
	}

	/// <summary>
	/// Replaces the target of the slot's handle with a string; the previous target is no longer
	/// held by the handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe HandleSlot* SetHandleTarget(HandleSlot* t, string value)
	{
		IntPtr intPtr = new IntPtr(*(int*)t);
		GCHandle handle = (GCHandle)intPtr;
		handle.Target = value;
		return t;
	}

	/// <summary>
	/// Reads the target back as a string. All targets the shown code stores are strings or null,
	/// and a null target comes back as null.
	/// </summary>
	internal static unsafe string GetHandleTarget(HandleSlot* t)
	{
		IntPtr intPtr = new IntPtr(*(int*)t);
		GCHandle handle = (GCHandle)intPtr;
		return (string)handle.Target;
	}

	/// <summary>
	/// Copy-constructor form that returns t unchanged; _Other is not read.
	/// </summary>
	[SpecialName]
	internal static unsafe std._Container_base_aux* InitContainerBase(std._Container_base_aux* t, std._Container_base_aux* _Other)
	{
		return t;
	}

	/// <summary>
	/// The message string member sits 12 bytes into the exception object, and its character data is
	/// read through GetStringData.
	/// </summary>
	internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* t)
	{
		return GetStringData((std.ExceptionBase*)((byte*)t + 12));
	}

	/// <summary>
	/// Same 12-byte offset as GetLogicErrorMessage, for runtime errors.
	/// </summary>
	internal static unsafe sbyte* GetRuntimeErrorMessage(std.runtime_error* t)
	{
		return GetStringData((std.ExceptionBase*)((byte*)t + 12));
	}

	/// <summary>
	/// Registers pf to run at domain exit. Any nonzero result from the registration ends the
	/// process through abort instead of returning.
	/// </summary>
	internal static unsafe void _AtModuleExit_m(delegate*<void> pf)
	{
		if (_atexit_m_appdomain(pf) != 0)
		{
			abort();
		}
	}

	/// <summary>
	/// Node layout: the next pointer in bytes 0 to 3 and the facet pointer in bytes 4 to 7, each
	/// stored as a 32-bit int. Returns t.
	/// </summary>
	internal static unsafe std._Fac_node* InitFacetNode(std._Fac_node* t, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
	{
		*(int*)t = (int)_Nextarg;
		*(int*)((byte*)t + 4) = (int)_Facptrarg;
		return t;
	}

	/// <summary>
	/// Empties the facet list under lock 0. Each node's facet is released and the node is freed,
	/// and the lock is released even if a node's destruction throws.
	/// </summary>
	internal static unsafe void _Fac_tidy_m()
	{
		std._Fac_node* _Ptr;
		int _Count = 0;
		bool locked = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The lock is taken inside a finally, and locked records it, so the outer finally
				// releases it only if it was actually entered.
				EnterLockit(_Count);
				locked = true;
			}
			// The list is popped head first. facetListHead is advanced before each node is destroyed,
			// so it never points at freed memory.
			while (facetListHead != null)
			{
				_Ptr = facetListHead;
				// The next link is the int at offset 0 of the node, as RegisterFacet and
				// InitFacetNode lay it out.
				facetListHead = (std._Fac_node*)(*(int*)facetListHead);
				// Passing 1 sets bit 0 of _Forced, so DestroyFacetNode also frees the node's
				// memory.
				DestroyFacetNode(_Ptr, 1u);
			}
		}
		finally
		{
			if (locked)
			{
				LeaveLockit(_Count);
			}
		}
	}

	/// <summary>
	/// Always releases the node's facet. It frees the node itself only when bit 0 of _Forced is
	/// set, so passing 0 leaves the memory to the caller. Returns t.
	/// </summary>
	internal static unsafe void* DestroyFacetNode(std._Fac_node* t, uint _Forced)
	{
		ReleaseNodeFacet(t);
		if ((_Forced & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// Pushes the facet onto the front of the list. Cleanup is registered only when the list is
	/// empty, so _Fac_tidy_m is scheduled once for each time the list goes from empty to non-empty.
	/// </summary>
	internal static unsafe void RegisterFacet(std.locale.facet* _Fac)
	{
		if (facetListHead == null)
		{
			_AtModuleExit_m(&_Fac_tidy_m);
		}
		// 8 bytes hold the two 4-byte fields, the next link and the facet, in the order
		// InitFacetNode uses.
		std._Fac_node* ptr = (std._Fac_node*)@new(8u);
		bool filled = false;
		std._Fac_node* result;
		// The new node points at the old head, so after the assignment below the newest facet is
		// first.
		try
		{
			if (ptr != null)
			{
				*(int*)ptr = (int)facetListHead;
				*(int*)((byte*)ptr + 4) = (int)_Fac;
				result = ptr;
			}
			else
			{
				result = null;
			}
			filled = true;
		}
		finally
		{
			// filled is false only if the try block was left by an exception, and in that case the
			// half-built node is freed.
			if (!filled)
			{
				delete(ptr);
			}
		}
		facetListHead = result;
	}

	/// <summary>
	/// Copy form that returns t and copies nothing from _Right.
	/// </summary>
	[SpecialName]
	internal static unsafe std.NativeStructAlpha* CopyNativeStructAlpha(std.NativeStructAlpha* t, std.NativeStructAlpha* _Right)
	{
		return t;
	}

	/// <summary>
	/// Returns the boxed GCHandle rebuilt from localHandle, or null when no handle pointer is
	/// stored.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe ValueType GetLocalHandle()
	{
		if (localHandle != null)
		{
			IntPtr value = new IntPtr(localHandle);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// Forgets the current pointer without freeing it, then allocates a new handle for value.
	/// lockCount is left as it was.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void SetLocalHandleTarget(object value)
	{
		localHandle = null;
		AllocLocalHandle(value);
	}

	/// <summary>
	/// True when the local handle has a target object to lock on.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLocalHandleSet()
	{
		return GetLocalHandleObject() != null;
	}

	/// <summary>
	/// Creates the lock object on first use and resets lockCount to 0, then always increments. The
	/// first call therefore leaves lockCount at 1, and a second call without a decrement leaves it
	/// at 2.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void EnsureLocalHandle()
	{
		if (!IsLocalHandleSet())
		{
			object value = new object();
			localHandle = null;
			AllocLocalHandle(value);
			lockCount = 0;
		}
		lockCount = lockCount + 1;
	}

	/// <summary>
	/// Frees the local handle when the count reaches exactly 0. An extra call after that drives
	/// lockCount negative, and then the handle is not freed again.
	/// </summary>
	[DebuggerStepThrough]
	internal static void DecrementLockCount()
	{
		lockCount = lockCount - 1;
		if (lockCount == 0)
		{
			FreeLocalHandle();
		}
	}

	/// <summary>
	/// Needs the local handle to be set, because Monitor.Enter throws for a null object. It must be
	/// paired with UnlockHandleMonitor on the same thread.
	/// </summary>
	[DebuggerStepThrough]
	internal static void LockHandleMonitor()
	{
		Monitor.Enter(GetLocalHandleObject());
	}

	/// <summary>
	/// Exits the monitor on the current lock object; the calling thread must hold it.
	/// </summary>
	[DebuggerStepThrough]
	internal static void UnlockHandleMonitor()
	{
		Monitor.Exit(GetLocalHandleObject());
	}

	/// <summary>
	/// Locks only when a lock object exists and reports whether it did. Callers should unlock only
	/// on true.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryLockHandle()
	{
		bool result = false;
		if (IsLocalHandleSet())
		{
			Monitor.Enter(GetLocalHandleObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Counterpart of TryLockHandle. It returns false without touching any monitor when no lock
	/// object exists.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryUnlockHandle()
	{
		bool result = false;
		if (IsLocalHandleSet())
		{
			Monitor.Exit(GetLocalHandleObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Every call adds one to lockCount through EnsureLocalHandle, whether or not the result is
	/// true, so each call needs a matching decrement.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitLocalAndCheck()
	{
		EnsureLocalHandle();
		return IsLocalHandleSet();
	}

	/// <summary>
	/// Same body as DecrementLockCount: it frees the local handle when the count reaches 0.
	/// </summary>
	[DebuggerStepThrough]
	internal static void DecrementLockCountAlt()
	{
		lockCount = lockCount - 1;
		if (lockCount == 0)
		{
			FreeLocalHandle();
		}
	}

	/// <summary>
	/// Sets up the module exit table only when the lock object is available, and returns 1 on
	/// success and 0 otherwise.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		int result = 0;
		if (InitLocalAndCheck())
		{
			// 128 bytes hold 32 entries of four bytes each, which is why the capacity below is 32.
			// Begin equal to end marks the table as empty.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (void**)_encode_pointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m for the per-domain table. It returns 1 even when the lock object
	/// is unavailable and nothing was allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		if (InitLocalAndCheck())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (void**)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// The module of the ThisModule type is taken as this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata method token, resolves it within this module and
	/// returns that method's native entry point.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		IntPtr pointer = GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}

	/// <summary>
	/// Placement form: it allocates nothing and returns _Where, so the result is null only when
	/// _Where is null.
	/// </summary>
	internal static unsafe void* @new(uint __unnamed000, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Placement delete does nothing; the memory belongs to whoever supplied _Where.
	/// </summary>
	internal static unsafe void delete(void* __unnamed000, void* __unnamed001)
	{
	}

	/// <summary>
	/// Stores the owning container pointer as an int in the first four bytes.
	/// </summary>
	internal static unsafe std._Aux_cont* InitContainerAux(std._Aux_cont* t, std._Container_base_aux* _Pcont)
	{
		*(int*)t = (int)_Pcont;
		return t;
	}

	/// <summary>
	/// Reads back the pointer that InitContainerAux stored.
	/// </summary>
	internal static unsafe std._Container_base_aux* GetContainerAux(std._Aux_cont* t)
	{
		std._Container_base_aux* result = (std._Container_base_aux*)(*(int*)t);
		return result;
	}

	/// <summary>
	/// Default form that returns t and writes nothing.
	/// </summary>
	internal static unsafe std._Container_base_aux* InitContainerBase(std._Container_base_aux* t)
	{
		return t;
	}

	/// <summary>
	/// Does nothing; iterators are not detached here when a container goes away.
	/// </summary>
	internal static unsafe void OrphanContainerBase(std._Container_base_aux* t)
	{
	}

	/// <summary>
	/// A zero owner field marks the iterator as belonging to no container, and IsIteratorValid then
	/// reports false.
	/// </summary>
	internal static unsafe std._Iterator_base_aux* InitIteratorAux(std._Iterator_base_aux* t)
	{
		*(int*)t = 0;
		return t;
	}

	/// <summary>
	/// Copies the first int of the container into the iterator's owner field. Iterators of the same
	/// container therefore compare equal in AreIteratorsEqual.
	/// </summary>
	internal static unsafe void SetIteratorContainer(std._Iterator_base_aux* t, std._Container_base_aux* _Pcont)
	{
		*(int*)t = *(int*)_Pcont;
	}

	/// <summary>
	/// Compares the owner fields only, so it answers whether both iterators belong to the same
	/// container, not whether they point at the same element.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreIteratorsEqual(std._Iterator_base_aux* t, std._Iterator_base_aux* _Other)
	{
		return *(int*)t == *(int*)_Other;
	}

	/// <summary>
	/// An iterator counts as valid when its owner field is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIteratorValid(std._Iterator_base_aux* _Other)
	{
		return *(int*)_Other != 0;
	}

	/// <summary>
	/// Remembers the section pointer in t before entering it, so LeaveRttiSection leaves the same
	/// section. The two calls must be paired.
	/// </summary>
	internal static unsafe RTTICriticalSection* EnterRttiSection(RTTICriticalSection* t, _RTL_CRITICAL_SECTION* cs)
	{
		*(int*)t = (int)cs;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)t));
		return t;
	}

	/// <summary>
	/// Leaves the section that EnterRttiSection stored in t.
	/// </summary>
	internal static unsafe void LeaveRttiSection(RTTICriticalSection* t)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)t));
	}

	/// <summary>
	/// Destroys the map through its tree container; the two types share the same starting address.
	/// </summary>
	internal static unsafe void DestroyCameraMapTree(std.CameraMap* t)
	{
		DestroyTreeContainer((std.TreeContainer*)t);
	}

	/// <summary>
	/// Always destroys the members. It frees the object only when bit 0 of _Forced is set, and
	/// returns t either way.
	/// </summary>
	internal static unsafe void* DeleteMemoryManager(MemoryManager* t, uint _Forced)
	{
		DestroyMemoryManagerMembers(t);
		if ((_Forced & 1u) != 0u)
		{
			delete(t);
		}
		return t;
	}

	/// <summary>
	/// The manager's tree container starts 24 bytes into the object, and emptiness is its node
	/// count being 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCameraManagerEmpty(CameraManager* t)
	{
		bool result = IsTreeEmpty((std.TreeContainer*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// The first element is the head node's left link, which holds the leftmost node.
	/// </summary>
	internal static unsafe std.TreeContainer.iterator* BeginTreeIterator(std.TreeContainer* t, std.TreeContainer.iterator* _Result)
	{
		MakeTreeIterator(_Result, *GetTreeLeftmostLink(t), t);
		return _Result;
	}

	/// <summary>
	/// The end iterator points at the head node stored at offset 24, not at any element.
	/// </summary>
	internal static unsafe std.TreeContainer.iterator* EndTreeIterator(std.TreeContainer* t, std.TreeContainer.iterator* _Result)
	{
		MakeTreeIterator(_Result, *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24), t);
		return _Result;
	}

	/// <summary>
	/// Reads the count kept at offset 28 of the container.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTreeEmpty(std.TreeContainer* t)
	{
		return GetTreeSize(t) == 0u;
	}

	/// <summary>
	/// Goes through the checked path, so dereferencing the end iterator reaches
	/// _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.TreeValue* GetTreeIteratorValue(std.TreeContainer.iterator* t)
	{
		std.TreeValue* result = GetTreeIteratorTarget(t);
		return result;
	}

	/// <summary>
	/// Negates the checked equality, so comparing iterators from different containers also reaches
	/// _invalid_parameter_noinfo.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTreeIteratorNotEqual(std.TreeContainer.const_iterator* t, std.TreeContainer.const_iterator* _Right)
	{
		return !AreConstIteratorsEqual(t, _Right);
	}

	/// <summary>
	/// The destructor chain below passes t down one base level at a time without adjusting the
	/// address, ending in DestroyTreeAuxBase.
	/// </summary>
	internal static unsafe void DestroyTreeOuter(std.TreeOuter* t)
	{
		DestroyTreeBase((std.TreeBase*)t);
	}

	internal static unsafe void DestroyTreeBase(std.TreeBase* t)
	{
		DestroyTreeNodeBase((std.TreeNodeBase*)t);
	}

	internal static unsafe void DestroyTreeNodeBase(std.TreeNodeBase* t)
	{
		DestroyTreeValueBase((std.TreeValueBase*)t);
	}

	internal static unsafe void DestroyTreeValueBase(std.TreeValueBase* t)
	{
		DestroyTreeAuxBase((std.TreeAuxBase*)t);
	}

	/// <summary>
	/// Plain int less-than, so keys are ordered ascending; t is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareKeysLess(std.KeyLess* t, int* _Left, int* _Right)
	{
		return *_Left < *_Right;
	}

	/// <summary>
	/// Node layout used by all tree helpers: left link at 0, parent at 4, right at 8, the value
	/// from 12, a color byte at 20 and an is-nil byte at 21.
	/// </summary>
	internal static unsafe sbyte* GetTreeNodeColor(std.TreeNodeBase._Node* _Pnode)
	{
		sbyte* result = (sbyte*)_Pnode + 20;
		return result;
	}

	/// <summary>
	/// A nonzero byte at offset 21 marks the head sentinel; every walk below stops on it.
	/// </summary>
	internal static unsafe sbyte* GetTreeNodeIsNil(std.TreeNodeBase._Node* _Pnode)
	{
		sbyte* result = (sbyte*)_Pnode + 21;
		return result;
	}

	/// <summary>
	/// The key is the first int of the node's value at offset 12.
	/// </summary>
	internal static unsafe int* GetTreeNodeKey(std.TreeNodeBase._Node* _Pnode)
	{
		int* result = GetTreeValueKey(GetTreeNodeValue(_Pnode));
		return result;
	}

	/// <summary>
	/// The left link is at offset 0, so the node pointer itself addresses it.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeNodeLeft(std.TreeNodeBase._Node* _Pnode)
	{
		std.TreeNodeBase._Nodeptr* result = (std.TreeNodeBase._Nodeptr*)_Pnode;
		return result;
	}

	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeNodeParent(std.TreeNodeBase._Node* _Pnode)
	{
		std.TreeNodeBase._Nodeptr* result = (std.TreeNodeBase._Nodeptr*)((byte*)_Pnode + 4);
		return result;
	}

	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeNodeRight(std.TreeNodeBase._Node* _Pnode)
	{
		std.TreeNodeBase._Nodeptr* result = (std.TreeNodeBase._Nodeptr*)((byte*)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// The node count is the int at offset 28, kept up to date by the container operations.
	/// </summary>
	internal static unsafe uint GetTreeSize(std.TreeContainer* t)
	{
		uint result = (uint)(*(int*)((byte*)t + 28));
		return result;
	}

	/// <summary>
	/// Wraps the lower-bound node, which may be the head, in an iterator.
	/// </summary>
	internal static unsafe std.TreeContainer.iterator* FindTreeLowerBound(std.TreeContainer* t, std.TreeContainer.iterator* _Result, int* _Keyval)
	{
		MakeTreeIterator(_Result, LowerBoundTreeNode(t, _Keyval), t);
		return _Result;
	}

	/// <summary>
	/// The head node's left link is reused to track the leftmost node.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeLeftmostLink(std.TreeContainer* t)
	{
		std.TreeNodeBase._Nodeptr* result = GetTreeNodeLeft(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// Left rotation: the right child ptr takes _Wherenode's place, _Wherenode becomes ptr's left
	/// child, and ptr's old left subtree becomes _Wherenode's right subtree. The root link, or the
	/// matching child link of the parent, is redirected to ptr.
	/// </summary>
	internal static unsafe void RotateTreeLeft(std.TreeContainer* t, std.TreeNodeBase._Node* _Wherenode)
	{
		std.TreeNodeBase._Node* ptr = *GetTreeNodeRight(_Wherenode);
		*GetTreeNodeRight(_Wherenode) = *GetTreeNodeLeft(ptr);
		// The moved subtree's parent is updated only when it is a real node; the head sentinel's
		// parent link holds the root and must not be overwritten.
		if (*GetTreeNodeIsNil(*GetTreeNodeLeft(ptr)) == 0)
		{
			*GetTreeNodeParent(*GetTreeNodeLeft(ptr)) = _Wherenode;
		}
		*GetTreeNodeParent(ptr) = *GetTreeNodeParent(_Wherenode);
		// When _Wherenode was the root, the head's parent link, which is the root link, must now
		// name ptr.
		if (_Wherenode == *GetTreeRootLink(t))
		{
			*GetTreeRootLink(t) = ptr;
		}
		else if (_Wherenode == *GetTreeNodeLeft(*GetTreeNodeParent(_Wherenode)))
		{
			*GetTreeNodeLeft(*GetTreeNodeParent(_Wherenode)) = ptr;
		}
		else
		{
			*GetTreeNodeRight(*GetTreeNodeParent(_Wherenode)) = ptr;
		}
		*GetTreeNodeLeft(ptr) = _Wherenode;
		*GetTreeNodeParent(_Wherenode) = ptr;
	}

	/// <summary>
	/// Follows right links until the next one is the sentinel. The start node must itself be a real
	/// node.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Node* FindTreeMaxNode(std.TreeNodeBase._Node* _Pnode)
	{
		while (*GetTreeNodeIsNil(*GetTreeNodeRight(_Pnode)) == 0)
		{
			_Pnode = *GetTreeNodeRight(_Pnode);
		}
		std.TreeNodeBase._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Mirror of FindTreeMaxNode along left links, giving the smallest key in the subtree.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Node* FindTreeMinNode(std.TreeNodeBase._Node* _Pnode)
	{
		while (*GetTreeNodeIsNil(*GetTreeNodeLeft(_Pnode)) == 0)
		{
			_Pnode = *GetTreeNodeLeft(_Pnode);
		}
		std.TreeNodeBase._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// The head node's right link is reused to track the rightmost node.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeRightmostLink(std.TreeContainer* t)
	{
		std.TreeNodeBase._Nodeptr* result = GetTreeNodeRight(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// The head node's parent link holds the root; it points back at the head when the tree is
	/// empty.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Nodeptr* GetTreeRootLink(std.TreeContainer* t)
	{
		std.TreeNodeBase._Nodeptr* result = GetTreeNodeParent(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// Mirror of RotateTreeLeft: the left child ptr moves up and _Wherenode becomes its right
	/// child.
	/// </summary>
	internal static unsafe void RotateTreeRight(std.TreeContainer* t, std.TreeNodeBase._Node* _Wherenode)
	{
		std.TreeNodeBase._Node* ptr = *GetTreeNodeLeft(_Wherenode);
		*GetTreeNodeLeft(_Wherenode) = *GetTreeNodeRight(ptr);
		if (*GetTreeNodeIsNil(*GetTreeNodeRight(ptr)) == 0)
		{
			*GetTreeNodeParent(*GetTreeNodeRight(ptr)) = _Wherenode;
		}
		*GetTreeNodeParent(ptr) = *GetTreeNodeParent(_Wherenode);
		if (_Wherenode == *GetTreeRootLink(t))
		{
			*GetTreeRootLink(t) = ptr;
		}
		else if (_Wherenode == *GetTreeNodeRight(*GetTreeNodeParent(_Wherenode)))
		{
			*GetTreeNodeRight(*GetTreeNodeParent(_Wherenode)) = ptr;
		}
		else
		{
			*GetTreeNodeLeft(*GetTreeNodeParent(_Wherenode)) = ptr;
		}
		*GetTreeNodeRight(ptr) = _Wherenode;
		*GetTreeNodeParent(_Wherenode) = ptr;
	}

	/// <summary>
	/// The key is the first int of a value, so the value pointer itself addresses it.
	/// </summary>
	internal static unsafe int* GetTreeValueKey(std.TreeValue* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	/// <summary>
	/// Stateless allocator; initialization only returns t.
	/// </summary>
	internal static unsafe std.TreeAllocator* InitTreeAllocator(std.TreeAllocator* t)
	{
		return t;
	}

	/// <summary>
	/// The count is ignored and the whole node is freed.
	/// </summary>
	internal static unsafe void DeallocateTreeNode(std.TreeNodeAllocator* t, std.TreeNodeBase._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Delegates to DestroyTreeNodeValue, which does nothing for these values.
	/// </summary>
	internal static unsafe void DestroyTreeNode(std.TreeNodeAllocator* t, std.TreeNodeBase._Node* _Ptr)
	{
		DestroyTreeNodeValue(_Ptr);
	}

	/// <summary>
	/// Builds the iterator through the checked const initializer, so a null container reaches
	/// _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.TreeContainer.iterator* MakeTreeIterator(std.TreeContainer.iterator* t, std.TreeNodeBase._Node* _Pnode, std.TreeContainer* _Plist)
	{
		InitTreeConstIterator((std.TreeContainer.const_iterator*)t, _Pnode, _Plist);
		std.TreeContainer.iterator* result = t;
		return result;
	}

	/// <summary>
	/// Reads through the const path, which rejects the end position.
	/// </summary>
	internal static unsafe std.TreeValue* GetTreeIteratorTarget(std.TreeContainer.iterator* t)
	{
		std.TreeValue* result = GetConstIteratorValue((std.TreeContainer.const_iterator*)t);
		return result;
	}

	/// <summary>
	/// Steps back through the checked const version; stepping back from the end gives the rightmost
	/// element.
	/// </summary>
	internal static unsafe std.TreeContainer.iterator* DecrementTreeIterator(std.TreeContainer.iterator* t)
	{
		DecrementTreeConstIterator((std.TreeContainer.const_iterator*)t);
		std.TreeContainer.iterator* result = t;
		return result;
	}

	/// <summary>
	/// Steps forward through the checked const version and returns the same iterator.
	/// </summary>
	internal static unsafe std.TreeContainer.const_iterator* IncrementTreeConstIterator(std.TreeContainer.const_iterator* t)
	{
		IncrementConstIterator(t);
		std.TreeContainer.const_iterator* result = t;
		return result;
	}

	/// <summary>
	/// Requires a valid iterator from the same container as _Right; the result compares the node
	/// pointers stored at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreConstIteratorsEqual(std.TreeContainer.const_iterator* t, std.TreeContainer.const_iterator* _Right)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t) || !AreIteratorsEqual((std._Iterator_base_aux*)t, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)t + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// The current node pointer is the int at offset 4 of the iterator.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Node* GetConstIteratorNode(std.TreeContainer.const_iterator* t)
	{
		std.TreeNodeBase._Node* result = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 4);
		return result;
	}

	/// <summary>
	/// The count is ignored and the block is freed with delete.
	/// </summary>
	internal static unsafe void DeallocateAuxCont(std.AuxContAllocator* t, std._Aux_cont* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// A node's value starts at byte 12, after the three link fields.
	/// </summary>
	internal static unsafe std.TreeValue* GetTreeNodeValue(std.TreeNodeBase._Node* _Pnode)
	{
		std.TreeValue* result = (std.TreeValue*)((byte*)_Pnode + 12);
		return result;
	}

	/// <summary>
	/// The allocator sits 20 bytes into the container.
	/// </summary>
	internal static unsafe uint GetTreeMaxSize(std.TreeContainer* t)
	{
		uint result = GetTreeMaxCount((std.TreeAllocator*)((byte*)t + 20));
		return result;
	}

	/// <summary>
	/// Creates the head sentinel, marks it nil and points its root, leftmost and rightmost links at
	/// itself, so an empty tree is a lone head with size 0.
	/// </summary>
	internal static unsafe void InitTreeContainer(std.TreeContainer* t)
	{
		*(int*)((byte*)t + 24) = (int)BuyTreeHeadNode(t);
		*GetTreeNodeIsNil(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 24)) = 1;
		*GetTreeRootLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		*GetTreeLeftmostLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		*GetTreeRightmostLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		*(int*)((byte*)t + 28) = 0;
	}

	/// <summary>
	/// Walks from the root to find the first node whose key is not less than _Keyval. It returns
	/// the head when every key is smaller. With keys 3, 5 and 8, a key of 6 gives the node with 8,
	/// a key of 5 gives 5, and a key of 9 gives the head.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Node* LowerBoundTreeNode(std.TreeContainer* t, int* _Keyval)
	{
		std.TreeNodeBase._Node* ptr = *GetTreeRootLink(t);
		std.TreeNodeBase._Node* bound = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		while (*GetTreeNodeIsNil(ptr) == 0)
		{
			// The comparator lives 8 bytes into the container. A smaller key sends the search
			// right without recording a candidate.
			if (CompareKeysLess((std.KeyLess*)((byte*)t + 8), GetTreeNodeKey(ptr), _Keyval))
			{
				ptr = *GetTreeNodeRight(ptr);
				continue;
			}
			// This node is a candidate, and a smaller one may still exist in its left subtree.
			bound = ptr;
			ptr = *GetTreeNodeLeft(ptr);
		}
		std.TreeNodeBase._Node* result = bound;
		return result;
	}

	/// <summary>
	/// Copy form that returns t; _Other is not read.
	/// </summary>
	[SpecialName]
	internal static unsafe std.TreeAllocator* InitTreeAllocator(std.TreeAllocator* t, std.TreeAllocator* _Other)
	{
		return t;
	}

	/// <summary>
	/// Delegates to DestroyNodePointerValue, which does nothing.
	/// </summary>
	internal static unsafe void DestroyNodePointer(std.TreeNodePointerAllocator* t, std.TreeNodeBase._Nodeptr* _Ptr)
	{
		DestroyNodePointerValue(_Ptr);
	}

	/// <summary>
	/// Sets the node before the null check, so the node field is written even when _Plist is null.
	/// </summary>
	internal static unsafe std.TreeContainer.const_iterator* InitTreeConstIterator(std.TreeContainer.const_iterator* t, std.TreeNodeBase._Node* _Pnode, std.TreeContainer* _Plist)
	{
		InitTreeIteratorBase((std.TreeIteratorBase*)t);
		*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = _Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		SetIteratorContainer((std._Iterator_base_aux*)t, (std._Container_base_aux*)_Plist);
		return t;
	}

	/// <summary>
	/// Rejects an iterator with no owner and one at the end position, meaning its node equals the
	/// container's head at offset 24.
	/// </summary>
	internal static unsafe std.TreeValue* GetConstIteratorValue(std.TreeContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		if (*(int*)((byte*)t + 4) == *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)t) + 24))
		{
			_invalid_parameter_noinfo();
		}
		std.TreeValue* result = GetTreeNodeValue(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4));
		return result;
	}

	/// <summary>
	/// Returns t after stepping it back in place.
	/// </summary>
	internal static unsafe std.TreeContainer.const_iterator* DecrementTreeConstIterator(std.TreeContainer.const_iterator* t)
	{
		DecrementConstIterator(t);
		std.TreeContainer.const_iterator* result = t;
		return result;
	}

	/// <summary>
	/// In-order successor. If there is a right subtree, go to its minimum. Otherwise climb while
	/// the iterator is its parent's right child; the first parent reached from a left child, or the
	/// head, is next.
	/// </summary>
	internal static unsafe void IncrementConstIterator(std.TreeContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		// Advancing from the end, where the node is the nil head, is invalid. The head's parent is
		// the root, so the climb below ends at the head after the maximum element.
		if (*GetTreeNodeIsNil(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
		{
			_invalid_parameter_noinfo();
		}
		else if (*GetTreeNodeIsNil(*GetTreeNodeRight(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4))) == 0)
		{
			*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = FindTreeMinNode(*GetTreeNodeRight(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)));
		}
		else
		{
			std.TreeNodeBase._Node* ptr;
			// For example, with keys 2, 4 and 6 and root 4, stepping from 2 goes up to 4, and
			// stepping from 6 climbs past 4 to the head, which is the end.
			while (true)
			{
				ptr = *GetTreeNodeParent(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4));
				if (*GetTreeNodeIsNil(ptr) != 0 || *(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) != (std.TreeNodeBase._Node*)*GetTreeNodeRight(ptr))
				{
					break;
				}
				*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
			*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
		}
	}

	/// <summary>
	/// Only the owner field is cleared here; the node field is set by the caller.
	/// </summary>
	internal static unsafe std.TreeIteratorBase* InitTreeIteratorBase(std.TreeIteratorBase* t)
	{
		InitTreeIteratorBaseAux((std.TreeIteratorBaseAux*)t);
		return t;
	}

	/// <summary>
	/// Clears the owner field through InitIteratorAux.
	/// </summary>
	internal static unsafe std.TreeIteratorBaseAux* InitTreeIteratorBaseAux(std.TreeIteratorBaseAux* t)
	{
		InitIteratorAux((std._Iterator_base_aux*)t);
		return t;
	}

	/// <summary>
	/// Frees every node from the root down, then puts the container back into the empty state that
	/// InitTreeContainer creates, keeping the same head.
	/// </summary>
	internal static unsafe void ClearTreeContainer(std.TreeContainer* t)
	{
		EraseTreeSubtree(t, *GetTreeRootLink(t));
		*GetTreeRootLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		*(int*)((byte*)t + 28) = 0;
		*GetTreeLeftmostLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
		*GetTreeRightmostLink(t) = *(std.TreeNodeBase._Nodeptr*)((byte*)t + 24);
	}

	/// <summary>
	/// The constant is greater than 0, so this always returns 536870911; the fallback of 1 is never
	/// taken.
	/// </summary>
	internal static unsafe uint GetTreeMaxCount(std.TreeAllocator* t)
	{
		uint count = 536870911u;
		uint result;
		if (0u < count)
		{
			result = count;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Delegates to AllocateTreeNodes with a second argument of 0.
	/// </summary>
	internal static unsafe std.TreeNodeBase._Node* AllocateTreeNode(std.TreeNodeAllocator* t, uint _Count)
	{
		std.TreeNodeBase._Node* result = AllocateTreeNodes(_Count, 0);
		return result;
	}

	/// <summary>
	/// In-order predecessor. From the end it moves to the rightmost element; otherwise it takes the
	/// maximum of the left subtree, or climbs while the iterator is its parent's left child.
	/// </summary>
	internal static unsafe void DecrementConstIterator(std.TreeContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		// At the end, the head's right link is the maximum element. If that is also nil the tree
		// is empty, and stepping back is invalid.
		if (*GetTreeNodeIsNil(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
		{
			*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = *GetTreeNodeRight(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4));
			if (*GetTreeNodeIsNil(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
			{
				_invalid_parameter_noinfo();
			}
		}
		else if (*GetTreeNodeIsNil(*GetTreeNodeLeft(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4))) == 0)
		{
			*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = FindTreeMaxNode(*GetTreeNodeLeft(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)));
		}
		else
		{
			std.TreeNodeBase._Node* ptr;
			// Climbs while the iterator is its parent's left child; the parent it stops at is the
			// predecessor.
			while (true)
			{
				ptr = *GetTreeNodeParent(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4));
				if (*GetTreeNodeIsNil(ptr) != 0 || *(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) != (std.TreeNodeBase._Node*)*GetTreeNodeLeft(ptr))
				{
					break;
				}
				*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
			if (*GetTreeNodeIsNil(*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
			{
				_invalid_parameter_noinfo();
			}
			else
			{
				*(std.TreeNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
		}
	}

	/// <summary>
	/// Frees a subtree without rebalancing or updating the count; ClearTreeContainer resets those
	/// afterwards. The right side is handled by recursion and the left side by the loop, so
	/// recursion depth follows right links only.
	/// </summary>
	internal static unsafe void EraseTreeSubtree(std.TreeContainer* t, std.TreeNodeBase._Node* _Rootnode)
	{
		std.TreeNodeBase._Node* ptr = _Rootnode;
		while (*GetTreeNodeIsNil(ptr) == 0)
		{
			EraseTreeSubtree(t, *GetTreeNodeRight(ptr));
			ptr = *GetTreeNodeLeft(ptr);
			// The node allocator sits at offset 12. The current node is freed only after its right
			// subtree and left link have been read.
			DestroyTreeNode((std.TreeNodeAllocator*)((byte*)t + 12), _Rootnode);
			DeallocateTreeNode((std.TreeNodeAllocator*)((byte*)t + 12), _Rootnode, 1u);
			_Rootnode = ptr;
		}
	}

	/// <summary>
	/// Places the pointer value into _Ptr through AssignNodePointer.
	/// </summary>
	internal static unsafe void ConstructNodePointer(std.TreeNodePointerAllocator* t, std.TreeNodeBase._Nodeptr* _Ptr, std.TreeNodeBase._Nodeptr* _Val)
	{
		AssignNodePointer(_Ptr, _Val);
	}

	/// <summary>
	/// Delegates to AllocateAuxConts with a second argument of 0.
	/// </summary>
	internal static unsafe std._Aux_cont* AllocateAuxCont(std.AuxContAllocator* t, uint _Count)
	{
		std._Aux_cont* result = AllocateAuxConts(_Count, 0);
		return result;
	}

	/// <summary>
	/// Copies the key int and the 32-bit pointer field of the pair into the tree value.
	/// </summary>
	internal static unsafe std.TreeValue* CopyTreeValue(std.TreeValue* t, std.TreeValuePair* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((byte*)t + 4) = *(int*)((byte*)_Right + 4);
		return t;
	}

	/// <summary>
	/// Swapping a byte with itself is skipped; otherwise the two bytes exchange values.
	/// </summary>
	internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte b = *_Left;
			*_Left = *_Right;
			*_Right = b;
		}
	}

	/// <summary>
	/// Node values are plain data, so there is nothing to destroy.
	/// </summary>
	internal static unsafe void DestroyTreeNodeValue(std.TreeNodeBase._Node* _Ptr)
	{
	}

	internal static unsafe void DestroyNodePointerValue(std.TreeNodeBase._Nodeptr* _Ptr)
	{
	}

	/// <summary>
	/// Stateless rebinding; returns t.
	/// </summary>
	internal static unsafe std.TreeNodePointerAllocator* InitNodePointerAllocator(std.TreeNodePointerAllocator* t, std.TreeAllocator* __unnamed000)
	{
		return t;
	}

	internal static unsafe std.TreeNodeAllocator* InitTreeNodeAllocator(std.TreeNodeAllocator* t, std.TreeAllocator* __unnamed000)
	{
		return t;
	}

	/// <summary>
	/// Placement new returns _Ptr itself, so the copy writes the 4-byte pointer value into _Ptr
	/// unless _Ptr is null.
	/// </summary>
	internal static unsafe void AssignNodePointer(std.TreeNodeBase._Nodeptr* _Ptr, std.TreeNodeBase._Nodeptr* _Val)
	{
		std.TreeNodeBase._Nodeptr* ptr;
		ptr = (std.TreeNodeBase._Nodeptr*)@new(4u, _Ptr);
		if (ptr != null)
		{
			*(int*)ptr = *(int*)_Val;
		}
	}

	internal static unsafe std.AuxContAllocator* InitAuxContAllocator(std.AuxContAllocator* t, std.TreeAllocator* __unnamed000)
	{
		return t;
	}

	/// <summary>
	/// Stores the key and the MemoryManager pointer as two 32-bit ints, the same layout
	/// CopyTreeValue reads.
	/// </summary>
	internal static unsafe std.TreeValuePair* InitTreeValuePair(std.TreeValuePair* t, int* _Val1, MemoryManager** _Val2)
	{
		*(int*)t = *_Val1;
		*(int*)((byte*)t + 4) = *(int*)_Val2;
		return t;
	}

	/// <summary>
	/// Destroys the buffer map through its set container; the two types share the same starting
	/// address.
	/// </summary>
	internal static unsafe void DestroyBufferMap(std.BufferMap* t)
	{
		DestroySetContainer((std.SetContainer*)t);
	}

	/// <summary>
	/// Begins at the leftmost node, which is the head's left link, as in the tree version.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* BeginSetIterator(std.SetContainer* t, std.SetContainer.iterator* _Result)
	{
		MakeSetIterator(_Result, *GetSetLeftmostLink(t), t);
		return _Result;
	}

	/// <summary>
	/// The set's end is its head node at offset 24.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* EndSetIterator(std.SetContainer* t, std.SetContainer.iterator* _Result)
	{
		MakeSetIterator(_Result, *(std.SetNodeBase._Nodeptr*)((byte*)t + 24), t);
		return _Result;
	}

	/// <summary>
	/// Frees every node, then restores the empty state: all links point at the head and the count
	/// at offset 28 is 0.
	/// </summary>
	internal static unsafe void ClearSetContainer(std.SetContainer* t)
	{
		ClearSetSubtree(t, *GetSetRootLink(t));
		*GetSetRootLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		*(int*)((byte*)t + 28) = 0;
		*GetSetLeftmostLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		*GetSetRightmostLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
	}

	/// <summary>
	/// Reads through the checked path that rejects the end position.
	/// </summary>
	internal static unsafe std.SetValue* GetSetIteratorValue(std.SetContainer.iterator* t)
	{
		std.SetValue* result = GetSetIteratorTarget(t);
		return result;
	}

	/// <summary>
	/// Advances through AdvanceSetConstIterator and returns the same iterator.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* IncrementSetIterator(std.SetContainer.iterator* t)
	{
		IncrementSetConstIterator((std.SetContainer.const_iterator*)t);
		std.SetContainer.iterator* result = t;
		return result;
	}

	/// <summary>
	/// Negation of the checked equality, so iterators from different sets still reach
	/// _invalid_parameter_noinfo.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSetIteratorNotEqual(std.SetContainer.const_iterator* t, std.SetContainer.const_iterator* _Right)
	{
		return !AreSetConstIteratorsEqual(t, _Right);
	}

	/// <summary>
	/// The set destructor chain passes t down through each base level unchanged, ending in
	/// DestroySetAuxBase.
	/// </summary>
	internal static unsafe void DestroySetOuter(std.SetOuter* t)
	{
		DestroySetBase((std.SetBase*)t);
	}

	/// <summary>
	/// Vector destructor entry that forwards t to DestroyVectorBase.
	/// </summary>
	internal static unsafe void DestroyVectorOuter(std.VectorOuter* t)
	{
		DestroyVectorBase((std.VectorBase*)t);
	}

	internal static unsafe void DestroySetBase(std.SetBase* t)
	{
		DestroySetNodeBase((std.SetNodeBase*)t);
	}

	internal static unsafe void DestroySetNodeBase(std.SetNodeBase* t)
	{
		DestroySetValueBase((std.SetValueBase*)t);
	}

	internal static unsafe void DestroySetValueBase(std.SetValueBase* t)
	{
		DestroySetAuxBase((std.SetAuxBase*)t);
	}

	/// <summary>
	/// Set nodes use the same layout as tree nodes: links at 0, 4 and 8, the value at 12, the color
	/// at 20 and is-nil at 21.
	/// </summary>
	internal static unsafe sbyte* GetSetNodeColor(std.SetNodeBase._Node* _Pnode)
	{
		sbyte* result = (sbyte*)_Pnode + 20;
		return result;
	}

	internal static unsafe sbyte* GetSetNodeIsNil(std.SetNodeBase._Node* _Pnode)
	{
		sbyte* result = (sbyte*)_Pnode + 21;
		return result;
	}

	/// <summary>
	/// The key is the first int of the value stored at offset 12.
	/// </summary>
	internal static unsafe int* GetSetNodeKey(std.SetNodeBase._Node* _Pnode)
	{
		int* result = GetSetValueKey(GetSetNodeValueRef(_Pnode));
		return result;
	}

	internal static unsafe std.SetNodeBase._Nodeptr* GetSetNodeLeft(std.SetNodeBase._Node* _Pnode)
	{
		std.SetNodeBase._Nodeptr* result = (std.SetNodeBase._Nodeptr*)_Pnode;
		return result;
	}

	internal static unsafe std.SetNodeBase._Nodeptr* GetSetNodeParent(std.SetNodeBase._Node* _Pnode)
	{
		std.SetNodeBase._Nodeptr* result = (std.SetNodeBase._Nodeptr*)((byte*)_Pnode + 4);
		return result;
	}

	internal static unsafe std.SetNodeBase._Nodeptr* GetSetNodeRight(std.SetNodeBase._Node* _Pnode)
	{
		std.SetNodeBase._Nodeptr* result = (std.SetNodeBase._Nodeptr*)((byte*)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// Wraps the lower-bound node, which may be the head, in a set iterator.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* FindSetLowerBound(std.SetContainer* t, std.SetContainer.iterator* _Result, int* _Keyval)
	{
		MakeSetIterator(_Result, LowerBoundSetNode(t, _Keyval), t);
		return _Result;
	}

	/// <summary>
	/// Frees a subtree like EraseTreeSubtree, recursing right and looping left. The node allocator
	/// is at offset 12, and links and count are left for ClearSetContainer to reset.
	/// </summary>
	internal static unsafe void ClearSetSubtree(std.SetContainer* t, std.SetNodeBase._Node* _Rootnode)
	{
		std.SetNodeBase._Node* ptr = _Rootnode;
		while (*GetSetNodeIsNil(ptr) == 0)
		{
			ClearSetSubtree(t, *GetSetNodeRight(ptr));
			ptr = *GetSetNodeLeft(ptr);
			DestroySetNode((std.SetNodeAllocator*)((byte*)t + 12), _Rootnode);
			DeallocateSetNode((std.SetNodeAllocator*)((byte*)t + 12), _Rootnode, 1u);
			_Rootnode = ptr;
		}
	}

	/// <summary>
	/// Leftmost node, reached through the head's left link.
	/// </summary>
	internal static unsafe std.SetNodeBase._Nodeptr* GetSetLeftmostLink(std.SetContainer* t)
	{
		std.SetNodeBase._Nodeptr* result = GetSetNodeLeft(*(std.SetNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// Left rotation on set nodes with the same link rewiring as RotateTreeLeft, including the root
	/// link held in the head's parent field.
	/// </summary>
	internal static unsafe void RotateSetLeft(std.SetContainer* t, std.SetNodeBase._Node* _Wherenode)
	{
		std.SetNodeBase._Node* ptr = *GetSetNodeRight(_Wherenode);
		*GetSetNodeRight(_Wherenode) = *GetSetNodeLeft(ptr);
		if (*GetSetNodeIsNil(*GetSetNodeLeft(ptr)) == 0)
		{
			*GetSetNodeParent(*GetSetNodeLeft(ptr)) = _Wherenode;
		}
		*GetSetNodeParent(ptr) = *GetSetNodeParent(_Wherenode);
		if (_Wherenode == *GetSetRootLink(t))
		{
			*GetSetRootLink(t) = ptr;
		}
		else if (_Wherenode == *GetSetNodeLeft(*GetSetNodeParent(_Wherenode)))
		{
			*GetSetNodeLeft(*GetSetNodeParent(_Wherenode)) = ptr;
		}
		else
		{
			*GetSetNodeRight(*GetSetNodeParent(_Wherenode)) = ptr;
		}
		*GetSetNodeLeft(ptr) = _Wherenode;
		*GetSetNodeParent(_Wherenode) = ptr;
	}

	/// <summary>
	/// Follows right links to the largest key in the subtree; the start node must be a real node.
	/// </summary>
	internal static unsafe std.SetNodeBase._Node* FindSetMaxNode(std.SetNodeBase._Node* _Pnode)
	{
		while (*GetSetNodeIsNil(*GetSetNodeRight(_Pnode)) == 0)
		{
			_Pnode = *GetSetNodeRight(_Pnode);
		}
		std.SetNodeBase._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Follows left links to the smallest key in the subtree.
	/// </summary>
	internal static unsafe std.SetNodeBase._Node* FindSetMinNode(std.SetNodeBase._Node* _Pnode)
	{
		while (*GetSetNodeIsNil(*GetSetNodeLeft(_Pnode)) == 0)
		{
			_Pnode = *GetSetNodeLeft(_Pnode);
		}
		std.SetNodeBase._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Rightmost node, reached through the head's right link.
	/// </summary>
	internal static unsafe std.SetNodeBase._Nodeptr* GetSetRightmostLink(std.SetContainer* t)
	{
		std.SetNodeBase._Nodeptr* result = GetSetNodeRight(*(std.SetNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// The root is held in the head node's parent link.
	/// </summary>
	internal static unsafe std.SetNodeBase._Nodeptr* GetSetRootLink(std.SetContainer* t)
	{
		std.SetNodeBase._Nodeptr* result = GetSetNodeParent(*(std.SetNodeBase._Nodeptr*)((byte*)t + 24));
		return result;
	}

	/// <summary>
	/// Right rotation on set nodes: the left child moves up and _Wherenode becomes its right child.
	/// </summary>
	internal static unsafe void RotateSetRight(std.SetContainer* t, std.SetNodeBase._Node* _Wherenode)
	{
		std.SetNodeBase._Node* ptr = *GetSetNodeLeft(_Wherenode);
		*GetSetNodeLeft(_Wherenode) = *GetSetNodeRight(ptr);
		if (*GetSetNodeIsNil(*GetSetNodeRight(ptr)) == 0)
		{
			*GetSetNodeParent(*GetSetNodeRight(ptr)) = _Wherenode;
		}
		*GetSetNodeParent(ptr) = *GetSetNodeParent(_Wherenode);
		if (_Wherenode == *GetSetRootLink(t))
		{
			*GetSetRootLink(t) = ptr;
		}
		else if (_Wherenode == *GetSetNodeRight(*GetSetNodeParent(_Wherenode)))
		{
			*GetSetNodeRight(*GetSetNodeParent(_Wherenode)) = ptr;
		}
		else
		{
			*GetSetNodeLeft(*GetSetNodeParent(_Wherenode)) = ptr;
		}
		*GetSetNodeRight(ptr) = _Wherenode;
		*GetSetNodeParent(_Wherenode) = ptr;
	}

	internal static unsafe int* GetSetValueKey(std.SetValue* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	internal static unsafe std.SetAllocator* InitSetAllocator(std.SetAllocator* t)
	{
		return t;
	}

	/// <summary>
	/// The count is ignored and the node is freed with delete.
	/// </summary>
	internal static unsafe void DeallocateSetNode(std.SetNodeAllocator* t, std.SetNodeBase._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void DestroySetNode(std.SetNodeAllocator* t, std.SetNodeBase._Node* _Ptr)
	{
		DestroySetNodeValue(_Ptr);
	}

	/// <summary>
	/// Stateless allocator; initialization only returns t.
	/// </summary>
	internal static unsafe std.VectorAllocator* InitVectorAllocator(std.VectorAllocator* t)
	{
		return t;
	}

	[SpecialName]
	internal static unsafe std.VectorAllocator* InitVectorAllocator(std.VectorAllocator* t, std.VectorAllocator* __unnamed001)
	{
		return t;
	}

	/// <summary>
	/// Builds the iterator through the checked const initializer, which calls
	/// _invalid_parameter_noinfo for a null set.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* MakeSetIterator(std.SetContainer.iterator* t, std.SetNodeBase._Node* _Pnode, std.SetContainer* _Plist)
	{
		InitSetConstIterator((std.SetContainer.const_iterator*)t, _Pnode, _Plist);
		return t;
	}

	internal static unsafe std.SetValue* GetSetIteratorTarget(std.SetContainer.iterator* t)
	{
		std.SetValue* result = GetSetConstIteratorValue((std.SetContainer.const_iterator*)t);
		return result;
	}

	/// <summary>
	/// Steps back through RetreatSetConstIterator.
	/// </summary>
	internal static unsafe std.SetContainer.iterator* DecrementSetIterator(std.SetContainer.iterator* t)
	{
		DecrementSetConstIterator((std.SetContainer.const_iterator*)t);
		std.SetContainer.iterator* result = t;
		return result;
	}

	internal static unsafe std.SetContainer.const_iterator* IncrementSetConstIterator(std.SetContainer.const_iterator* t)
	{
		AdvanceSetConstIterator(t);
		std.SetContainer.const_iterator* result = t;
		return result;
	}

	/// <summary>
	/// Requires a valid iterator from the same set as _Right; the result compares node pointers at
	/// offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSetConstIteratorsEqual(std.SetContainer.const_iterator* t, std.SetContainer.const_iterator* _Right)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t) || !AreIteratorsEqual((std._Iterator_base_aux*)t, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)t + 4) == *(int*)((byte*)_Right + 4);
	}

	internal static unsafe std.SetNodeBase._Node* GetSetConstIteratorNode(std.SetContainer.const_iterator* t)
	{
		std.SetNodeBase._Node* result = *(std.SetNodeBase._Nodeptr*)((byte*)t + 4);
		return result;
	}

	/// <summary>
	/// Vector layout: the first element pointer at 12, the last-used pointer at 16 and the storage
	/// end at 20, all as ints. Capacity is (end - first) / 4; for example, first at 1000 and end at
	/// 1040 give 10. With no storage it is 0.
	/// </summary>
	internal static unsafe uint GetVectorCapacity(std.VectorContainer* t)
	{
		int result;
		if (*(int*)((byte*)t + 12) == 0)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((byte*)t + 20) - *(int*)((byte*)t + 12) >> 2;
		}
		return (uint)result;
	}

	/// <summary>
	/// Iterator at the first element, checked against the vector's range.
	/// </summary>
	internal static unsafe std.VectorIterator* VectorBegin(std.VectorContainer* t, std.VectorIterator* _Result)
	{
		InitVectorIterator(_Result, (int*)(*(int*)((byte*)t + 12)), (std._Container_base_aux*)t);
		return _Result;
	}

	/// <summary>
	/// Const iterator at the last-used pointer, one past the final element.
	/// </summary>
	internal static unsafe std.VectorConstIterator* VectorEnd(std.VectorContainer* t, std.VectorConstIterator* _Result)
	{
		InitVectorConstIterator(_Result, (int*)(*(int*)((byte*)t + 16)), (std._Container_base_aux*)t);
		return _Result;
	}

	/// <summary>
	/// Non-const form of the end iterator.
	/// </summary>
	internal static unsafe std.VectorIterator* VectorEnd(std.VectorContainer* t, std.VectorIterator* _Result)
	{
		InitVectorIterator(_Result, (int*)(*(int*)((byte*)t + 16)), (std._Container_base_aux*)t);
		return _Result;
	}

	/// <summary>
	/// Size is (last - first) / 4. With first 1000 and last 1012 it is 3; with no storage both are
	/// 0 and it is 0.
	/// </summary>
	internal static unsafe uint GetVectorSize(std.VectorContainer* t)
	{
		uint result = (uint)(*(int*)((byte*)t + 16) - *(int*)((byte*)t + 12) >> 2);
		return result;
	}

	/// <summary>
	/// Clears all three pointers first, so a zero capacity leaves an empty vector and returns
	/// false. Otherwise it allocates capacity ints, sets last to first and end to first plus
	/// capacity × 4, and returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocateVector(std.VectorContainer* t, uint _Capacity)
	{
		*(int*)((byte*)t + 12) = 0;
		*(int*)((byte*)t + 16) = 0;
		*(int*)((byte*)t + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			// Requests above the maximum go to ThrowVectorTooLong() instead of allocating.
			if (GetVectorMaxSize(t) < _Capacity)
			{
				ThrowVectorTooLong();
			}
			else
			{
				*(int*)((byte*)t + 12) = (int)AllocateVectorStorage((std.VectorAllocator*)((byte*)t + 8), _Capacity);
				*(int*)((byte*)t + 16) = *(int*)((byte*)t + 12);
				*(int*)((byte*)t + 20) = *(int*)((byte*)t + 12) + (int)_Capacity * 4;
			}
			// result is set to true on the oversized path as well, after ThrowVectorTooLong.
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Destroys and frees the elements only when storage exists, passing the capacity in elements,
	/// then zeroes all three pointers so the vector is empty.
	/// </summary>
	internal static unsafe void ClearVector(std.VectorContainer* t)
	{
		if (*(int*)((byte*)t + 12) != 0)
		{
			DestroyVectorElements(t, (int*)(*(int*)((byte*)t + 12)), (int*)(*(int*)((byte*)t + 16)));
			DeallocateVector((std.VectorAllocator*)((byte*)t + 8), (int*)(*(int*)((byte*)t + 12)), (uint)(*(int*)((byte*)t + 20) - *(int*)((byte*)t + 12) >> 2));
		}
		*(int*)((byte*)t + 12) = 0;
		*(int*)((byte*)t + 16) = 0;
		*(int*)((byte*)t + 20) = 0;
	}

	/// <summary>
	/// Fills _Count ints starting at _Ptr and returns the address just past them. For example, _Ptr
	/// at 2000 with _Count 3 returns 2012.
	/// </summary>
	internal static unsafe int* UninitVectorRange(std.VectorContainer* t, int* _Ptr, uint _Count, int* _Val)
	{
		UninitFill(_Ptr, _Count, _Val, (std.VectorAllocator*)((byte*)t + 8));
		int* result = (int*)((byte*)_Ptr + (int)(_Count * 4u));
		return result;
	}

	/// <summary>
	/// A set node's value starts at byte 12.
	/// </summary>
	internal static unsafe std.SetValue* GetSetNodeValueRef(std.SetNodeBase._Node* _Pnode)
	{
		std.SetValue* result = (std.SetValue*)((byte*)_Pnode + 12);
		return result;
	}

	/// <summary>
	/// The set allocator sits 20 bytes into the container.
	/// </summary>
	internal static unsafe uint GetSetMaxSize(std.SetContainer* t)
	{
		uint result = GetMaxNodeCount((std.SetAllocator*)((byte*)t + 20));
		return result;
	}

	/// <summary>
	/// Same empty-state setup as InitTreeContainer: a nil head whose root, leftmost and rightmost
	/// links point at itself, and a size of 0.
	/// </summary>
	internal static unsafe void InitSetContainer(std.SetContainer* t)
	{
		*(int*)((byte*)t + 24) = (int)BuySetHeadNode(t);
		*GetSetNodeIsNil(*(std.SetNodeBase._Nodeptr*)((byte*)t + 24)) = 1;
		*GetSetRootLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		*GetSetLeftmostLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		*GetSetRightmostLink(t) = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		*(int*)((byte*)t + 28) = 0;
	}

	/// <summary>
	/// Returns the first node whose key is not less than _Keyval, or the head if there is none.
	/// With keys 10 and 20, a key of 15 gives 20 and a key of 25 gives the head.
	/// </summary>
	internal static unsafe std.SetNodeBase._Node* LowerBoundSetNode(std.SetContainer* t, int* _Keyval)
	{
		std.SetNodeBase._Node* ptr = *GetSetRootLink(t);
		std.SetNodeBase._Node* bound = *(std.SetNodeBase._Nodeptr*)((byte*)t + 24);
		while (*GetSetNodeIsNil(ptr) == 0)
		{
			// The comparator sits 8 bytes into the set; nodes with smaller keys are skipped by
			// moving right.
			if (CompareKeysLess((std.KeyLess*)((byte*)t + 8), GetSetNodeKey(ptr), _Keyval))
			{
				ptr = *GetSetNodeRight(ptr);
				continue;
			}
			bound = ptr;
			ptr = *GetSetNodeLeft(ptr);
		}
		std.SetNodeBase._Node* result = bound;
		return result;
	}

	/// <summary>
	/// Copy form that returns t; _Other is not read.
	/// </summary>
	[SpecialName]
	internal static unsafe std.SetAllocator* InitSetAllocator(std.SetAllocator* t, std.SetAllocator* _Other)
	{
		return t;
	}

	internal static unsafe void DestroySetNodePointer(std.SetNodePointerAllocator* t, std.SetNodeBase._Nodeptr* _Ptr)
	{
		DestroySetNodePointerValue(_Ptr);
	}

	/// <summary>
	/// The count is ignored and the whole block is freed with delete.
	/// </summary>
	internal static unsafe void DeallocateVector(std.VectorAllocator* t, int* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Delegates to AllocateInts with a second argument of 0.
	/// </summary>
	internal static unsafe int* AllocateVectorStorage(std.VectorAllocator* t, uint _Count)
	{
		int* result = AllocateInts(_Count, 0);
		return result;
	}

	/// <summary>
	/// Set counterpart of InitTreeConstIterator; the node is written before _Plist is checked for
	/// null.
	/// </summary>
	internal static unsafe std.SetContainer.const_iterator* InitSetConstIterator(std.SetContainer.const_iterator* t, std.SetNodeBase._Node* _Pnode, std.SetContainer* _Plist)
	{
		InitSetIteratorBase((std.SetIteratorBase*)t);
		*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = _Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		SetIteratorContainer((std._Iterator_base_aux*)t, (std._Container_base_aux*)_Plist);
		return t;
	}

	/// <summary>
	/// Rejects an iterator with no owner and one whose node is the set's head at offset 24, which
	/// is the end.
	/// </summary>
	internal static unsafe std.SetValue* GetSetConstIteratorValue(std.SetContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		if (*(int*)((byte*)t + 4) == *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)t) + 24))
		{
			_invalid_parameter_noinfo();
		}
		std.SetValue* result = GetSetNodeValueRef(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4));
		return result;
	}

	internal static unsafe std.SetContainer.const_iterator* DecrementSetConstIterator(std.SetContainer.const_iterator* t)
	{
		RetreatSetConstIterator(t);
		std.SetContainer.const_iterator* result = t;
		return result;
	}

	/// <summary>
	/// In-order successor with the same steps as IncrementConstIterator: the minimum of the right
	/// subtree, or a climb until the iterator is no longer a right child.
	/// </summary>
	internal static unsafe void AdvanceSetConstIterator(std.SetContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		// Advancing the end iterator, whose node is the nil head, is invalid.
		if (*GetSetNodeIsNil(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
		{
			_invalid_parameter_noinfo();
		}
		else if (*GetSetNodeIsNil(*GetSetNodeRight(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4))) == 0)
		{
			*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = FindSetMinNode(*GetSetNodeRight(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)));
		}
		else
		{
			std.SetNodeBase._Node* ptr;
			// The climb ends at the head after the maximum, which makes the iterator equal to the
			// end.
			while (true)
			{
				ptr = *GetSetNodeParent(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4));
				if (*GetSetNodeIsNil(ptr) != 0 || *(std.SetNodeBase._Nodeptr*)((byte*)t + 4) != (std.SetNodeBase._Node*)*GetSetNodeRight(ptr))
				{
					break;
				}
				*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
			*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
		}
	}

	/// <summary>
	/// Const iterator at the first element.
	/// </summary>
	internal static unsafe std.VectorConstIterator* VectorBegin(std.VectorContainer* t, std.VectorConstIterator* _Result)
	{
		InitVectorConstIterator(_Result, (int*)(*(int*)((byte*)t + 12)), (std._Container_base_aux*)t);
		return _Result;
	}

	/// <summary>
	/// The allocator sits 8 bytes into the vector.
	/// </summary>
	internal static unsafe uint GetVectorMaxSize(std.VectorContainer* t)
	{
		uint result = GetMaxVectorSize((std.VectorAllocator*)((byte*)t + 8));
		return result;
	}

	/// <summary>
	/// Forwards the range to DestroyRange with the vector's allocator.
	/// </summary>
	internal static unsafe void DestroyVectorElements(std.VectorContainer* t, int* _First, int* _Last)
	{
		DestroyRange(_First, _Last, (std.VectorAllocator*)((byte*)t + 8));
	}

	/// <summary>
	/// Accepts any pointer from first up to and including last, so the end position is allowed. A
	/// null vector or a pointer outside that range calls _invalid_parameter_noinfo, and the
	/// iterator is still built.
	/// </summary>
	internal static unsafe std.VectorIterator* InitVectorIterator(std.VectorIterator* t, int* _Ptr, std._Container_base_aux* _Pvector)
	{
		InitVectorIteratorBase((std.VectorIteratorBase*)t);
		if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 12)) > (uint)_Ptr || (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + 16)))
		{
			_invalid_parameter_noinfo();
		}
		SetIteratorContainer((std._Iterator_base_aux*)t, _Pvector);
		*(int*)((byte*)t + 4) = (int)_Ptr;
		return t;
	}

	/// <summary>
	/// Both iterators must belong to the same vector. The result is the byte distance divided by 4;
	/// positions 1020 and 1000 give 5.
	/// </summary>
	internal static unsafe int VectorIteratorDifference(std.VectorIterator* t, std.VectorIterator* _Right)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t) || !AreIteratorsEqual((std._Iterator_base_aux*)t, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		int result = *(int*)((byte*)t + 4) - *(int*)((byte*)_Right + 4) >> 2;
		return result;
	}

	/// <summary>
	/// Const iterators share the checked initializer of plain vector iterators.
	/// </summary>
	internal static unsafe std.VectorConstIterator* InitVectorConstIterator(std.VectorConstIterator* t, int* _Ptr, std._Container_base_aux* _Pvector)
	{
		InitVectorIterator((std.VectorIterator*)t, _Ptr, _Pvector);
		return t;
	}

	internal static unsafe std.SetIteratorBase* InitSetIteratorBase(std.SetIteratorBase* t)
	{
		InitSetIteratorBaseAux((std.SetIteratorBaseAux*)t);
		return t;
	}

	internal static unsafe std.VectorIteratorBase* InitVectorIteratorBase(std.VectorIteratorBase* t)
	{
		InitVectorIteratorBaseAux((std.VectorIteratorBaseAux*)t);
		return t;
	}

	internal static unsafe std.SetIteratorBaseAux* InitSetIteratorBaseAux(std.SetIteratorBaseAux* t)
	{
		InitIteratorAux((std._Iterator_base_aux*)t);
		return t;
	}

	internal static unsafe std.VectorIteratorBaseAux* InitVectorIteratorBaseAux(std.VectorIteratorBaseAux* t)
	{
		InitIteratorAux((std._Iterator_base_aux*)t);
		return t;
	}

	/// <summary>
	/// The constant is greater than 0, so this always returns 536870911.
	/// </summary>
	internal static unsafe uint GetMaxNodeCount(std.SetAllocator* t)
	{
		uint count = 536870911u;
		uint result;
		if (0u < count)
		{
			result = count;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Delegates to AllocateSetNodes with a second argument of 0.
	/// </summary>
	internal static unsafe std.SetNodeBase._Node* AllocateSetNode(std.SetNodeAllocator* t, uint _Count)
	{
		std.SetNodeBase._Node* result = AllocateSetNodes(_Count, 0);
		return result;
	}

	/// <summary>
	/// The constant is greater than 0, so this always returns 1073741823; AllocateVector rejects
	/// larger requests.
	/// </summary>
	internal static unsafe uint GetMaxVectorSize(std.VectorAllocator* t)
	{
		uint count = 1073741823u;
		uint result;
		if (0u < count)
		{
			result = count;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// In-order predecessor with the same steps as DecrementConstIterator. From the end it goes to
	/// the rightmost node, and it is invalid on an empty set.
	/// </summary>
	internal static unsafe void RetreatSetConstIterator(std.SetContainer.const_iterator* t)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		// At the end, the head's right link gives the maximum element.
		if (*GetSetNodeIsNil(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
		{
			*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = *GetSetNodeRight(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4));
			if (*GetSetNodeIsNil(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
			{
				_invalid_parameter_noinfo();
			}
		}
		else if (*GetSetNodeIsNil(*GetSetNodeLeft(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4))) == 0)
		{
			*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = FindSetMaxNode(*GetSetNodeLeft(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)));
		}
		else
		{
			std.SetNodeBase._Node* ptr;
			// Climbs while the iterator is its parent's left child.
			while (true)
			{
				ptr = *GetSetNodeParent(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4));
				if (*GetSetNodeIsNil(ptr) != 0 || *(std.SetNodeBase._Nodeptr*)((byte*)t + 4) != (std.SetNodeBase._Node*)*GetSetNodeLeft(ptr))
				{
					break;
				}
				*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
			if (*GetSetNodeIsNil(*(std.SetNodeBase._Nodeptr*)((byte*)t + 4)) != 0)
			{
				_invalid_parameter_noinfo();
			}
			else
			{
				*(std.SetNodeBase._Nodeptr*)((byte*)t + 4) = ptr;
			}
		}
	}

	/// <summary>
	/// Moves the const iterator through the checked non-const advance.
	/// </summary>
	internal static unsafe std.VectorConstIterator* AdvanceVectorConstIterator(std.VectorConstIterator* t, int _Off)
	{
		AdvanceVectorIterator((std.VectorIterator*)t, _Off);
		std.VectorConstIterator* result = t;
		return result;
	}

	/// <summary>
	/// Places the pointer value into _Ptr through AssignSetNodePointer.
	/// </summary>
	internal static unsafe void ConstructSetNodePointer(std.SetNodePointerAllocator* t, std.SetNodeBase._Nodeptr* _Ptr, std.SetNodeBase._Nodeptr* _Val)
	{
		AssignSetNodePointer(_Ptr, _Val);
	}

	/// <summary>
	/// The new position, the current address plus _Off × 4, must stay within first to last
	/// inclusive; otherwise _invalid_parameter_noinfo is called and the move still happens. For
	/// example, at 1004 with _Off −1 the new position is 1000.
	/// </summary>
	internal static unsafe std.VectorIterator* AdvanceVectorIterator(std.VectorIterator* t, int _Off)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)t))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((byte*)t + 4) + _Off * 4) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)t) + 16)) || (uint)(*(int*)((byte*)t + 4) + _Off * 4) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)t) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + _Off * 4;
		std.VectorIterator* result = t;
		return result;
	}

	/// <summary>
	/// Copies the key and the 32-bit pointer field of the pair into the set value.
	/// </summary>
	internal static unsafe std.SetValue* CopySetValue(std.SetValue* t, std.SetValuePair* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((byte*)t + 4) = *(int*)((byte*)_Right + 4);
		return t;
	}

	/// <summary>
	/// Copies the range into uninitialized storage with the vector's allocator.
	/// </summary>
	internal static unsafe int* CopyVectorRange(std.VectorContainer* t, std.VectorIterator _First, std.VectorIterator _Last, int* _Ptr)
	{
		int* result = UninitCopy(_First, _Last, _Ptr, (std.VectorAllocator*)((byte*)t + 8));
		return result;
	}

	/// <summary>
	/// Set node values are plain data, so there is nothing to destroy.
	/// </summary>
	internal static unsafe void DestroySetNodeValue(std.SetNodeBase._Node* _Ptr)
	{
	}

	internal static unsafe void DestroySetNodePointerValue(std.SetNodeBase._Nodeptr* _Ptr)
	{
	}

	/// <summary>
	/// Moves the range into uninitialized storage with the vector's allocator.
	/// </summary>
	internal static unsafe int* MoveVectorRange(std.VectorContainer* t, int* _First, int* _Last, int* _Ptr)
	{
		int* result = UninitMove(_First, _Last, _Ptr, (std.VectorAllocator*)((byte*)t + 8));
		return result;
	}

	internal static unsafe std.AuxContAllocator* InitVectorAuxAllocator(std.AuxContAllocator* t, std.VectorAllocator* __unnamed000)
	{
		return t;
	}

	internal static unsafe std.SetNodePointerAllocator* InitSetNodePointerAllocator(std.SetNodePointerAllocator* t, std.SetAllocator* __unnamed000)
	{
		return t;
	}

	internal static unsafe std.SetNodeAllocator* InitSetNodeAllocator(std.SetNodeAllocator* t, std.SetAllocator* __unnamed000)
	{
		return t;
	}

	/// <summary>
	/// Placement new returns _Ptr, so the pointer value is written in place unless _Ptr is null.
	/// </summary>
	internal static unsafe void AssignSetNodePointer(std.SetNodeBase._Nodeptr* _Ptr, std.SetNodeBase._Nodeptr* _Val)
	{
		std.SetNodeBase._Nodeptr* ptr;
		ptr = (std.SetNodeBase._Nodeptr*)@new(4u, _Ptr);
		if (ptr != null)
		{
			*(int*)ptr = *(int*)_Val;
		}
	}

	internal static unsafe std.AuxContAllocator* InitSetAuxAllocator(std.AuxContAllocator* t, std.SetAllocator* __unnamed000)
	{
		return t;
	}

	/// <summary>
	/// Stores the key and the MemoryBuffer pointer as two 32-bit ints, the layout CopySetValue
	/// reads.
	/// </summary>
	internal static unsafe std.SetValuePair* InitSetValuePair(std.SetValuePair* t, int* _Val1, MemoryBuffer** _Val2)
	{
		*(int*)t = *_Val1;
		*(int*)((byte*)t + 4) = *(int*)_Val2;
		return t;
	}

	/// <summary>
	/// Returns an empty tag value; the pointers are not read.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetPtrCategory(int** t, int** __unnamed001)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Ignores the tag arguments and fills through UncheckedFillCount.
	/// </summary>
	internal static unsafe void FillRangeScalar(int* _First, uint _Count, int* _Val, std.VectorAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		UncheckedFillCount(_First, _Count, _Val);
	}

	/// <summary>
	/// Ints need no destruction, so this does nothing.
	/// </summary>
	internal static unsafe void DestroyVectorRange(int* _First, int* _Last, std.VectorAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Forwards to the overload that takes the unchanged-base tag, which returns *_It.
	/// </summary>
	internal static unsafe int* UncheckedBase(int** _It)
	{
		int* result;
		result = UncheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	/// <summary>
	/// 4 / sizeof(int) is 1, so each step moves one int. _Last must be reachable from _First, or
	/// the loop does not stop.
	/// </summary>
	internal static unsafe void FillRange(int* _First, int* _Last, int* _Val)
	{
		while (_First != _Last)
		{
			*_First = *_Val;
			_First = _First + 4 / sizeof(int);
		}
	}

	/// <summary>
	/// Returns t; the pointer arguments are not read.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* GetRangeCategory(std.random_access_iterator_tag* t, int** __unnamed001, int** __unnamed002)
	{
		std.random_access_iterator_tag* result = t;
		return result;
	}

	/// <summary>
	/// Returns an empty tag value.
	/// </summary>
	internal static unsafe std._Undefined_move_tag GetMoveCategory(int** t)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	/// <summary>
	/// Takes the path for a different base type, which reads the raw pointer at offset 4.
	/// </summary>
	internal static unsafe int* GetIteratorBase(std.VectorIterator* _It)
	{
		int* result;
		result = GetIteratorBaseChecked(_It, default(std._Different_checked_iterator_base_type_tag));
		return result;
	}

	/// <summary>
	/// Returns an empty tag value.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorCategory(std.VectorIterator* t, int** __unnamed001)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Copies (_Last − _First) / 4 ints with memmove_s, so the ranges may overlap, and returns the
	/// end of the destination. For example, 3 ints to _Dest at 500 copy 12 bytes and return 512.
	/// </summary>
	internal static unsafe int* CopyScalarRange(int* _First, int* _Last, int* _Dest, std.VectorAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint count = (uint)((byte*)_Last - (byte*)_First >> 2);
		int* result;
		int* ptr = (int*)((byte*)_Dest + (int)(count * 4u));
		if (count > 0u)
		{
			memmove_s(_Dest, count * 4u, _First, count * 4u);
		}
		result = ptr;
		return result;
	}

	/// <summary>
	/// Moves by copying, through UncheckedUninitCopy.
	/// </summary>
	internal static unsafe int* MoveRangeUndefined(int* _First, int* _Last, int* _Dest, std.VectorAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int* result = UncheckedUninitCopy(_First, _Last, _Dest, _Al);
		return result;
	}

	/// <summary>
	/// Reads the pointer stored at _It.
	/// </summary>
	internal static unsafe int* UncheckedBase(int** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		int* result = *_It;
		return result;
	}

	/// <summary>
	/// _Dest is the end of the destination. The range lands in the count ints just before it, and
	/// that start address is returned. For example, 2 ints with _Dest at 800 land at 792.
	/// </summary>
	internal static unsafe int* CopyBackwardScalar(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int count = (int)((byte*)_Last - (byte*)_First >> 2);
		int* ptr = (int*)((byte*)_Dest - count * 4);
		if (count > 0)
		{
			memmove_s(ptr, (uint)(count * 4), _First, (uint)(count * 4));
		}
		int* result = ptr;
		return result;
	}

	/// <summary>
	/// Returns the raw pointer kept in the iterator.
	/// </summary>
	internal static unsafe int* GetIteratorBaseChecked(std.VectorIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
	{
		int* result = GetVectorIteratorPointer(_It);
		return result;
	}

	internal static unsafe std.random_access_iterator_tag* GetIteratorTag(std.random_access_iterator_tag* t, int** __unnamed001)
	{
		std.random_access_iterator_tag* result = t;
		return result;
	}

	/// <summary>
	/// The element pointer is the int at offset 4 of the iterator.
	/// </summary>
	internal static unsafe int* GetVectorIteratorPointer(std.VectorIterator* t)
	{
		int* result = (int*)(*(int*)((byte*)t + 4));
		return result;
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive ints; a count of 0 writes nothing.
	/// </summary>
	internal static unsafe void FillCount(int* _First, uint _Count, int* _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		while (_Count != 0u)
		{
			_Count -= 1u;
			*_First = *_Val;
			_First = _First + 4 / sizeof(int);
		}
	}

	/// <summary>
	/// Same byte math and memmove_s copy as CopyScalarRange; returns _Dest plus count × 4.
	/// </summary>
	internal static unsafe int* UninitCopyScalar(int* _First, int* _Last, int* _Dest, std.VectorAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint count = (uint)((byte*)_Last - (byte*)_First >> 2);
		int* result;
		int* ptr = (int*)((byte*)_Dest + (int)(count * 4u));
		if (count > 0u)
		{
			memmove_s(_Dest, count * 4u, _First, count * 4u);
		}
		result = ptr;
		return result;
	}

	/// <summary>
	/// Passes all arguments to is_Exposure unless hCam is 0, in which case it returns 1.
	/// </summary>
	internal static unsafe int Exposure(int hCam, uint u32Mode, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_Exposure((uint)hCam, u32Mode, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_PixelClock's status.
	/// </summary>
	internal static unsafe int PixelClock(int hCam, uint u32Mode, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_PixelClock((uint)hCam, u32Mode, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pf64NewFps is null; otherwise it returns
	/// is_SetFrameRate's status.
	/// </summary>
	internal static unsafe int SetFrameRate(int hCam, double f64Fps, double* pf64NewFps)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64NewFps == null)
		{
			result = 125;
		}
		else
		{
			status = is_SetFrameRate((uint)hCam, f64Fps, pf64NewFps);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks the handle and then each output pointer in order; the first failing check decides the
	/// result, 1 or 125.
	/// </summary>
	internal static unsafe int GetFrameTimeRange(int hCam, double* pf64FpsMin, double* pf64FpsMax, double* pf64FpsIntervall)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64FpsMin == null)
		{
			result = 125;
		}
		else if (pf64FpsMax == null)
		{
			result = 125;
		}
		else if (pf64FpsIntervall == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetFrameTimeRange((uint)hCam, pf64FpsMin, pf64FpsMax, pf64FpsIntervall);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 if either output pointer is null, before calling
	/// is_SetOptimalCameraTiming.
	/// </summary>
	internal static unsafe int SetOptimalCameraTiming(int hCam, int s32Mode, int s32Timeout, int* ps32MaxPxlClk, double* pf64MaxFrameRate)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32MaxPxlClk == null)
		{
			result = 125;
		}
		else if (pf64MaxFrameRate == null)
		{
			result = 125;
		}
		else
		{
			status = is_SetOptimalCameraTiming((uint)hCam, s32Mode, s32Timeout, ps32MaxPxlClk, pf64MaxFrameRate);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pf64Value is null.
	/// </summary>
	internal static unsafe int GetFramesPerSecond(int hCam, double* pf64Value)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64Value == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetFramesPerSecond((uint)hCam, pf64Value);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both output pointers must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int GetVsyncCount(int hCam, int* ps32Value, int* ps32ActValue)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32Value == null)
		{
			result = 125;
		}
		else if (ps32ActValue == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetVsyncCount((uint)hCam, ps32Value, ps32ActValue);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_SetTriggerDelay's status.
	/// </summary>
	internal static int SetTriggerDelay(int hCam, int s32TriggerDelay)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetTriggerDelay((uint)hCam, s32TriggerDelay);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the counter value.
	/// </summary>
	internal static int SetTriggerCounter(int hCam, int s32Value)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetTriggerCounter((uint)hCam, s32Value);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the trigger mode.
	/// </summary>
	internal static int SetExternalTrigger(int hCam, int s32TriggerMode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetExternalTrigger((uint)hCam, s32TriggerMode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the parameter buffer is passed through as is.
	/// </summary>
	internal static unsafe int TriggerDebounce(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_TriggerDebounce((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ForceTrigger's status.
	/// </summary>
	internal static int ForceTrigger(int hCam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ForceTrigger((uint)hCam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the command and buffer.
	/// </summary>
	internal static unsafe int Trigger(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_Trigger((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks only pParam, returning 125 when it is null, so a zero handle still reaches is_IO.
	/// </summary>
	internal static unsafe int IO(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (pParam == null)
		{
			result = 125;
		}
		else
		{
			status = is_IO((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks only hEvent, returning 125 when it is null; the handle is forwarded without a check.
	/// </summary>
	internal static unsafe int InitEvent(int hCam, void* hEvent, int s32Which)
	{
		int result;
		int status = 0;
		if (hEvent == null)
		{
			result = 125;
		}
		else
		{
			status = is_InitEvent((uint)hCam, hEvent, s32Which);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Forwards with no checks and returns the native status.
	/// </summary>
	internal static int ExitEvent(int hCam, int s32Which)
	{
		int status = 0;
		status = is_ExitEvent((uint)hCam, s32Which);
		int result = status;
		return result;
	}

	/// <summary>
	/// Forwards with no checks and returns the native status.
	/// </summary>
	internal static int EnableEvent(int hCam, int s32Which)
	{
		int status = 0;
		status = is_EnableEvent((uint)hCam, s32Which);
		int result = status;
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_DisableEvent's status.
	/// </summary>
	internal static int DisableEvent(int hCam, int s32Which)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_DisableEvent((uint)hCam, s32Which);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Converts the int window value to a window pointer and forwards it without checks.
	/// </summary>
	internal static unsafe int EnableMessage(int hCam, int s32Which, int hWnd)
	{
		int status = is_EnableMessage((uint)hCam, s32Which, (HWND__*)hWnd);
		return status;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when ps32Pitch is null.
	/// </summary>
	internal static unsafe int GetImageMemPitch(int hCam, int* ps32Pitch)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32Pitch == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetImageMemPitch((uint)hCam, ps32Pitch);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; pMem is forwarded as given.
	/// </summary>
	internal static unsafe int GetImageMem(int hCam, void** pMem)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_GetImageMem((uint)hCam, pMem);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Source and destination must both be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int CopyImageMem(int hCam, sbyte* ps8Source, int s32Id, sbyte* ps8Dest)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps8Source == null)
		{
			result = 125;
		}
		else if (ps8Dest == null)
		{
			result = 125;
		}
		else
		{
			status = is_CopyImageMem((uint)hCam, ps8Source, s32Id, ps8Dest);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Same checks as CopyImageMem; s32Lines is forwarded unchanged.
	/// </summary>
	internal static unsafe int CopyImageMemLines(int hCam, sbyte* ps8Source, int s32Id, int s32Lines, sbyte* ps8Dest)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps8Source == null)
		{
			result = 125;
		}
		else if (ps8Dest == null)
		{
			result = 125;
		}
		else
		{
			status = is_CopyImageMemLines((uint)hCam, ps8Source, s32Id, s32Lines, ps8Dest);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int InitImageQueue(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_InitImageQueue((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ExitImageQueue's status.
	/// </summary>
	internal static int ExitImageQueue(int hCam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ExitImageQueue((uint)hCam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the four gain values are forwarded unchanged.
	/// </summary>
	internal static int SetHardwareGain(int hCam, int s32Master, int s32Red, int s32Green, int s32Blue)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetHardwareGain((uint)hCam, s32Master, s32Red, s32Green, s32Blue);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode and factor.
	/// </summary>
	internal static int SetHWGainFactor(int hCam, int s32Mode, int s32Factor)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetHWGainFactor((uint)hCam, s32Mode, s32Factor);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetGainBoost(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetGainBoost((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pInfo is null.
	/// </summary>
	internal static unsafe int GetSensorInfo(int hCam, _SENSORINFO* pInfo)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pInfo == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetSensorInfo((uint)hCam, pInfo);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pInfo is null.
	/// </summary>
	internal static unsafe int GetCameraInfo(int hCam, BOARDINFO* pInfo)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pInfo == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetCameraInfo((uint)hCam, pInfo);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pImageInfo is null; the size is forwarded as given.
	/// </summary>
	internal static unsafe int GetImageInfo(int hCam, int s32ImageBufferID, _UEYEIMAGEINFO* pImageInfo, int s32ImageInfoSize)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pImageInfo == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetImageInfo((uint)hCam, s32ImageBufferID, pImageInfo, s32ImageInfoSize);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it calls is_DeviceInfo with the command and buffer.
	/// </summary>
	internal static unsafe int GetDeviceInfo(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_DeviceInfo((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// s32Value is converted to uint and the uint status back to int, so a native result of
	/// 4294967295 comes back as −1.
	/// </summary>
	internal static int CameraStatus(int hCam, int s32Info, int s32Value)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = (int)is_CameraStatus((uint)hCam, s32Info, (uint)s32Value);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_CaptureStatus's status.
	/// </summary>
	internal static unsafe int CaptureStatus(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_CaptureStatus((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the report mode.
	/// </summary>
	internal static int SetErrorReport(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetErrorReport((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both the error code pointer and the string pointer must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int GetError(int hCam, int* ps32Err, sbyte** pps8Err)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32Err == null)
		{
			result = 125;
		}
		else if (pps8Err == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetError((uint)hCam, ps32Err, pps8Err);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns is_GetOsVersion's value.
	/// </summary>
	internal static int GetOsVersion()
	{
		int status = 0;
		status = is_GetOsVersion();
		int result = status;
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns is_GetDLLVersion's value.
	/// </summary>
	internal static int GetDLLVersion()
	{
		int status = 0;
		status = is_GetDLLVersion();
		int result = status;
		return result;
	}

	/// <summary>
	/// Needs no handle; returns 125 when pucl is null.
	/// </summary>
	internal static unsafe int GetCameraList(_UEYE_CAMERA_LIST* pucl)
	{
		int result;
		int status = 0;
		if (pucl == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetCameraList(pucl);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_GetBusSpeed's value.
	/// </summary>
	internal static int GetBusSpeed(int hCam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_GetBusSpeed((uint)hCam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Needs no handle; returns 125 when ps32NumCams is null.
	/// </summary>
	internal static unsafe int GetNumberOfCameras(int* ps32NumCams)
	{
		int result;
		int status = 0;
		if (ps32NumCams == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetNumberOfCameras(ps32NumCams);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_GetUsedBandwidth's value.
	/// </summary>
	internal static int GetUsedBandwidth(int hCam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_GetUsedBandwidth((uint)hCam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the new id.
	/// </summary>
	internal static int SetCameraID(int hCam, int s32ID)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetCameraID((uint)hCam, s32ID);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; s32Wait is forwarded unchanged.
	/// </summary>
	internal static int FreezeVideo(int hCam, int s32Wait)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_FreezeVideo((uint)hCam, s32Wait);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; s32Wait is forwarded unchanged.
	/// </summary>
	internal static int CaptureVideo(int hCam, int s32Wait)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_CaptureVideo((uint)hCam, s32Wait);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; s32Wait is forwarded unchanged.
	/// </summary>
	internal static int StopLiveVideo(int hCam, int s32Wait)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_StopLiveVideo((uint)hCam, s32Wait);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks only the handle; pbo is forwarded as given.
	/// </summary>
	internal static unsafe int HasVideoStarted(int hCam, int* pbo)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_HasVideoStarted((uint)hCam, pbo);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pbo is null.
	/// </summary>
	internal static unsafe int IsVideoFinish(int hCam, int* pbo)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pbo == null)
		{
			result = 125;
		}
		else
		{
			status = is_IsVideoFinish((uint)hCam, pbo);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Only commands 2 and 4 get the caller's buffer and size. Every other command reaches
	/// is_ParameterSet with a null buffer and size 0, so command 3 with a filled buffer still
	/// passes null.
	/// </summary>
	internal static unsafe int ParameterSet(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int status = 0;
		if (hCam == 0)
		{
			status = 1;
		}
		else
		{
			if (u32Command == 2u || u32Command == 4u)
			{
				status = is_ParameterSet((uint)hCam, u32Command, pParam, u32SizeOfParam);
			}
			else
			{
				status = is_ParameterSet((uint)hCam, u32Command, null, 0u);
			}
		}
		int result = status;
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ResetToDefault's status.
	/// </summary>
	internal static int ResetToDefault(int hCam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ResetToDefault((uint)hCam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Needs no handle and forwards all arguments with no checks.
	/// </summary>
	internal static unsafe int Configuration(uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int status = 0;
		status = is_Configuration(u32Command, pParam, u32SizeOfParam);
		int result = status;
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards both modes.
	/// </summary>
	internal static int SetColorConverter(int hCam, int s32ColorMode, int s32ConvertMode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetColorConverter((uint)hCam, s32ColorMode, s32ConvertMode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// All three output pointers must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int GetColorConverter(int hCam, int s32ColorMode, int* ps32CurrentConvertMode, int* ps32DefaultConvertMode, int* ps32SupportedConvertModes)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32CurrentConvertMode == null)
		{
			result = 125;
		}
		else if (ps32DefaultConvertMode == null)
		{
			result = 125;
		}
		else if (ps32SupportedConvertModes == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetColorConverter((uint)hCam, s32ColorMode, ps32CurrentConvertMode, ps32DefaultConvertMode, ps32SupportedConvertModes);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the enable value.
	/// </summary>
	internal static int EnableHdr(int hCam, int s32Enable)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_EnableHdr((uint)hCam, s32Enable);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when ps32Mode is null.
	/// </summary>
	internal static unsafe int GetHdrMode(int hCam, int* ps32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32Mode == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetHdrMode((uint)hCam, ps32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks only the handle; the array pointer and its size are forwarded as given.
	/// </summary>
	internal static unsafe int GetHdrKneepoints(int hCam, _KNEEPOINTARRAY* pKneepointArray, int s32KneepointArraySize)
	{
		int status, result;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = 0;
			status = is_GetHdrKneepoints((uint)hCam, pKneepointArray, s32KneepointArraySize);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Besides the handle and pointer checks, the size must be exactly 240, or the result is 125;
	/// the size is then passed as int.
	/// </summary>
	internal static unsafe int GetHdrKneepointInfo(int hCam, _KNEEPOINTINFO* pKneepointInfo, uint u32KneepointInfoSize)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pKneepointInfo == null)
		{
			result = 125;
		}
		else if (u32KneepointInfoSize != 240u)
		{
			result = 125;
		}
		else
		{
			status = is_GetHdrKneepointInfo((uint)hCam, pKneepointInfo, (int)u32KneepointInfoSize);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Checks only the handle; the array and its size are forwarded as given.
	/// </summary>
	internal static unsafe int SetHdrKneepoints(int hCam, _KNEEPOINTARRAY* pKneepointArray, int s32KneepointArraySize)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetHdrKneepoints((uint)hCam, pKneepointArray, s32KneepointArraySize);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pu8Data is null; s32Len is forwarded unchecked.
	/// </summary>
	internal static unsafe int WriteI2C(int hCam, int s32DeviceAddr, int s32RegisterAddr, byte* pu8Data, int s32Len)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pu8Data == null)
		{
			result = 125;
		}
		else
		{
			status = is_WriteI2C((uint)hCam, s32DeviceAddr, s32RegisterAddr, pu8Data, s32Len);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Same checks as WriteI2C, for the read direction.
	/// </summary>
	internal static unsafe int ReadI2C(int hCam, int s32DeviceAddr, int s32RegisterAddr, byte* pu8Data, int s32Len)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pu8Data == null)
		{
			result = 125;
		}
		else
		{
			status = is_ReadI2C((uint)hCam, s32DeviceAddr, s32RegisterAddr, pu8Data, s32Len);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the buffer is forwarded as given.
	/// </summary>
	internal static unsafe int AOI(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_AOI((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetBinning(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetBinning((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetSubSampling(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetSubSampling((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pParam is null.
	/// </summary>
	internal static unsafe int ImageFormat(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pParam == null)
		{
			result = 125;
		}
		else
		{
			status = is_ImageFormat((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the factor is forwarded unchanged.
	/// </summary>
	internal static int SetSensorScaler(int hCam, uint u32Mode, double f64Factor)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetSensorScaler((uint)hCam, u32Mode, f64Factor);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// All three channel arrays must be non-null, or the result is 125; the entry count is not
	/// checked here.
	/// </summary>
	internal static unsafe int SetCameraLUT(int hCam, uint u32Mode, uint u32NumberOfEntries, double* pf64Red_Grey, double* pf64Green, double* pf64Blue)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64Red_Grey == null)
		{
			result = 125;
		}
		else if (pf64Green == null)
		{
			result = 125;
		}
		else if (pf64Blue == null)
		{
			result = 125;
		}
		else
		{
			status = is_SetCameraLUT((uint)hCam, u32Mode, u32NumberOfEntries, pf64Red_Grey, pf64Green, pf64Blue);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Same checks as SetCameraLUT before reading the table back.
	/// </summary>
	internal static unsafe int GetCameraLUT(int hCam, uint u32Mode, uint u32NumberOfEntries, double* pf64Red_Grey, double* pf64Green, double* pf64Blue)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64Red_Grey == null)
		{
			result = 125;
		}
		else if (pf64Green == null)
		{
			result = 125;
		}
		else if (pf64Blue == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetCameraLUT((uint)hCam, u32Mode, u32NumberOfEntries, pf64Red_Grey, pf64Green, pf64Blue);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the color mode.
	/// </summary>
	internal static int SetColorMode(int hCam, int s32Colormode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetColorMode((uint)hCam, s32Colormode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both output pointers must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int GetColorDepth(int hCam, int* ps32Col, int* ps32ColMode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32Col == null)
		{
			result = 125;
		}
		else if (ps32ColMode == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetColorDepth((uint)hCam, ps32Col, ps32ColMode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; both chroma values are forwarded unchanged.
	/// </summary>
	internal static int SetSaturation(int hCam, int s32ChromU, int s32ChromV)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetSaturation((uint)hCam, s32ChromU, s32ChromV);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_Saturation's status.
	/// </summary>
	internal static unsafe int Saturation(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_Saturation((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ColorTemperature's status.
	/// </summary>
	internal static unsafe int ColorTemperature(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ColorTemperature((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pf64Factors is null.
	/// </summary>
	internal static unsafe int SetColorCorrection(int hCam, int s32Enable, double* pf64Factors)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64Factors == null)
		{
			result = 125;
		}
		else
		{
			status = is_SetColorCorrection((uint)hCam, s32Enable, pf64Factors);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the gamma value.
	/// </summary>
	internal static int SetGamma(int hCam, int s32Gamma)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetGamma((uint)hCam, s32Gamma);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetHardwareGamma(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetHardwareGamma((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_DeviceFeature's status.
	/// </summary>
	internal static unsafe int DeviceFeature(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_DeviceFeature((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetGlobalShutter(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetGlobalShutter((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode and timeout.
	/// </summary>
	internal static int SetTimeout(int hCam, uint u32Mode, uint u32Timeout)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetTimeout((uint)hCam, u32Mode, u32Timeout);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pu32Timeout is null.
	/// </summary>
	internal static unsafe int GetTimeout(int hCam, uint u32Mode, uint* pu32Timeout)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pu32Timeout == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetTimeout((uint)hCam, u32Mode, pu32Timeout);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the int window value is converted to a window pointer.
	/// </summary>
	internal static unsafe int RenderBitmap(int hCam, int s32MemID, int hwnd, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_RenderBitmap((uint)hCam, s32MemID, (HWND__*)hwnd, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int SetDisplayMode(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetDisplayMode((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the coordinates are forwarded unchanged.
	/// </summary>
	internal static int SetDisplayPos(int hCam, int s32X, int s32Y)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetDisplayPos((uint)hCam, s32X, s32Y);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both value pointers must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int SetAutoParameter(int hCam, int s32Param, double* pf64Value1, double* pf64Value2)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pf64Value1 == null)
		{
			result = 125;
		}
		else if (pf64Value2 == null)
		{
			result = 125;
		}
		else
		{
			status = is_SetAutoParameter((uint)hCam, s32Param, pf64Value1, pf64Value2);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pParam is null. pParam is passed as a
	/// _UEYE_AUTO_INFO pointer, and the native call takes no size.
	/// </summary>
	internal static unsafe int GetAutoInfo(int hCam, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pParam == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetAutoInfo((uint)hCam, (_UEYE_AUTO_INFO*)pParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it forwards the mode.
	/// </summary>
	internal static int EnableAutoExit(int hCam, int s32Mode)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_EnableAutoExit((uint)hCam, s32Mode);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the image id and parameter are forwarded unchanged.
	/// </summary>
	internal static int SetSensorTestImage(int hCam, int s32TestImage, int s32Param)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetSensorTestImage((uint)hCam, s32TestImage, s32Param);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when the output pointer is null.
	/// </summary>
	internal static unsafe int GetSupportedTestImages(int hCam, int* ps32SupportedTestImages)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32SupportedTestImages == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetSupportedTestImages((uint)hCam, ps32SupportedTestImages);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both range pointers must be non-null, or the result is 125.
	/// </summary>
	internal static unsafe int GetTestImageValueRange(int hCam, int s32TestImage, int* ps32TestImageValueMin, int* ps32TestImageValueMax)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32TestImageValueMin == null)
		{
			result = 125;
		}
		else if (ps32TestImageValueMax == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetTestImageValueRange((uint)hCam, s32TestImage, ps32TestImageValueMin, ps32TestImageValueMax);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Needs no handle. pMac is dereferenced to pass the address by value, so it must point to a
	/// valid structure.
	/// </summary>
	internal static unsafe int IpConfig(int s32Id, _UEYE_ETH_ADDR_MAC* pMac, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int status = 0;
		status = is_IpConfig(s32Id, *pMac, u32Command, pParam, u32SizeOfParam);
		int result = status;
		return result;
	}

	/// <summary>
	/// Forwards the adapter id and filter setting with no checks.
	/// </summary>
	internal static int SetPacketFilter(int s32AdapterId, uint u32FilterSetting)
	{
		int status = 0;
		status = is_SetPacketFilter(s32AdapterId, u32FilterSetting);
		int result = status;
		return result;
	}

	/// <summary>
	/// Checks only the output pointer, returning 125 when it is null; the device id is cast to uint
	/// and forwarded.
	/// </summary>
	internal static unsafe int GetDuration(int s32DeviceId, uint u32Mode, int* ps32Time)
	{
		int result;
		int status = 0;
		if (ps32Time == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetDuration((uint)s32DeviceId, u32Mode, ps32Time);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when the output pointer is null.
	/// </summary>
	internal static unsafe int GetComportNumber(int hCam, uint* pu32ComportNumber)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pu32ComportNumber == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetComportNumber((uint)hCam, pu32ComportNumber);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pParam is null.
	/// </summary>
	internal static unsafe int Transfer(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pParam == null)
		{
			result = 125;
		}
		else
		{
			status = is_Transfer((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Both branches pass the same address to is_HotPixel; for commands 33041 and 33042 it is first
	/// viewed as a char buffer. A zero handle returns 1.
	/// </summary>
	internal static unsafe int HotPixel(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int status = 0;
		int result;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			if (u32Command == 33041u || u32Command == 33042u)
			{
				char* charBuffer = (char*)pParam;
				status = is_HotPixel((uint)hCam, u32Command, charBuffer, u32SizeOfParam);
			}
			else
			{
				status = is_HotPixel((uint)hCam, u32Command, pParam, u32SizeOfParam);
			}
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_EdgeEnhancement's status.
	/// </summary>
	internal static unsafe int EdgeEnhancement(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_EdgeEnhancement((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; all three values are forwarded unchanged.
	/// </summary>
	internal static int SetRopEffect(int hCam, int s32Effect, int s32Param, int s32Reserved)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetRopEffect((uint)hCam, s32Effect, s32Param, s32Reserved);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ImageStabilization's status.
	/// </summary>
	internal static unsafe int ImageStabilization(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ImageStabilization((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_Sharpness's status.
	/// </summary>
	internal static unsafe int Sharpness(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_Sharpness((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; the enable, offset and reserved values are forwarded unchanged.
	/// </summary>
	internal static int SetBlCompensation(int hCam, int s32Enable, int s32Offset, int s32Reserved)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_SetBlCompensation((uint)hCam, s32Enable, s32Offset, s32Reserved);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_ScenePreset's status.
	/// </summary>
	internal static unsafe int ScenePreset(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_ScenePreset((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_Focus's status.
	/// </summary>
	internal static unsafe int Focus(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_Focus((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when pParam is null.
	/// </summary>
	internal static unsafe int Zoom(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (pParam == null)
		{
			result = 125;
		}
		else
		{
			status = is_Zoom((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle; otherwise it returns is_FaceDetection's status.
	/// </summary>
	internal static unsafe int FaceDetection(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else
		{
			status = is_FaceDetection((uint)hCam, u32Command, pParam, u32SizeOfParam);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 for a zero handle and 125 when the histogram buffer is null.
	/// </summary>
	internal static unsafe int GetImageHistogram(int hCam, int s32Id, int s32ColorMode, uint* ps32HistoMem)
	{
		int result;
		int status = 0;
		if (hCam == 0)
		{
			result = 1;
		}
		else if (ps32HistoMem == null)
		{
			result = 125;
		}
		else
		{
			status = is_GetImageHistogram((uint)hCam, s32Id, s32ColorMode, ps32HistoMem);
			result = status;
		}
		return result;
	}

	/// <summary>
	/// Forwards with no checks; the handle is cast to uint even when it is 0.
	/// </summary>
	internal static unsafe int BootBoost(int hCam, uint u32Command, void* pParam, uint u32SizeOfParam)
	{
		int status = 0;
		status = is_BootBoost((uint)hCam, u32Command, pParam, u32SizeOfParam);
		int result = status;
		return result;
	}

	/// <summary>
	/// A position at or beyond the size calls _invalid_parameter_noinfo, and the address is
	/// computed anyway. Otherwise it returns first + _Pos × 4; for example, position 2 with first
	/// at 1000 gives 1008.
	/// </summary>
	internal static unsafe int* GetVectorElementAt(std.VectorContainer* t, uint _Pos)
	{
		if (_Pos >= GetVectorSize(t))
		{
			_invalid_parameter_noinfo();
		}
		int* result = (int*)(*(int*)((byte*)t + 12) + (int)(_Pos * 4u));
		return result;
	}
}
