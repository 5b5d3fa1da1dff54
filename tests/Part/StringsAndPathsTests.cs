/*
 * Tests the string and path wrappers through small helpers that build them on the module's heap.
 * An ADPString is a single 8-byte pointer that is zero when empty. A path is a 32-byte wide string
 * read back through T. The tests check ordering, moves, clearing, path assignment, comparison,
 * appending and the library attribute calls.
 */
using Autodesk.ADPDesktopSDK;
using Xunit;

// Job 14: strings and library paths.
public unsafe class StringsAndPathsTests
{
    /// <summary>
    /// Allocates only the one pointer-sized field. Null text leaves that field 0.
    /// </summary>
    static ADPString* S(string text)
    {
        var s = (ADPString*)Module7.@new(8);
        fixed (char* w = text)
            return Module7.InitString(s, w);
    }

    static Path* P(string text)
    {
        var p = (std.rp*)Module7.@new(32);
        fixed (char* w = text)
            Module7.StdWStrInit(p, w, (ulong)(text?.Length ?? 0));
        return (Path*)p;
    }

    static string T(void* p) => Module7.StdWStrText((std.rp*)p);

    [Fact]
    public void StringsMadeComparedMovedAndCleared()
    {
        ADPString* a = (ADPString*)Module7.@new(8), b = S("abd"), c = S(null);
        fixed (byte* n = "abc"u8)
            Module7.InitString(a, (sbyte*)n);
        Assert.Equal("abc", new string(Module7.GetStringBuffer(a)));
        Assert.True(Module7.StringLess(a, b) && !Module7.StringLess(b, a) && Module7.StringNotEquals(a, b));
        Assert.Equal(1, Module7.CompareStringImpl(*(ADPStringImpl**)b, *(ADPStringImpl**)a));
        long held = *(long*)a;
        Module7.MoveString(c, a);
        Module7.MoveAssignString(b, c);
        // c takes a's pointer, then b takes c's, so a and c end empty and b ends up holding a's
        // original implementation.
        Assert.Equal((0L, 0L, held), (*(long*)a, *(long*)c, *(long*)b));
        Module7.ClearString(b);
        Assert.True(Module7.GetStringBuffer(b) == null);
    }

    [Fact]
    public void EmptyStringsAndByteOrder()
    {
        Assert.Equal(0L, *(long*)S(null));
        Assert.True(Module7.StringEquals(S(null), S("")));
        // Ordinal code-unit order: 'Z' (0x5A) comes before 'a' (0x61), a prefix comes before a
        // longer string, and é (0xE9) follows all ASCII.
        string[] ordered = { "", "Z", "ab", "abc", "é" };
        for (int i = 1; i < ordered.Length; i++)
            Assert.True(Module7.StringLess(S(ordered[i - 1]), S(ordered[i])), ordered[i]);
        Assert.Equal("é", new string(Module7.GetStringBuffer(S("é"))));
    }

    [Fact]
    public void PathsCopiedAndComparedAcrossSlashes()
    {
        Path* a = P("C:/Program Files/adp/adpsdk.dll"), b = P(null), c = P(null), d = P(@"C:\Program Files\adp\adpsdk.dll");
        Module7.tcj(b, (std.rp*)a);
        Module7.AssignPath((std.filesystem.path*)c, (std.filesystem.path*)b);
        Assert.Equal("C:/Program Files/adp/adpsdk.dll", T(c));
        // The two paths differ only in slash direction, and sxu must treat them as matching.
        Assert.True(Module7.sxu(a, d) && !Module7.sxv(a, d));
        Module7.AssignLibraryPath(a, P("x.dll"));
        Assert.Equal("x.dll", T(a));
        Assert.True(Module7.sxv(a, d) && !Module7.sxu(d, a));
        Module7.AssignPath((std.filesystem.path*)c, (std.filesystem.path*)c);
        Assert.Equal("C:/Program Files/adp/adpsdk.dll", T(c));
        Path* dir = P(@"C:\Program Files\adp"), lib = P("lib/"), none = P(null);
        foreach (Path* p in new[] { dir, lib, none })
            Module7.AppendPath((std.filesystem.path*)p, (std.filesystem.path*)a);
        // A separator is added only when the base lacks one, and an empty base takes the appended
        // name as it is.
        Assert.Equal((@"C:\Program Files\adp\x.dll", "lib/x.dll", "x.dll"), (T(dir), T(lib), T(none)));
    }

    [Fact]
    public void LibraryAttributeIsKeptAndChecked()
    {
        uint old = Module7.tcp();
        string file = System.IO.Path.GetTempFileName();
        try
        {
            Assert.Equal(0x10u, Module7.tco(0x10));
            Assert.Equal(0x10u, Module7.tcn(uint.MaxValue, false));
            Assert.True(Module7.tcq(P(System.IO.Path.GetTempPath())));
            Assert.False(Module7.tcq(P(file)));
            Assert.Equal(0u, Module7.tcn(0, false));
            Assert.True(Module7.tcq(P(file)));
            Assert.False(Module7.tcq(P(file + ".missing")));
            Assert.Equal(uint.MaxValue, Module7.tcn(uint.MaxValue, true));
        }
        finally
        {
            Module7.tco(old);
            System.IO.File.Delete(file);
        }
    }
}
