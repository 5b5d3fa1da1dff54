/*
 * Tests wide-text, settings-file, file, folder and line-reading helpers against real files in a
 * fresh temporary folder. xUnit builds a new instance for each test, so every test gets its own
 * folder, and Dispose removes it. Text arguments come from W as unmanaged copies, and results are
 * read back from stack buffers.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// Jobs 9 to 11: wide text, settings files, files, folders and text lines.
public unsafe class TextAndFilesTests : IDisposable
{
    readonly string dir = Directory.CreateTempSubdirectory("part-").FullName;

    public void Dispose() => Directory.Delete(dir, true);

    // The strings stay allocated until the process ends.
    static char* W(string s) => (char*)Marshal.StringToHGlobalUni(s);

    [Fact]
    public void WideTextIsJoinedSearchedAndSplit()
    {
        char* buf = stackalloc char[64];
        buf[0] = 'x';
        // The false flag writes from the start over the 'x' and skips null parts. The true flag in
        // the next call appends instead.
        Assert.True(Module7.JoinTCHARS(buf, false, W("a-b"), null, W("-c"), null, null, W("/d")) == buf);
        Module7.JoinTCHARS(buf, true, W("\\e"), null, null, null, null, null);
        Assert.Equal("a-b-c/d\\e", new string(buf));
        // The indices refer to "a-b-c/d\e": b at 2, the last '-' at 3, the first slash at 5.
        Assert.Equal(2, (int)(Module7.wcschr(buf, 'b') - buf));
        Assert.Equal(3, (int)(Module7.wcsstr(buf, W("-c")) - buf));
        Assert.Equal(3, (int)(Module7.wcsrchr(buf, '-') - buf));
        Assert.Equal(5, (int)(Module7.wcspbrk(buf, W("\\/")) - buf));
        Assert.True(Module7.IsSlash(buf[5]) && Module7.IsSlash(buf[7]) && !Module7.IsSlash(buf[1]));
        // Only the first char of the replacement is used, so '-' becomes '+'. Replacing '+' with
        // itself then changes nothing.
        Module7.ReplaceChar(buf, W("-"), W("+!"));
        Module7.ReplaceChar(buf, W("+"), W("+"));
        Assert.Equal("a+b+c/d\\e", new string(buf));
        // wcstok keeps its place between calls. Passing null continues with the rest, and it
        // returns null once the text is used up.
        Assert.Equal("a+b+c", new string(Module7.wcstok(buf, W("/"))));
        Assert.Equal("d\\e", new string(Module7.wcstok(null, W("/"))));
        Assert.True(Module7.wcstok(null, W("/")) == null);
        // Returns 1 and leaves the buffer as an empty string.
        Assert.Equal(1, Module7.GetSVNDeatils(buf));
        Assert.Equal("", new string(buf));
    }

    [Fact]
    public void NullOrEmptyTextArgumentsChangeNothing()
    {
        Assert.True(Module7.JoinTCHARS(null, false, W("a"), null, null, null, null, null) == null);
        char* buf = W("a-b");
        Module7.ReplaceChar(null, W("-"), W("+"));
        Module7.ReplaceChar(buf, W(""), W("+"));
        Module7.ReplaceChar(buf, W("-"), null);
        Assert.Equal("a-b", new string(buf));
        Assert.Equal(1, Module7.GetSVNDeatils(null));
    }

    [Fact]
    public void SettingsAreWrittenHexEncodedAndReadFromARealIniFile()
    {
        string file = Path.Combine(dir, "settings.ini");
        File.WriteAllText(file, "[Main]\nCount = 42\n");
        char* ini = W(file), main = W("Main"), buf = stackalloc char[64];
        // Each UTF-16 unit is written as four hex digits, so "Aé" becomes 0041 00E9. The plain
        // reader returns that hex text, 8 chars, without decoding it.
        Assert.Equal(1, Module7.VTWritePrivateProfileString(main, W("Name"), W("A\u00e9"), ini));
        Assert.Equal(1, Module7.VTWritePrivateProfileString(W("Other"), W("Long"), W("Hello"), ini));
        Assert.Equal(8u, Module7.GetPrivateProfileString(main, W("Name"), W(""), buf, 64, ini));
        Assert.Equal("004100E9", new string(buf));
        Assert.Contains("Long=00480065006C006C006F", File.ReadAllText(file));
        // The hand-written "Count = 42", with spaces around '=', is read by both integer readers.
        Assert.Equal(42, Module7.VTGetPrivateProfileInt(main, W("Count"), -1, ini));
        Assert.Equal(42u, Module7.GetPrivateProfileInt(main, W("Count"), 0, ini));
        // A missing key gives the default.
        Assert.Equal(-1, Module7.VTGetPrivateProfileInt(main, W("Width"), -1, ini));
        Assert.Equal(7u, Module7.GetPrivateProfileInt(W("None"), W("Count"), 7, ini));
        // The default text is copied and its length, 4, is returned.
        Assert.Equal(4u, Module7.GetPrivateProfileString(main, W("Width"), W("none"), buf, 64, ini));
        Assert.Equal("none", new string(buf));
    }

    [Fact]
    public void FilesAreCreatedCopiedAndDeletedInRealFolders()
    {
        char* d = W(dir), name = stackalloc char[300], buf = stackalloc char[300];
        // A unique number of 0 makes the call create the file, and only "tmp" from the prefix
        // shows in the name.
        Assert.NotEqual(0u, Module7.GetTempFileName(d, W("tmpfile"), 0, name));
        Assert.StartsWith(Path.Combine(dir, "tmp"), new string(name));
        char* copy = W(Path.Combine(dir, "copy.txt"));
        Assert.Equal((1, 1, 0), (Module7.FileExists(name), Module7.DirExists(d), Module7.DirExists(name)));
        Assert.Equal(1, Module7.CopyFile(name, copy, 1));
        // The flag 1 refuses to overwrite an existing file, while 0 overwrites it.
        Assert.Equal(0, Module7.CopyFile(name, copy, 1));
        Assert.Equal(1, Module7.CopyFile(name, copy, 0));
        Assert.Equal(1, Module7.DeleteFile(copy));
        Assert.Equal((0, 0), (Module7.FileExists(copy), Module7.DeleteFile(copy)));
        // 0x1000 asks for the system message text for the error left by the failed delete.
        uint length = Module7.FormatMessage(0x1000, null, Module7.GetLastError(), 0, buf, 300, null);
        Assert.Equal("The system cannot find the file specified.\r\n", new string(buf, 0, (int)length));
        string before = Directory.GetCurrentDirectory();
        try
        {
            Assert.Equal(1, Module7.SetCurrentDirectory(d));
            Assert.Equal((uint)dir.Length, Module7.GetCurrentDirectory(300, buf));
            Assert.Equal(dir, new string(buf));
        }
        finally
        {
            // The current directory is process-wide, so it is restored even if an assertion fails.
            Directory.SetCurrentDirectory(before);
        }
    }

    [Fact]
    public void GetNextLineSkipsCommentLinesWhenAsked()
    {
        string file = Path.Combine(dir, "lines.txt");
        File.WriteAllText(file, "first\r\n; note\n  # note\nsecond\n" + new string('z', 300));
        using StreamReader reader = new StreamReader(file);
        GCHandle handle = GCHandle.Alloc(reader);
        // The reader travels inside the stream struct as a GCHandle pointer, so the handle must
        // stay allocated until the last read.
        _iobuf f = new _iobuf { _Placeholder = GCHandle.ToIntPtr(handle) };
        char* line = stackalloc char[250];
        // With flag 1, lines whose first non-space char is ';' or '#' are skipped, and "\r\n"
        // comes back as "\n".
        Assert.Equal(1, Module7.GetNextLine(&f, line, 1));
        Assert.Equal("first\n", new string(line));
        Assert.Equal(1, Module7.GetNextLine(&f, line, 0));
        Assert.Equal("; note\n", new string(line));
        Assert.Equal(1, Module7.GetNextLine(&f, line, 1));
        Assert.Equal("second\n", new string(line));
        // A long line comes back in pieces of 249 characters.
        Assert.Equal(1, Module7.GetNextLine(&f, line, 1));
        // The 250-char buffer holds 249 chars plus the terminator. The remaining 51 'z's come
        // next, and -1 marks the end.
        Assert.Equal(249, new string(line).Length);
        Assert.Equal(1, Module7.GetNextLine(&f, line, 1));
        Assert.Equal(-1, Module7.GetNextLine(&f, line, 1));
        handle.Free();
    }
}
