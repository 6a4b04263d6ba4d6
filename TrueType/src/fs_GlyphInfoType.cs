/*
 * Output record for one glyph, holding metrics, bitmap descriptions, outline data as raw pointers
 * and gray-level information. RasterInterf keeps one instance as its OutputStruct.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
public class fs_GlyphInfoType {
    public fsg_SplineKey memorySizes;
    public ushort glyphIndex;
    public ushort numberOfBytesTaken;
    public metricsType metricInfo;
    public BitMap bitMapInfo;
    public int outlineCacheSize;
    public ushort outlinesExist;
    public ushort numberOfContours;
    /// <summary>
    /// These pointer fields hold unmanaged addresses, so reading through them requires an unsafe
    /// context.
    /// </summary>
    public unsafe int *xPtr;
    public unsafe int *yPtr;
    public unsafe short *startPtr;
    public unsafe short *endPtr;
    public unsafe byte *onCurve;
    public unsafe int *scaledCVT;
    /// <summary>
    /// Used as a flag telling whether an embedded bitmap was used instead of an outline.
    /// </summary>
    public ushort usBitmapFound;
    public verticalMetricsType verticalMetricInfo;
    public ushort usGrayLevels;
    public unsafe byte* fc;
    public BitMap overscaledBitmapInfo;
}
