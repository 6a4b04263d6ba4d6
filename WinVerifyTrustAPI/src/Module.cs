/*
 * Declares raw P/Invoke bindings into WinTrust.dll; callers pass unmanaged pointers and get the
 * native int status back unchanged, with no managed exception conversion.
 */
using System.Runtime.InteropServices;
using System.Security;

internal class Module
{
    [PreserveSig]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("WinTrust.dll")]
    public static extern unsafe int WinVerifyTrust(HWND__ * hwnd, _GUID * pgActionID, void * pWVTData);

    /// <summary>
    /// Binds to the DLL export named b instead of a same-named function.
    /// </summary>
    [PreserveSig]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("WinTrust.dll", EntryPoint = "b")]
    public static extern unsafe int NativeCall(void * handle, uint flags, void * data);
}
