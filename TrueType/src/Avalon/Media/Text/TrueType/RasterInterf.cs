/*
 * Declares rasterizer state shared with subclasses, nested data shapes for device-metric tables
 * and glyph bitmaps, and an exception that carries a numeric error code. The two cancel methods
 * only raise boolean flags, and nothing in this class clears them. GetRastErrorCount reports the
 * protected counter without changing it. The protected input and output records are the structures
 * that fs_GlyphInputType and fs_GlyphInfoType define for a single glyph request.
 */
using System;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

namespace Avalon.Media.Text.TrueType {
    public class RasterInterf {
        /// <summary>
        /// Raised by CancelCalcDevMetrics and never reset by this class, so it stays set after one
        /// call.
        /// </summary>
        protected bool m_bCancelCalcDevMetrics;
        public RastTestErrorDelegate m_pRastTestErrorDelegate;
        protected int m_nRastErrorCount;
        /// <summary>
        /// Raised by CancelRastTest and, like the metrics flag, stays set once raised.
        /// </summary>
        protected bool m_bCancelRastTest;
        protected int usLastError;
        protected fs_GlyphInfoType OutputStruct;
        protected fs_GlyphInputType InputStruct;
        protected int currentFaceIndex;

        public void CancelCalcDevMetrics() {
            m_bCancelCalcDevMetrics = true;
        }

        public int GetRastErrorCount() {
            return m_nRastErrorCount;
        }

        public void CancelRastTest() {
            m_bCancelRastTest = true;
        }

        /// <summary>
        /// One HDMX device record, holding per-glyph advance widths at one pixel size, with
        /// maxWidth as the largest of them.
        /// </summary>
        public class HDMX_DEVICE_REC {
            public byte pixelSize;
            public byte maxWidth;
            public byte[] Widths;
        }

        public class HDMX {
            public ushort formatVersion;
            public short numDeviceRecords;
            public int sizeDeviceRecord;
            public HDMX_DEVICE_REC[] Records;
        }

        /// <summary>
        /// LTSH contents, where yPels holds one byte per glyph giving the pixel size from which
        /// that glyph scales linearly.
        /// </summary>
        public class sfnt_ltshFormat {
            public ushort version;
            public ushort numGlyphs;
            public byte[] yPels;
        }

        public class sfnt_vdmxRatio {
            public byte bCharSet;
            public byte xRatio;
            public byte yStartRatio;
            public byte yEndRatio;
        }

        public class sfnt_vdmxvTable {
            public ushort yPelHeight;
            public short yMax;
            public short yMin;
        }

        public class sfnt_vdmxGroup {
            public ushort recs;
            public byte startSize;
            public byte endSize;
            public sfnt_vdmxvTable[] entry;
        }

        /// <summary>
        /// VDMX contents, where each ratio record selects a group of per-height yMax and yMin
        /// entries.
        /// </summary>
        public class sfnt_vdmxFormat {
            public ushort version;
            public ushort numRecs;
            public ushort numRatios;
            public sfnt_vdmxRatio[] ratRange;
            public sfnt_vdmxGroup[] groups;
        }

        public class sfnt_tableCalculation {
            public byte bCharSet;
            public byte xRatio;
            public byte yStartRatio;
            public ushort vdmxCount;
            public int groupSize;
            public sfnt_vdmxvTable[] entry;
        }

        /// <summary>
        /// Bundles the three parsed tables so device metrics travel as one object.
        /// </summary>
        public class DevMetricsData {
            public HDMX hdmxData;
            public sfnt_ltshFormat ltshData;
            public sfnt_vdmxFormat vdmxData;
        }

        public struct Point {
            public int x;
            public int y;
        }

        public struct Transform {
            public int a00;
            public int a10;
            public int a01;
            public int a11;
        }

        public struct GlyphMetrics {
            public Point Origin;
            public Point Advance;
        }

        public class GlyphBitmap {
            public byte[] data;
            public ushort rowBytes;
            public ushort overscaleX;
            public ushort overscaleY;
            public ushort width;
            public ushort height;
            public GlyphMetrics horizontalGlyphMetrics;
            public GlyphMetrics verticalGlyphMetrics;
        }

        public delegate void RastTestErrorDelegate(string sStringName, string sDetails);

        /// <summary>
        /// Bit values meant to be combined with bitwise OR; for example, Hinting | BoldSimulation
        /// gives 3, and None (0) has no bit set.
        /// </summary>
        [Flags]
        public enum RenderingFlags {
            HorizontalStripes = 32,
            BGRStripes = 16,
            Sideways = 8,
            ItalicSimulation = 4,
            BoldSimulation = 2,
            Hinting = 1,
            None = 0,
        }

        /// <summary>
        /// Plain enum, so exactly one mode is chosen rather than combined bits.
        /// </summary>
        public enum RenderingMode {
            OverscaleXandY = 2,
            OverscaleX = 1,
            BlackWhite = 0,
        }

        public delegate void UpdateProgressDelegate(string s);
    }

    /// <summary>
    /// Keeps the code as an unsigned value and exposes it as a signed int.
    /// </summary>
    public class TrueTypeException : ApplicationException {
        private uint errorID;

        public TrueTypeException(uint errorID) {
            this.errorID = errorID;
        }

        public int ErrorID {
            get {
                // In the default unchecked context the cast wraps, so a code above int.MaxValue
                // comes back negative.
                return (int)errorID;
            }
        }
    }
}
