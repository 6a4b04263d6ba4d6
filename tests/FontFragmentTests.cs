/*
 * Writes an eight-byte temporary file and checks what GetSfntFragmentPtr copies when the header is
 * set four bytes in. The finally block deletes the file even when an assertion fails.
 */
using System.IO;
using Avalon.Media.Text.TrueType;
using Xunit;

public class FontFragmentTests
{
    [Fact]
    public void ReadsFromHeaderAtZeroAndThrows5126PastTheEnd()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 });
        try
        {
            using (FileStream stream = File.OpenRead(path))
            {
                fs_GlyphInputType input = new fs_GlyphInputType();
                input.clientID = new _ClientIDRecord { fileStream = stream, offsetToHeader = 4 };
                byte[] data = new byte[2];

                input.GetSfntFragmentPtr(input.clientID, 0, data);
                Assert.Equal(new byte[] { 14, 15 }, data);

                // Offset 1 is expected to yield file bytes 1 and 2, not bytes counted from the
                // header.
                input.GetSfntFragmentPtr(input.clientID, 1, data);
                Assert.Equal(new byte[] { 11, 12 }, data);

                TrueTypeException error = Assert.Throws<TrueTypeException>(
                    () => input.GetSfntFragmentPtr(input.clientID, 7, data));
                Assert.Equal(5126, error.ErrorID);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }
}
