/*
 * Holds per-font client data for table access: the client record and fragment reader, the table
 * directory, metric counts, and the character-to-glyph mapping delegate with its format 4 search
 * values.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

/// <summary>
/// The delegate receives a raw pointer to mapping data, a character code and the client record, and
/// returns a glyph index.
/// </summary>
public unsafe delegate ushort MappingFunc(byte* mapping, ushort charCode, sfac_ClientRec ClientInfo);

[StructLayout(LayoutKind.Sequential)]
public class sfac_ClientRec {
    public _ClientIDRecord lClientID;
    public GetSFNTFunc GetSfntFragmentPtr;
    public short sIndexToLocFormat;               /* 0 for short, 1 for long */
    public uint ulMapOffset;                      /* Unicode Character map offset */
    public directory TableDirectory;
    public ushort usNumberOf_LongHorMetrics;
    public ushort usNumLongVertMetrics;
    public int bValidNumLongVertMetrics;
    public ushort usMappingFormat;
    public MappingFunc GlyphMappingF;
    public ushort usGlyphIndex;
    /// <summary>
    /// These three fields match the binary-search fields of a cmap format 4 subtable.
    /// </summary>
    public ushort usFormat4SearchRange;
    public ushort usFormat4EntrySelector;
    public ushort usFormat4RangeShift;
    public short sDefaultAscender;
    public short sDefaultDescender;
}
