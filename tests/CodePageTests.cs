/*
 * Checks MultiByte against code pages 932 and 1252, and against the number 1 as a code page that
 * is not installed.
 */
using Win32APIs;
using Xunit;

public class CodePageTests
{
    [Fact]
    public void KnownCodePageIsInstalledAndUnknownIsNot()
    {
        Assert.True(MultiByte.IsCodePageInstalled(932));
        Assert.False(MultiByte.IsCodePageInstalled(1));
    }

    [Fact]
    public void LeadByteDependsOnByteAndCodePage()
    {
        Assert.True(MultiByte.IsCodePageLeadByte(932, 0x82));
        Assert.False(MultiByte.IsCodePageLeadByte(932, 0x41));
        // The same byte 0x82 must count as a lead byte under 932 but not under 1252.
        Assert.False(MultiByte.IsCodePageLeadByte(1252, 0x82));
    }
}
