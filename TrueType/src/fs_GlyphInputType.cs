/*
 * Input record for the rasterizer, holding working buffers as managed byte arrays, a spline key,
 * and a fragment reader paired with its client record.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
public partial class fs_GlyphInputType {
    public int version;
    public fs_SplineKey key;
    public byte[] memoryBaseWorkSpace;
    public byte[] memoryBasePrivateFontSpace;
    public byte[] memoryBaseBitmap;
    public byte[] memoryBaseBitmap2;
    public byte[] memoryBaseDropOut;
    public byte[] memoryBaseGrayOverscale;
    public GetSFNTFunc GetSfntFragmentPtr;
    public _ClientIDRecord clientID;
    public _param param;

    public fs_GlyphInputType() {
        // Each new instance reads font bytes through CallBacks.sfnt_GetsfntFragmentPtr unless a
        // caller assigns another delegate afterwards.
        GetSfntFragmentPtr = CallBacks.sfnt_GetsfntFragmentPtr;
    }
}
