/*
 * Declares a public unsafe class that has no members.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Win32APIs
{
    public unsafe class SH
    {
    }
}
