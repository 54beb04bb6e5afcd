/*
 * Gives native objects a fixed byte size and no fields, so managed code only passes pointers to
 * them and reads bytes at known offsets. _UEYE_ETH_ADDR_MAC is the one struct with a field. The
 * enum records how far native start-up has gone.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// RunStartSteps casts a 4-byte LanguageSupport to this 4-byte slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct RTTICriticalSection
{
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct CameraManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct MemoryManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct MemoryBuffer
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

/// <summary>
/// RunStartSteps moves the state forward in declaration order.
/// </summary>
internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

/// <summary>
/// The tests read a text field at offset 0 and the camera ID int at offset 48.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct BOARDINFO
{
}

/// <summary>
/// The name is at offset 4, the width at 40 and the height at 44.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct _SENSORINFO
{
}

/// <summary>
/// This size holds the count plus one 32-byte entry; callers with more cameras allocate 4 + 32 * n
/// bytes and cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _UEYE_CAMERA_LIST
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _UEYEIMAGEINFO
{
}

[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct _KNEEPOINTARRAY
{
}

/// <summary>
/// The kneepoint-info wrapper rejects a size of 200 for this 240-byte structure.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 240)]
[NativeCppClass]
internal struct _KNEEPOINTINFO
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _UEYE_AUTO_INFO
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _SENSORSCALERINFO
{
}

// Passed by value, so it needs its bytes as fields: Mono passes an empty struct as nothing.
[StructLayout(LayoutKind.Sequential, Size = 6)]
[NativeCppClass]
internal struct _UEYE_ETH_ADDR_MAC
{
	internal unsafe fixed byte Octet[6];
}
