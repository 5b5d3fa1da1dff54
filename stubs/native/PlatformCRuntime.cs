// Stands in for the C and C++ runtime pieces that 002_part calls: the loader mapping of the C
// library, errno, wide string functions, checked copies, exit handlers, error categories, stream
// flags, collation and the regex primary transform.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module7
{
    [ModuleInitializer]
    internal static void MapCRuntime()
    {
        // The C runtime imports name msvcrt.dll; on this system its functions live in libc.
        NativeLibrary.SetDllImportResolver(typeof(Module7).Assembly, (string name, Assembly assembly, DllImportSearchPath? path) =>
            name == "msvcrt.dll" ? NativeLibrary.Load("libc.so.6") : IntPtr.Zero);
    }

    [ThreadStatic] private static int* errnoSlot;

    internal static int* _errno()
    {
        if (errnoSlot == null)
            errnoSlot = (int*)NativeMemory.AllocZeroed(4);
        return errnoSlot;
    }

    // No invalid-parameter handler is installed, so the call returns and the caller reports its
    // errno code.
    internal static void _invalid_parameter_noinfo() { }

    internal static int _dsign(double _X) => BitConverter.DoubleToInt64Bits(_X) < 0 ? 1 : 0;

    // memcpy_s: each is its memmove_s twin, with the same checks, which also copies correctly when
    // the two regions overlap.
    internal static int aafi(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) => aafh(_Destination, _DestinationSize, _Source, _SourceSize);
    internal static int aafy(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) => aafz(_Destination, _DestinationSize, _Source, _SourceSize);
    internal static int aait(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) => aais(_Destination, _DestinationSize, _Source, _SourceSize);
    internal static int aaxr(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) => MoveMemorySafe(_Destination, _DestinationSize, _Source, _SourceSize);

    internal static int lstrlenW(char* lpString)
    {
        int length = 0;
        while (lpString[length] != '\0')
            length++;
        return length;
    }

    internal static char* wcsncat(char* _Destination, char* _Source, ulong _Count)
    {
        char* end = _Destination + lstrlenW(_Destination);
        while (_Count-- > 0 && *_Source != '\0')
            *end++ = *_Source++;
        *end = '\0';
        return _Destination;
    }

    internal static int wcscpy_s(char* _Destination, ulong _SizeInWords, char* _Source)
    {
        bool noBuffer = _Destination == null || _SizeInWords == 0;
        int error = noBuffer || _Source == null ? 22 : (ulong)lstrlenW(_Source) >= _SizeInWords ? 34 : 0;
        if (error != 0)
        {
            // A destination that can hold the terminator is left empty.
            if (!noBuffer)
                *_Destination = '\0';
            *_errno() = error;
            _invalid_parameter_noinfo();
            return error;
        }
        Buffer.MemoryCopy(_Source, _Destination, _SizeInWords * 2, (ulong)(lstrlenW(_Source) + 1) * 2);
        return 0;
    }

    // The C locale folds only A to Z.
    internal static int tolower(int _C) => _C >= 'A' && _C <= 'Z' ? _C + 32 : _C;

    internal static int _wcsicmp(char* _String1, char* _String2)
    {
        int a, b;
        do
        {
            a = tolower(*_String1++);
            b = tolower(*_String2++);
        }
        while (a == b && a != 0);
        return a - b;
    }

    // wcschr: the terminator itself can be found.
    internal static char* afwd(char* _String, char _C)
    {
        for (; ; _String++)
        {
            if (*_String == _C)
                return _String;
            if (*_String == '\0')
                return null;
        }
    }

    // wcsstr: an empty substring matches at the start.
    internal static char* afwe(char* _String, char* _SubStr)
    {
        for (; ; _String++)
        {
            int i = 0;
            while (_SubStr[i] != '\0' && _String[i] == _SubStr[i])
                i++;
            if (_SubStr[i] == '\0')
                return _String;
            if (*_String == '\0')
                return null;
        }
    }

    // wcspbrk
    internal static char* agbj(char* _String, char* _Control)
    {
        for (; *_String != '\0'; _String++)
            for (char* c = _Control; *c != '\0'; c++)
                if (*c == *_String)
                    return _String;
        return null;
    }

    // wcsrchr: the terminator itself can be found.
    internal static char* agbk(char* _String, char _C)
    {
        char* found = null;
        for (; ; _String++)
        {
            if (*_String == _C)
                found = _String;
            if (*_String == '\0')
                return found;
        }
    }

    [ThreadStatic] private static char* wcstokNext;

    // Every caller passes a zero context, so the position is kept per thread, as the two-argument
    // form does.
    internal static char* wcstok(char* _String, char* _Delimiter, nint _Context)
    {
        char* s = _String != null ? _String : wcstokNext;
        char* token = null;
        if (s != null)
        {
            while (*s != '\0' && afwd(_Delimiter, *s) != null)
                s++;
            if (*s != '\0')
            {
                token = s;
                while (*s != '\0' && afwd(_Delimiter, *s) == null)
                    s++;
                if (*s != '\0')
                    *s++ = '\0';
            }
        }
        wcstokNext = s;
        return token;
    }

    private static readonly List<nint> exitHandlers = new List<nint>();

    // Handlers run once, last registered first, when the process exits.
    internal static int _atexit_m(delegate*<void> _Function)
    {
        lock (exitHandlers)
        {
            if (exitHandlers.Count == 0)
                AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
                {
                    nint[] handlers;
                    lock (exitHandlers)
                    {
                        handlers = exitHandlers.ToArray();
                        exitHandlers.Clear();
                    }
                    for (int i = handlers.Length - 1; i >= 0; i--)
                        ((delegate*<void>)handlers[i])();
                };
            exitHandlers.Add((nint)_Function);
        }
        return 0;
    }

    // An exception_ptr holds a GCHandle to the managed exception in its first slot.
    internal static void __ExceptionPtrDestroy(void* _Ptr)
    {
        nint handle = *(nint*)_Ptr;
        if (handle != 0)
            GCHandle.FromIntPtr(handle).Free();
        *(nint*)_Ptr = 0;
        *((nint*)_Ptr + 1) = 0;
    }

    // The message buffer comes from the C heap, as FormatMessageW allocates it.
    internal static void __std_system_error_deallocate_message(long _Message) => abme((void*)_Message);

    // A category is its (empty) vtable slot, then its address tag at offset 8: 3 for generic, 7
    // for system. Each is made once, with the class, so every caller gets the same one.
    private static void* NewCategory(ulong tag)
    {
        void* category = NativeMemory.AllocZeroed(16);
        SetAddressStorage((std.error_category._Addr_storage*)((byte*)category + 8), tag);
        return category;
    }

    private static readonly std._Generic_error_category* genericCategory = (std._Generic_error_category*)NewCategory(3);
    private static readonly std._System_error_category* systemCategory = (std._System_error_category*)NewCategory(7);

    internal static std._Generic_error_category* abjt() => genericCategory;

    internal static std._System_error_category* abju() => systemCategory;

    // ios_base::setf(flags, mask): returns the flags as they were.
    internal static int abjp(std.ios_base* _Iosbase, int _Newfmtflags, int _Mask)
    {
        int old = _Iosbase->_Fmtfl;
        _Iosbase->_Fmtfl = old & ~_Mask | _Newfmtflags & _Mask;
        return old;
    }

    // Collation in the C locale is by code unit.
    internal static int _Wcscoll(char* _First1, char* _Last1, char* _First2, char* _Last2, _Collvec* _Vector)
    {
        return Math.Sign(new ReadOnlySpan<char>(_First1, (int)(_Last1 - _First1)).SequenceCompareTo(new ReadOnlySpan<char>(_First2, (int)(_Last2 - _First2))));
    }

    // The C locale's sort key is the text itself. It is written only when it fits; the needed
    // length is returned either way.
    internal static ulong _Wcsxfrm(char* _First1, char* _Last1, char* _First2, char* _Last2, _Collvec* _Vector)
    {
        long length = _Last2 - _First2;
        if (length <= _Last1 - _First1)
            Buffer.MemoryCopy(_First2, _First1, length * 2, length * 2);
        return (ulong)length;
    }

    // The primary key ignores case: the text lowered, written only when it fits.
    internal static ulong __std_regex_transform_primary_char(sbyte* _First1, sbyte* _Last1, sbyte* _First2, sbyte* _Last2, _Collvec* _Vector)
    {
        long length = _Last2 - _First2;
        if (length <= _Last1 - _First1)
            for (long i = 0; i < length; i++)
                _First1[i] = (sbyte)tolower((byte)_First2[i]);
        return (ulong)length;
    }

    internal static ulong __std_regex_transform_primary_wchar_t(char* _First1, char* _Last1, char* _First2, char* _Last2, _Collvec* _Vector)
    {
        long length = _Last2 - _First2;
        if (length <= _Last1 - _First1)
            for (long i = 0; i < length; i++)
                _First1[i] = (char)tolower(_First2[i]);
        return (ulong)length;
    }
}
