/*
 * Holds a glyph's raw bytes and a current read offset into them.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
internal class sfac_GHandle {
    public byte[] glyphBase;
    public uint ulCurrentOffset;
}
