/*
 * Wraps the two kernel32 code page checks as bool methods, turning each nonzero native result into
 * true.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace Win32APIs
{
    public unsafe class MultiByte
    {
        /// <summary>
        /// MarshalAs U1 gives the bool a one-byte marshaled form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCodePageInstalled(uint CodePage)
        {
            return Module.IsValidCodePage(CodePage) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCodePageLeadByte(uint CodePage, byte c)
        {
            return Module.IsDBCSLeadByteEx(CodePage, c) != 0;
        }

    }
}
