/*
 * Holds per-glyph rasterizer state, including raw pointers to six working memory blocks,
 * transforms, metrics, scan and band settings, and int-typed flags. The six memory-base pointers
 * share names with the byte arrays in fs_GlyphInputType, and each has a matching apbPrev pointer.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
public class fs_SplineKey {
    public sfac_ClientRec ClientInfo;
    /// <summary>
    /// A byte* taken from a managed array stays valid only while that array is pinned, because the
    /// garbage collector may move unpinned arrays.
    /// </summary>
    public unsafe byte* memoryBaseWorkSpace;
    public unsafe byte* memoryBasePrivateFontSpace;
    public unsafe byte* memoryBaseBitmap;
    public unsafe byte* memoryBaseBitmap2;
    public unsafe byte* memoryBaseDropOut;
    public unsafe byte* memoryBaseGrayOverscale;
    /// <summary>
    /// One apbPrev pointer exists for each of the six memory bases above, listed in the same order.
    /// </summary>
    public unsafe byte* apbPrevMemoryBaseWorkSpace;
    public unsafe byte* apbPrevMemoryBasePrivateFontSpace;
    public unsafe byte* apbPrevMemoryBaseBitmap;
    public unsafe byte* apbPrevMemoryBaseBitmap2;
    public unsafe byte* apbPrevMemoryBaseDropOut;
    public unsafe byte* apbPrevMemoryBaseGrayOverscale;
    public ushort usScanType;
    public fsg_TransformRec TransformInfo;
    public ushort usNonScaledAW;
    public ushort usNonScaledAH;
    public LocalMaxProfile maxProfile;
    public uint ulState;
    public int bExecutePrePgm;
    public int bExecuteFontPgm;
    public fsg_WorkSpaceAddr pWorkSpaceAddr;
    public fsg_WorkSpaceOffsets WorkSpaceOffsets;
    public fsg_PrivateSpaceOffsets PrivateSpaceOffsets;
    public ushort usBandType;
    public ushort usBandWidth;
    public GlyphBitMap GBMap;
    public WorkScan WScan;
    public GlyphBitMap OverGBMap;
    public int bGrayScale;
    public int bMatchBBox;
    public int bEmbeddedBitmap;
    public metricsType metricInfo;
    public verticalMetricsType verticalMetricInfo;
    public int lExtraWorkSpace;
    public int bOutlineIsCached;
    public int bGlyphHasOutline;
    public int bGridFitSkipped;
    public uint ulGlyphOutlineSize;
    public sbit_State SbitMono;
    public int bHintingEnabled;
    public short sBoldSimulHorShift;
    public short sBoldSimulVertShift;
    public ushort flSubPixel;
    /// <summary>
    /// This is a second transform record kept beside TransformInfo, and SavedTransformInfo holds a
    /// further copy of transform data.
    /// </summary>
    public fsg_TransformRec TransformInfoSubPixel;
    public fs_NewTrans SavedTransformInfo;
}
