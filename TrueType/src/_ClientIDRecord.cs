/*
 * Pairs an open font stream with the offset that the fragment reader substitutes for offset zero.
 */
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
public class _ClientIDRecord {
    public FileStream fileStream;
    public int offsetToHeader;
}
