/*
 * Holds one static RasterInterf reference that any code in the process can read or replace.
 */
using System.Runtime.InteropServices.ComTypes;
using Microsoft.VisualC;
using System.Security;

using Avalon.Media.Text.TrueType;

namespace Avalon.Media.Text.TrueType {
    public class GlobalObjectHack {
        public static RasterInterf pRasterInterfObj;
    }
}
