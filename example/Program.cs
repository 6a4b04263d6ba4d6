/*
 * Reads the first six bytes of the font file named by the first argument through fs_GlyphInputType
 * and prints them as a version and a table count. It then reports whether the code page given as
 * the second argument is installed, and lists every byte value from 0 to 255 that is a lead byte
 * in that code page.
 */
using System;
using System.IO;
using Avalon.Media.Text.TrueType;
using Win32APIs;
using WinVerifyTrustAPI;

// Usage: Example.exe FONTFILE CODEPAGE
public class Program
{
    public static void Main(string[] args)
    {
        new WinVerifyTrustWrapper();

        using (FileStream font = File.OpenRead(args[0]))
        {
            fs_GlyphInputType input = new fs_GlyphInputType();
            input.clientID = new _ClientIDRecord { fileStream = font, offsetToHeader = 0 };
            byte[] header = new byte[6];
            try
            {
                input.GetSfntFragmentPtr(input.clientID, 0, header);
                Console.WriteLine("version {0:X2}{1:X2}{2:X2}{3:X2}", header[0], header[1], header[2], header[3]);
                // Bytes 4 and 5 form a big-endian count, so 0x00 followed by 0x0C prints 12.
                Console.WriteLine("tables {0}", (header[4] << 8) | header[5]);
            }
            catch (TrueTypeException e)
            {
                Console.WriteLine(e.ErrorID);
            }
        }

        uint codePage = uint.Parse(args[1]);
        Console.WriteLine(MultiByte.IsCodePageInstalled(codePage));
        for (int c = 0; c < 256; c++)
        {
            if (MultiByte.IsCodePageLeadByte(codePage, (byte)c))
            {
                Console.Write("{0:X2} ", c);
            }
        }
        Console.WriteLine();
    }
}
