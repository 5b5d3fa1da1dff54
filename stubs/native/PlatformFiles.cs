// Stands in for the Windows file and folder calls and the C library's fgetws, acting on this
// system's real files and folders. Failures leave the Windows error code for GetLastError.
using System;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module7
{
    // The Windows code for what a file operation threw.
    private static uint FileError(Exception e) => e switch
    {
        FileNotFoundException => 2,
        DirectoryNotFoundException => 3,
        UnauthorizedAccessException => 5,
        PathTooLongException => 206,
        ArgumentException => 123,
        _ => 82,
    };

    private static int FailFile(Exception e)
    {
        lastError = FileError(e);
        return 0;
    }

    // FileAttributes holds the Windows attribute bits (16 is a directory).
    internal static uint GetFileAttributesW(char* lpFileName)
    {
        try
        {
            return (uint)File.GetAttributes(new string(lpFileName));
        }
        catch (Exception e)
        {
            lastError = FileError(e);
            return uint.MaxValue;
        }
    }

    internal static int CopyFileW(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        string target = new string(lpNewFileName);
        if (bFailIfExists != 0 && Path.Exists(target))
        {
            lastError = 80;
            return 0;
        }
        try
        {
            File.Copy(new string(lpExistingFileName), target, true);
            return 1;
        }
        catch (Exception e)
        {
            return FailFile(e);
        }
    }

    internal static int DeleteFileW(char* lpFileName)
    {
        string path = new string(lpFileName);
        // Deleting a missing file fails here, as it does on Windows; a folder is refused.
        if (!File.Exists(path))
        {
            lastError = Directory.Exists(path) ? 5U : 2U;
            return 0;
        }
        try
        {
            File.Delete(path);
            return 1;
        }
        catch (Exception e)
        {
            return FailFile(e);
        }
    }

    internal static int SetCurrentDirectoryW(char* lpPathName)
    {
        try
        {
            Directory.SetCurrentDirectory(new string(lpPathName));
            return 1;
        }
        catch (Exception e)
        {
            return FailFile(e);
        }
    }

    // Returns the length written, or the length needed with its terminator when the buffer is
    // too small.
    internal static uint GetCurrentDirectoryW(uint nBufferLength, char* lpBuffer)
    {
        string dir = Directory.GetCurrentDirectory();
        if (nBufferLength < dir.Length + 1)
            return (uint)dir.Length + 1;
        dir.AsSpan().CopyTo(new Span<char>(lpBuffer, dir.Length));
        lpBuffer[dir.Length] = '\0';
        return (uint)dir.Length;
    }

    // The name is path, up to three prefix characters, the number in hex and ".TMP". A zero
    // uUnique picks a number whose file does not yet exist and creates the file; another number
    // only builds the name.
    internal static uint GetTempFileNameW(char* lpPathName, char* lpPrefixString, uint uUnique, char* lpTempFileName)
    {
        string dir = new string(lpPathName);
        string prefix = new string(lpPrefixString);
        if (prefix.Length > 3)
            prefix = prefix.Substring(0, 3);
        uint unique = uUnique == 0 ? (uint)Environment.TickCount64 : uUnique;
        string name;
        for (int tries = 0; ; tries++)
        {
            // Only the low 16 bits name the file, and a picked number is never 0.
            if (uUnique == 0 && (unique & 0xFFFF) == 0)
                unique++;
            name = Path.Combine(dir, prefix + (unique & 0xFFFF).ToString("X4") + ".TMP");
            if (uUnique != 0)
                break;
            try
            {
                new FileStream(name, FileMode.CreateNew).Dispose();
                break;
            }
            catch (IOException) when (File.Exists(name) && tries < 0xFFFF)
            {
                unique++;
            }
            catch (Exception e)
            {
                return (uint)FailFile(e);
            }
        }
        name.AsSpan().CopyTo(new Span<char>(lpTempFileName, name.Length));
        lpTempFileName[name.Length] = '\0';
        return uUnique != 0 ? uUnique : unique & 0xFFFF;
    }

    // A FILE's _Placeholder holds a GCHandle to the TextReader it reads from. Reads at most
    // _MaxCount - 1 characters, through the first line break; CR LF reads as LF, as in text mode.
    // Null at the end of the file with nothing read.
    internal static char* fgetws(char* _Buffer, int _MaxCount, _iobuf* _Stream)
    {
        TextReader reader = (TextReader)GCHandle.FromIntPtr(_Stream->_Placeholder).Target;
        int count = 0;
        try
        {
            while (count < _MaxCount - 1)
            {
                int c = reader.Read();
                if (c == '\r' && reader.Peek() == '\n')
                    c = reader.Read();
                if (c < 0)
                    break;
                _Buffer[count++] = (char)c;
                if (c == '\n')
                    break;
            }
        }
        catch (IOException)
        {
            return null;
        }
        if (count == 0)
            return null;
        _Buffer[count] = '\0';
        return _Buffer;
    }
}
