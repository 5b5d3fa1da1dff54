// Stands in for the Windows, COM and MFC calls that 002_part makes: last error, critical
// sections, handles and events, BSTRs and VARIANTs, system messages, process and thread
// counters, window values and messages, libraries and the MFC exceptions.
// A kernel handle here is a GCHandle to the managed object it stands for (an EventWaitHandle for
// an event); a library handle is this system's NativeLibrary handle.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module7
{
    [ThreadStatic] private static uint lastError;

    internal static uint GetLastError() => lastError;

    // Each critical section maps to a managed lock; Monitor is re-entrant on its owner thread, as
    // a critical section is.
    private static readonly ConcurrentDictionary<nint, object> criticalSections = new ConcurrentDictionary<nint, object>();

    internal static void InitializeCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection) => criticalSections[(nint)lpCriticalSection] = new object();

    // InitializeCriticalSectionEx: the spin count and flags change nothing here.
    internal static int aboo(_RTL_CRITICAL_SECTION* lpCriticalSection, uint dwSpinCount, uint Flags)
    {
        InitializeCriticalSection(lpCriticalSection);
        return 1;
    }

    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection) => criticalSections.TryRemove((nint)lpCriticalSection, out _);
    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection) => Monitor.Enter(criticalSections[(nint)lpCriticalSection]);
    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection) => Monitor.Exit(criticalSections[(nint)lpCriticalSection]);

    // The callers pass only handles they hold, never 0.
    internal static int SetEvent(void* hEvent)
    {
        ((EventWaitHandle)GCHandle.FromIntPtr((nint)hEvent).Target).Set();
        return 1;
    }

    internal static int CloseHandle(ulong hObject)
    {
        GCHandle handle = GCHandle.FromIntPtr((nint)hObject);
        (handle.Target as IDisposable)?.Dispose();
        handle.Free();
        return 1;
    }

    // Memory that LocalAlloc and the SID functions hand out comes from the C heap here.
    internal static ulong LocalFree(ulong hMem)
    {
        abme((void*)hMem);
        return 0;
    }

    internal static void* FreeSid(ulong pSid)
    {
        abme((void*)pSid);
        return null;
    }

    // A BSTR is preceded by its byte length in 4 bytes and followed by a wide terminator.
    internal static char* SysAllocStringByteLen(char* psz, uint len)
    {
        byte* block = (byte*)@new(len + 6UL);
        if (block == null)
            return null;
        *(uint*)block = len;
        if (psz != null)
            Buffer.MemoryCopy(psz, block + 4, len, len);
        block[4 + len] = 0;
        block[5 + len] = 0;
        return (char*)(block + 4);
    }

    internal static uint SysStringByteLen(ulong bstr) => *((uint*)bstr - 1);

    internal static void SysFreeString(ushort* bstrString)
    {
        if (bstrString != null)
            abme((uint*)bstrString - 1);
    }

    // A VARIANT is 24 bytes: its type in the first 2, its value from byte 8. A BSTR is copied;
    // interfaces, arrays and records have nothing to copy them with here.
    internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
    {
        if (pvargDest == pvargSrc)
            return 0;
        ushort vt = *(ushort*)pvargSrc;
        if ((vt & 0x4000) == 0 && ((vt & 0x2000) != 0 || vt == 9 || vt == 13 || vt == 36))
            return -2147352568;
        if (*(ushort*)pvargDest == 8)
            SysFreeString(*(ushort**)((byte*)pvargDest + 8));
        Buffer.MemoryCopy(pvargSrc, pvargDest, 24, 24);
        char* bstr = *(char**)((byte*)pvargSrc + 8);
        if (vt == 8 && bstr != null)
        {
            *(char**)((byte*)pvargDest + 8) = SysAllocStringByteLen(bstr, SysStringByteLen((ulong)bstr));
            if (*(char**)((byte*)pvargDest + 8) == null)
            {
                *(ushort*)pvargDest = 0;
                return -2147024882;
            }
        }
        return 0;
    }

    // The system's messages for the error codes this stand-in sets.
    private static readonly Dictionary<uint, string> systemMessages = new Dictionary<uint, string>
    {
        [0] = "The operation completed successfully.",
        [2] = "The system cannot find the file specified.",
        [3] = "The system cannot find the path specified.",
        [5] = "Access is denied.",
        [80] = "The file exists.",
        [82] = "The directory or file cannot be created.",
        [87] = "The parameter is incorrect.",
        [122] = "The data area passed to a system call is too small.",
        [123] = "The filename, directory name, or volume label syntax is incorrect.",
        [127] = "The specified procedure could not be found.",
        [206] = "The filename or extension is too long.",
    };

    // Writes a system message (FORMAT_MESSAGE_FROM_SYSTEM, 0x1000), into lpBuffer or, with
    // FORMAT_MESSAGE_ALLOCATE_BUFFER (0x100), into a buffer stored at lpBuffer that LocalFree
    // releases. The messages hold no inserts.
    internal static uint FormatMessageW(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
    {
        if ((dwFlags & 0x1000) == 0)
        {
            lastError = 87;
            return 0;
        }
        if (!systemMessages.TryGetValue(dwMessageId, out string text))
        {
            lastError = 317;
            return 0;
        }
        text += "\r\n";
        char* target = lpBuffer;
        if ((dwFlags & 0x100) != 0)
        {
            target = (char*)@new((ulong)Math.Max(nSize, text.Length + 1) * 2);
            *(char**)lpBuffer = target;
        }
        else if (nSize < text.Length + 1)
        {
            lastError = 122;
            return 0;
        }
        text.AsSpan().CopyTo(new Span<char>(target, text.Length));
        target[text.Length] = '\0';
        return (uint)text.Length;
    }

    internal static uint GetCurrentProcessId() => (uint)Environment.ProcessId;
    internal static uint GetCurrentThreadId() => (uint)Environment.CurrentManagedThreadId;
    internal static ulong GetTickCount64() => (ulong)Environment.TickCount64;

    // Window values by window and index; index -4 is the window procedure that DispatchMessageW
    // calls.
    private static readonly ConcurrentDictionary<(nint, int), long> windowLongs = new ConcurrentDictionary<(nint, int), long>();

    // Returns the value it replaces.
    internal static long SetWindowLongPtrW(HWND__* hWnd, int nIndex, void* dwNewLong)
    {
        long old = 0;
        windowLongs.AddOrUpdate(((nint)hWnd, nIndex), (long)dwNewLong, (key, value) => { old = value; return (long)dwNewLong; });
        return old;
    }

    // A MSG holds the window at 0, the message at 8, wParam at 16 and lParam at 24. A window with
    // no procedure gives 0.
    internal static long DispatchMessageW(tagMSG* lpMsg)
    {
        byte* msg = (byte*)lpMsg;
        if (!windowLongs.TryGetValue((*(nint*)msg, -4), out long proc) || proc == 0)
            return 0;
        return ((delegate*<HWND__*, uint, ulong, long, long>)proc)(*(HWND__**)msg, *(uint*)(msg + 8), *(ulong*)(msg + 16), *(long*)(msg + 24));
    }

    internal static int MessageBoxW(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        Console.WriteLine((lpCaption == null ? "Error" : new string(lpCaption)) + ": " + new string(lpText));
        return 1;
    }

    internal static void* GetProcAddress(HINSTANCE__* hModule, sbyte* lpProcName)
    {
        if (NativeLibrary.TryGetExport((nint)hModule, new string(lpProcName), out nint address))
            return (void*)address;
        lastError = 127;
        return null;
    }

    internal static int FreeLibrary(HINSTANCE__* hLibModule)
    {
        NativeLibrary.Free((nint)hLibModule);
        return 1;
    }

    // The process's one string manager, made with the class.
    private static readonly ATL.IAtlStringMgr* stringManager = StringMgrInterface((ATL.CAtlStringMgr*)NativeMemory.AllocZeroed(8));

    internal static ATL.IAtlStringMgr* AfxGetStringManager() => stringManager;

    internal static void AfxThrowMemoryException() => throw new OutOfMemoryException();
    internal static void AfxThrowOleException(int sc) => throw new COMException(null, sc);
}
