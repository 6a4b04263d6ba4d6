/*
 * Describes one glyph node linked to related nodes by parent, child and sibling references. It
 * carries unscaled metrics, component placement data such as offsets, anchor points and a
 * transform, and the location of the glyph's instructions. It also holds a raw pointer to element
 * data, so it can be used only in an unsafe context.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

[StructLayout(LayoutKind.Sequential)]
internal class GlyphData {
    public GlyphData pSibling;
    public GlyphData pChild;
    public GlyphData pParent;
    public sfac_GHandle hGlyph;
    public int GlyphType;
    public ushort usGlyphIndex;
    public BBOX bbox;
    public ushort usNonScaledAW;
    public ushort usNonScaledAH;
    public short sNonScaledLSB;
    public short sNonScaledTSB;
    public ushort usDepth;
    public int MultiplexingIndicator;
    public int bRoundXYToGrid;
    public short sXOffset;
    public short sYOffset;
    public ushort usAnchorPoint1;
    public ushort usAnchorPoint2;
    public transMatrix mulT;
    public int bUseChildMetrics;
    public int bUseMyMetrics;
    public int bScaleCompositeOffset;
    public point ptDevLSB;
    public point ptDevRSB;
    public ushort usScanType;
    public ushort usSizeOfInstructions;
    public uint ulOffsetToInstructions;
    public unsafe fnt_ElementType* pGlyphElement;
    public transMatrix currentTMatrix;
    public int bSameTransformAsMaster;
    public short sNonScaledTopOriginX;
}
