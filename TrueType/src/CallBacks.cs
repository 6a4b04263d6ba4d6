/*
 * Copies a byte range of an open font file into a caller's buffer and throws TrueTypeException
 * with code 5126 when seeking or reading falls short.
 */
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

public delegate void GetSFNTFunc(_ClientIDRecord clientID, int offset, byte[] data);

[StructLayout(LayoutKind.Sequential)]
internal class CallBacks {
    public static void sfnt_GetsfntFragmentPtr(_ClientIDRecord clientID, int offset, byte[] data) {
        // A request for offset 0 is redirected to the stored header offset; for example, with
        // offsetToHeader 12, offset 0 reads from byte 12.
        if (offset == 0) {
            offset = clientID.offsetToHeader;
        }

        long position = offset;
        if (clientID.fileStream.Seek(position, SeekOrigin.Begin) != position) {
            throw new TrueTypeException(5126u);
        } else if (clientID.fileStream.Read(data, 0, data.Length) != data.Length) {
            throw new TrueTypeException(5126u);
        }
    }
}
