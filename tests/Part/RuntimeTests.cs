/*
 * Checks locking, handle, string and variant helpers, error and flag helpers, collation,
 * any-object destruction, and resource loading by driving the module's functions on hand-laid
 * memory. Several tests pass plain longs or byte blocks cast to runtime types, so offsets such as
 * 8, 40, 48 and 56 are part of what is checked. Static state appears twice: the destroyed field
 * filled by a native callback, and the module instance kept between a set call and a get call.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;
using Syntax = std.regex_constants.syntax_option_type;
using Match = std.regex_constants.match_flag_type;

// Jobs 28 and 29: locks, handles and COM values; C++ runtime services.
public unsafe class RuntimeTests
{
    [Fact]
    public void CriticalSectionKeepsOtherThreadsOutUntilLeft()
    {
        var cs = (CVTCriticalSection*)Module7.@new(40);
        Module7.VTCriticalSectionInit(cs);
        Module7.VTCriticalSectionEnter(cs);
        // The same thread enters twice, so the section must count re-entries. After one leave it
        // is still held, and the other thread stays blocked for the 200 ms wait.
        Module7.VTCriticalSectionEnter(cs);
        var other = new Thread(() => { Module7.VTCriticalSectionEnter(cs); Module7.VTCriticalSectionLeave(cs); });
        other.Start();
        Module7.VTCriticalSectionLeave(cs);
        Assert.False(other.Join(200));
        Module7.VTCriticalSectionLeave(cs);
        Assert.True(other.Join(5000));
        Module7.VTCriticalSectionDelete(cs);
        // The same 40 bytes are reused after delete to check that the init and term helpers each
        // return 0.
        Assert.Equal(0, Module7.CriticalSectionInit((ATL.CComCriticalSection*)cs));
        Assert.Equal(0, Module7.CriticalSectionTerm((ATL.CComCriticalSection*)cs));
    }

    [Fact]
    public void HandlesMoveAndBstrsCopy()
    {
        long h = 0, g = 0;
        Module7.AttachHandle((ATL.CHandle*)&h, (void*)0x40);
        Module7.MoveHandle((ATL.CHandle*)&g, (ATL.CHandle*)&h);
        // Moving a handle must zero the source, and detaching returns the value and zeroes the
        // holder.
        Assert.True(h == 0 && Module7.DetachHandle((ATL.CHandle*)&g) == (void*)0x40 && g == 0);
        char* bstr, none = null;
        fixed (char* t = "a\0bc")
            bstr = Module7.SysAllocStringByteLen(t, 7);
        char* copy = Module7.BstrCopy((ATL.CComBSTR*)&bstr);
        // A BSTR keeps a 4-byte length two chars before its pointer. Comparing 11 bytes from there
        // covers that prefix and the 7 data bytes, so the copy keeps the odd byte length and the
        // embedded null.
        Assert.True(copy != bstr && new ReadOnlySpan<byte>(bstr - 2, 11).SequenceEqual(new ReadOnlySpan<byte>(copy - 2, 11)));
        Assert.True(Module7.BstrIsNull((ATL.CComBSTR*)&none) && Module7.BstrCopy((ATL.CComBSTR*)&none) == null);
        Module7.BstrFree((ATL.CComBSTR*)&copy);
        // The first word 8 is the VARIANT tag for a BSTR. The copy must duplicate the string
        // rather than share the pointer.
        long* src = stackalloc long[] { 8, (long)bstr, 0 }, dst = stackalloc long[3];
        Assert.Equal(0, Module7.VariantCopyFrom((ATL.CComVariant*)dst, (tagVARIANT*)src));
        Assert.True(dst[1] != src[1] && new string((char*)dst[1], 0, 3) == "a\0b");
    }

    [Fact]
    public void AtlErrorsThrowByKind()
    {
        Assert.Throws<OutOfMemoryException>(() => Module7.ThrowAtlException(unchecked((int)0x8007000E)));
        // Any HRESULT other than out of memory surfaces as a COMException carrying the same code.
        Assert.Equal(unchecked((int)0x80070005), Assert.Throws<COMException>(() => Module7.ThrowAtlException(unchecked((int)0x80070005))).HResult);
    }

    [Fact]
    public void ErrorCategoriesHexFlagAndRegexFlags()
    {
        byte* generic = (byte*)Module7.GetGenericCategory();
        Assert.True(generic == Module7.GetGenericCategory());
        Assert.Equal((3L, 7L), (*(long*)(generic + 8), *(long*)((byte*)Module7.GetSystemCategory() + 8)));
        long message = (long)Module7.@new(16);
        Module7.FreeSystemErrorMessage((std._System_error_message*)&message);
        var io = new std.ios_base { _Fmtfl = 0x0201 };
        // 0x0201 becomes 0x0801: bit 0x0200 is cleared, 0x0800 is set and the low bit is kept.
        Assert.Equal(0x0801, Module7.SetHex(&io)->_Fmtfl);
        // (4 | 2) & ~4 leaves 2. Below, 4 |= 1 gives 5 and 5 &= 3 gives 1.
        Assert.Equal((Syntax)2, Module7.AndFlags(Module7.OrFlags((Syntax)4, (Syntax)2), Module7.NotFlags((Syntax)4)));
        var m = (Match)4;
        Assert.Equal((Match)1, *Module7.AndAssignFlags(Module7.OrAssignFlags(&m, (Match)1), (Match)3));
    }

    [Fact]
    public void CollationAndTransforms()
    {
        char* w = stackalloc char[3];
        sbyte* n = stackalloc sbyte[3];
        fixed (char* abc = "AbC", abd = "abd")
        {
            // "AbC" sorts before "abd" because the uppercase A comes first. The plain transform
            // then copies all 3 chars unchanged, while the primary transform lowercases them.
            Assert.Equal(-1, Module7.CollateWide(abc, abc + 3, abd, abd + 3, null));
            Assert.Equal(3ul, Module7.TransformWide(w, w + 3, abc, abc + 3, null));
            Assert.Equal("AbC", new string(w, 0, 3));
            Module7.TransformPrimary(w, w + 3, abc, abc + 3, null);
            Assert.Equal("abc", new string(w, 0, 3));
        }
        fixed (byte* abc = "AbC"u8)
            Assert.Equal(3ul, Module7.TransformPrimary(n, n + 3, (sbyte*)abc, (sbyte*)abc + 3, null));
        Assert.Equal("abc", new string(n, 0, 3));
    }

    static nint destroyed;

    /// <summary>
    /// Native code calls this through a function pointer, and it records the pointer it was given.
    /// </summary>
    [UnmanagedCallersOnly]
    static void Destroy(void* p) => destroyed = (nint)p;

    [Fact]
    public void AnyDestroysItsSmallOrHeapObject()
    {
        void** table = stackalloc void*[] { (delegate* unmanaged<void*, void>)&Destroy };
        byte* any = stackalloc byte[64];
        *(void***)(any + 48) = table;
        *(long*)(any + 40) = 0x1230;
        foreach (ulong kind in new ulong[] { 2, 1, 0 })
        {
            destroyed = 0;
            *(ulong*)(any + 56) = 0x100 | kind;
            Module7.DestroyAny((std.any*)any);
            Assert.Equal((kind == 2 ? (nint)any : kind == 1 ? 0x1230 : 0, 0ul), (destroyed, *(ulong*)(any + 56)));
        }
    }

    [Fact]
    public void ModuleInstanceAndResourceData()
    {
        Module7.ModuleInstance((HINSTANCE__*)0x50, true);
        Assert.True(Module7.ModuleInstance(null, false) == (HINSTANCE__*)0x50);
        var assembly = typeof(FactAttribute).Assembly;
        const string name = "Xunit.Resources.xunit.core.rd.xml";
        long* data = stackalloc long[3];
        byte* binary = stackalloc byte[32], resource = stackalloc byte[32];
        Module7.StdStrInit((std.rf*)binary, assembly.Location);
        Module7.StdStrInit((std.rf*)resource, name);
        // data takes three words, and the first two bracket the loaded bytes. Their difference,
        // the returned size and the manifest stream length must all agree.
        long size = (long)Module7.GetResourceData((std.sr*)data, (std.rf*)binary, (std.rf*)resource, false);
        Assert.Equal((assembly.GetManifestResourceStream(name).Length, size), (size, data[1] - data[0]));
        Module7.StdStrInit((std.rf*)resource, "none");
        Assert.Equal(0ul, Module7.GetResourceData((std.sr*)data, (std.rf*)binary, (std.rf*)resource, false));
    }
}
