/*
 * Declares extern signatures for code page queries, multibyte string conversion, native memory,
 * and shell folder browsing. Every member is static and has no managed body, so each call goes
 * straight to native code. The caller owns every pointer and buffer passed in.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace Win32APIs
{
    internal class Module
    {
        /// <summary>
        /// The two code page calls are bound to kernel32 through DllImport; the other declarations
        /// are bound to native code that no DllImport names. Each skips the runtime's unmanaged
        /// code security check.
        /// </summary>
        [DllImport("kernel32"), PreserveSig, SuppressUnmanagedCodeSecurity]
        public static extern int IsValidCodePage(uint codePage);

        /// <summary>
        /// This returns an int rather than a bool, so callers must compare it against zero, as
        /// MultiByte does.
        /// </summary>
        [DllImport("kernel32"), PreserveSig, SuppressUnmanagedCodeSecurity]
        public static extern int IsDBCSLeadByteEx(uint codePage, byte testChar);

        /// <summary>
        /// PreserveSig keeps the native int return as it is, with no mapping of failure codes to
        /// exceptions. cpInfo must point to writable memory for the whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetCPInfo(uint codePage, _cpinfo* cpInfo);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe int MultiByteToWideChar(uint codePage, uint flags, sbyte* multiByteStr, int multiByteLength, ushort* wideCharStr, int wideCharLength);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe void delete(void* pointer);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* @new(uint size);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe int SHGetPathFromIDListA(_ITEMIDLIST* idList, sbyte* path);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe _ITEMIDLIST* SHBrowseForFolderA(_browseinfoA* browseInfo);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe int SHGetMalloc(IMalloc** malloc);

        [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
        public static extern unsafe int g(void* first, uint value, void* second);
    }
}
