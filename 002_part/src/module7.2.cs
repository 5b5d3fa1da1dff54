/*
 * Wraps native JSON values, locks, paths, facets and string iterators in static helpers that work
 * directly on raw memory. A JsonValue handle is one 8-byte slot that holds a pointer to an 88-byte
 * implementation block, and zero in that slot means the value is empty. Constructors allocate that
 * block, build it through syh and free it again if syh throws. Mutating calls create a block on
 * demand, and some of them release the block again once syp reports zero for it. The remaining
 * helpers release Win32 handles, SIDs and modules, cache a process-wide flag in dnp, forward facet
 * teardown to tlr, and read, swap or measure raw pointers for iterator-style code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ADPDesktopSDK = Autodesk.ADPDesktopSDK;

unsafe partial class Module7
{
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, int value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, (double)value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// Follows the same steps as the int overload of spy: the int becomes a double and is passed to
    /// syh.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* afwn( ADPDesktopSDK.JsonValue* a, int value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, (double)value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// A long is converted to double before it reaches syh. Magnitudes above 2^53 are rounded, so
    /// 9007199254740993 is stored as 9007199254740992.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, long value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, (double)value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// A double goes to syh unchanged. Allocation and cleanup follow the int overload.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, double value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// The bool goes through a separate syh overload, so it is not turned into a number.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// Copy-constructs a value. The slot is zeroed first, so an empty source yields an empty result
    /// without allocating. A non-empty source gives a new 88-byte block built by syh from the
    /// source's block pointer, and `a` gets its own block instead of sharing the pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a,  ADPDesktopSDK.JsonValue* other)
    {
        *(long*) a = 0L;
        if ((byte) (*(long*) other == 0L ? 1 : 0) == 0)
        {
            ADPDesktopSDK.JsonValueImpl* 
            jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
            bool constructed = false;
            ADPDesktopSDK.JsonValueImpl* 
            result;
            try
            {
              result = jsonValue1 != null ? syh(jsonValue1, *(long*) other) : (ADPDesktopSDK.JsonValueImpl*) 0;
              constructed = true;
            }
            finally
            {
              if (!constructed)
                delete((void*) jsonValue1, 88UL);
            }
            *(long*) a = (long) result;
        }
        return a;
    }

    /// <summary>
    /// Move-constructs a value by taking over the source's block pointer and zeroing the source
    /// slot, so only one handle owns the block and only that handle releases it.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* afwo( ADPDesktopSDK.JsonValue* a,  ADPDesktopSDK.JsonValue* other)
    {
        *(long*) a = *(long*) other;
        *(long*) other = 0L;
        return a;
    }

    /// <summary>
    /// A uint widens to double without loss, so 4294967295 is stored exactly.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, uint value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, (double)value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// A ulong is converted to double, so values above 2^53 lose their low bits.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* spy( ADPDesktopSDK.JsonValue* a, ulong value)
    {
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result; 
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, (double)value) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
        return a;
    }

    /// <summary>
    /// Assigns from a C string. szu releases the current block first, so a throwing syh leaves `a`
    /// empty instead of pointing at freed memory.
    /// </summary>
    internal static unsafe void sza( ADPDesktopSDK.JsonValue* a,  sbyte* inStr)
    {
        szu(a);
        ADPDesktopSDK.JsonValueImpl* 
        jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
        bool constructed = false;
        ADPDesktopSDK.JsonValueImpl* 
        result;
        try
        {
          result = jsonValue1 != null ? syh(jsonValue1, inStr) : (ADPDesktopSDK.JsonValueImpl*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) jsonValue1, 88UL);
        }
        *(long*) a = (long) result;
    }

    /// <summary>
    /// Returns false for an empty value without calling syk. Otherwise the answer comes from syk on
    /// the block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool szc( ADPDesktopSDK.JsonValue* a)
    {
        ulong val = *(ulong*) a;
        return (byte) (val == 0UL ? 1 : 0) == 0 && syk(val);
    }

    /// <summary>
    /// Indexed access that creates the value on demand: an empty handle first receives a
    /// default-built block from syh(), and then syo looks up the index. Calling this on an empty
    /// value therefore allocates memory even when the caller only reads.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* sqd( ADPDesktopSDK.JsonValue* a, int index)
    {
        if ((byte) (*(long*) a == 0L ? 1 : 0) != 0)
        {
            ADPDesktopSDK.JsonValueImpl* 
            jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
            bool constructed = false;
            ADPDesktopSDK.JsonValueImpl* 
            result;
            try
            {
              result = jsonValue1 != null ? syh(jsonValue1) : (ADPDesktopSDK.JsonValueImpl*) 0;
              constructed = true;
            }
            finally
            {
              if (!constructed)
                delete((void*) jsonValue1, 88UL);
            }
            *(long*) a = (long) result;
        }
        return syo((ulong) *(long*) a, index);
    }

    /// <summary>
    /// Returns 0 for an empty value. Otherwise it returns syp of the block, the same count that szl
    /// and szn use to decide whether to release the value.
    /// </summary>
    internal static unsafe int szf( ADPDesktopSDK.JsonValue* a)
    {
        ulong num = *(ulong*) a;
        return (byte) (num == 0UL ? 1 : 0) != 0 ? 0 : syp(num);
    }

    /// <summary>
    /// Calls syt with the key when the value is non-empty. Afterwards, if the handle is empty or
    /// syp reports 0, szu releases the block, so a call that leaves the block at zero turns the
    /// value back into an empty handle. The result of syt is returned either way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool szl( ADPDesktopSDK.JsonValue* a,  ADPDesktopSDK.ADPString* key)
    {
        ulong num1 = *(ulong*) a;
        bool num2 = (byte) (num1 == 0UL ? 1 : 0) == 0 && syt(num1, key);
        ulong num3 = *(ulong*) a;
        if ((byte) (num3 == 0UL || syp(num3) == 0 ? 1 : 0) != 0)
            szu(a);
        return num2;
    }

    /// <summary>
    /// Calls syw with the start position and count, and returns 0 when the value is empty. Like
    /// szl, it releases the block when syp reports zero afterwards.
    /// </summary>
    internal static unsafe int szn( ADPDesktopSDK.JsonValue* a, int startPos, int count)
    {
        ulong num1 = *(ulong*) a;
        int num2 = num1 != 0UL ? syw(num1, startPos, count) : 0;
        ulong num3 = *(ulong*) a;
        if ((byte) (num3 == 0UL || syp(num3) == 0 ? 1 : 0) != 0)
            szu(a);
        return num2;
    }

    /// <summary>
    /// Insert-style operation. On an empty handle, pos is forced to 0, a default block is created,
    /// and the value is written into element 0 through syo and szt, so the call returns 0 whatever
    /// position was requested. A non-empty handle passes pos and bUnique straight to syv and
    /// returns its result.
    /// </summary>
    internal static unsafe int szo( 
      ADPDesktopSDK.JsonValue* a, 
      ADPDesktopSDK.JsonValue* value, 
      int pos, 
      [MarshalAs(UnmanagedType.U1)] bool bUnique)
    {
        ulong num1;
        if ((byte) ((num1 = *(ulong*)a) == 0UL ? 1 : 0) != 0)
        {
            pos = 0;
            if ((byte) (num1 == 0UL ? 1 : 0) != 0)
            {
                ADPDesktopSDK.JsonValueImpl* 
                jsonValue1 = (ADPDesktopSDK.JsonValueImpl*) @new(88UL);
                bool constructed = false;
                ADPDesktopSDK.JsonValueImpl* 
                result;
                try
                {
                  result = jsonValue1 != null ? syh(jsonValue1) : (ADPDesktopSDK.JsonValueImpl*) 0;
                  constructed = true;
                }
                finally
                {
                  if (!constructed)
                    delete((void*) jsonValue1, 88UL);
                }
                *(long*) a = (long) result;
            }
            szt(syo((ulong) *(long*) a, 0), value);
        }
        else
            pos = syv(num1, value, pos, bUnique);
        return pos;
    }

    /// <summary>
    /// Three-way comparison that orders empty values before non-empty ones. The same pointer gives
    /// 0. Empty against non-empty gives -1, two empties give 0, and non-empty against empty gives
    /// 1. Only when both values have blocks does syz decide.
    /// </summary>
    internal static unsafe int szs( ADPDesktopSDK.JsonValue* a,  ADPDesktopSDK.JsonValue* other)
    {
        if ((IntPtr) a == (IntPtr) other)
            return 0;
        ulong num1 = *(ulong*) a;
        if ((byte) (num1 == 0UL ? 1 : 0) != 0)
            return (byte) (*(long*) other == 0L ? 1 : 0) == 0 ? -1 : 0;
        ulong num2;
        return (byte) ((num2 = *(ulong*) other) == 0UL ? 1 : 0) != 0 ? 1 : syz(num1, num2);
    }

    /// <summary>
    /// Move-assigns by releasing `a` first and then taking other's pointer. If other is empty, `a`
    /// ends up empty rather than keeping its old content.
    /// </summary>
    internal static unsafe ADPDesktopSDK.JsonValue* afwr( ADPDesktopSDK.JsonValue* a,  ADPDesktopSDK.JsonValue* other)
    {
        szu(a);
        ulong num = *(ulong*) other;
        if (num != 0UL)
        {
            *(long*) a = (long) num;
            *(long*) other = 0L;
        }
        return a;
    }

    /// <summary>
    /// Releases the value: syj runs on the block, then the 88 bytes are freed. The slot is zeroed
    /// even when it was already empty, so calling this twice does nothing the second time.
    /// </summary>
    internal static unsafe void szu( ADPDesktopSDK.JsonValue* a)
    {
        ulong num;
        if ((byte) ((num = *(ulong*)a) == 0UL ? 1 : 0) == 0)
        {
            ADPDesktopSDK.JsonValueImpl* ptr = (ADPDesktopSDK.JsonValueImpl*) num;
            if (ptr != null)
            {
                syj(ptr);
                delete((void*) ptr, 88UL);
            }
        }
        *(long*) a = 0L;
    }

    /// <summary>
    /// Deleting-destructor form for the implementation block. syj always runs, but the memory is
    /// freed only when bit 0 of flags is set, so flags 0 tears the block down in place and flags 1
    /// also frees it. The pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* szv( ADPDesktopSDK.JsonValueImpl* Source, uint flags)
    {
        syj(Source);
        if (((int) flags & 1) != 0)
            delete((void*) Source, 88UL);
        return (void*) Source;
    }

    internal static unsafe void szw( ADPDesktopSDK.JsonValue* a)
    {
        szu(a);
    }

    /// <summary>
    /// True when the manager's first 8-byte field is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tav( ADPDesktopSDK.LibraryPathManager* a)
    {
        return (byte) ((byte) (*(long*) a == 0L ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void tbk( ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry* param0,  ADPDesktopSDK.Path* path)
    {
        afxf((std.rp*) param0, (std.rp*) path);
    }

    internal static unsafe ADPDesktopSDK.Path* tbk( ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry* Arg)
    {
        return (ADPDesktopSDK.Path*) Arg;
    }

    /// <summary>
    /// Accepts return codes 1, 8 and 12 and rejects every other code, including 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tcc( int returnCode)
    {
        int num = 12 == returnCode || 1 == returnCode ? 1 : (8 == returnCode ? 1 : 0);
        return (byte) num != 0;
    }

    /// <summary>
    /// Runs tby first. A non-zero code is returned without sending anything. Only on 0 is the
    /// message passed to tak, and tak's code becomes the result.
    /// </summary>
    internal static unsafe int tcd( 
      ADPDesktopSDK.LibraryMessageSender* a,  std.rf* inMessage,  ADPDesktopSDK.JsonValue* inMessageData, ADPDesktopSDK.JsonValue* outResult)
    {
        int num2 = tby(a);
        if (num2 == 0)
            num2 = tak((ADPDesktopSDK.MessageSender*) a, inMessage, inMessageData, outResult);
        return num2;
    }

    internal static unsafe ADPDesktopSDK.Path* tcj( ADPDesktopSDK.Path* a)
    {
        ual((std.rp*) a);
        return a;
    }

    internal static unsafe ADPDesktopSDK.Path* tcj( ADPDesktopSDK.Path* a,  std.rp* inPath)
    {
        ual((std.rp*) a, inPath);
        return a;
    }

    /// <summary>
    /// Updates the shared attribute dnr unless inAttribute is uint.MaxValue and bForceSet is false.
    /// tcn(uint.MaxValue, false) therefore only reads dnr, while tcn(uint.MaxValue, true) stores
    /// it. The value now held in dnr is returned.
    /// </summary>
    internal static unsafe uint tcn(uint inAttribute, [MarshalAs(UnmanagedType.U1)] bool bForceSet)
    {
        uint num = inAttribute;
        if (num != uint.MaxValue || bForceSet)
            dnr = inAttribute;
        return dnr;
    }

    /// <summary>
    /// Stores dnr unconditionally and returns the value just written.
    /// </summary>
    internal static uint tco(uint inAttribute)
    {
        dnr = inAttribute;
        return inAttribute;
    }

    internal static uint tcp()
    {
        return dnr;
    }

    /// <summary>
    /// Passes the shared dnr set through tcn or tco to tfd, together with a zero third argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tcq( ADPDesktopSDK.Path* a)
    {
        uint g00 = dnr;
        return tfd(a, g00, 0u);
    }

    /// <summary>
    /// Equality test: true only when tcw returns 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool sxu( ADPDesktopSDK.Path* p1,  ADPDesktopSDK.Path* p2)
    {
        return (byte) (tcw(p1, p2) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Inequality test: true whenever tcw returns a non-zero value, whatever its sign.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool sxv( ADPDesktopSDK.Path* p1,  ADPDesktopSDK.Path* p2)
    {
        int num1;
        return (byte) ((num1 = tcw(p1, p2) == 0 ? 0 : 1) != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Callback that reads pUserParam as a Path. It returns 1 when tdb reports false for the first
    /// field of fd and 0 when tdb reports true, so the value reported to the caller is the inverse
    /// of tdb's answer.
    /// </summary>
    internal static unsafe int tda( ADPDesktopSDK.FindData* fd, void* pUserParam)
    {
        ADPDesktopSDK.Path* path = (ADPDesktopSDK.Path*) pUserParam;
        return (byte) ((byte) (tdb(*(long*) fd, path, true) != false ? 0 : 1) != 0 ? 1 : 0) != 0 ? 1 : 0;
    }

    /// <summary>
    /// Forwards to tdp with a zero first argument.
    /// </summary>
    internal static unsafe int tdq(ADPDesktopSDK.FindData* fd, void* pUserData)
    {
        return tdp(0L, fd, pUserData);
    }

    internal static unsafe void tds( ADPDesktopSDK.gu.__l2.Data* a)
    {
        umw((std.tb*) a);
    }

    /// <summary>
    /// Returns 0 without calling twl when the finder's first field is zero.
    /// </summary>
    internal static unsafe int tdt( ADPDesktopSDK.Finder* a,  ADPDesktopSDK.FindData* findData)
    {
        int num1 = *(long*) a == 0L ? 0 : 1;
        return (byte) num1 != 0 ? twl((ADPDesktopSDK.STLUtils.ta*) a, findData) : 0;
    }

    /// <summary>
    /// Frees a SID with the routine that matches how it was obtained: LocalFree for
    /// SecurityDescriptorSID and FreeSid for every other type. The slot is zeroed afterwards in all
    /// cases, so a repeated call finds null and frees nothing.
    /// </summary>
    internal static unsafe void tfb(void** sid,  ADPDesktopSDK.WinSecurity.SIDType sidType)
    {
        ulong num1 = *(ulong*) sid;
        if (num1 != 0UL)
        {
            if (sidType == ADPDesktopSDK.WinSecurity.SIDType.SecurityDescriptorSID)
                LocalFree(num1);
            else
                FreeSid(num1);
        }
        *(long*) sid = 0L;
    }

    internal static unsafe long tfz() => GetCurrentProcessId();

    internal static unsafe long tga() => GetCurrentThreadId();

    /// <summary>
    /// Milliseconds since system start, widened from GetTickCount64's unsigned result.
    /// </summary>
    internal static unsafe long tgb() => (long) GetTickCount64();

    /// <summary>
    /// A null module returns null without calling GetProcAddress.
    /// </summary>
    internal static unsafe void* tge(void* pLibrary,  sbyte* functionName)
    {
        if (pLibrary == null)
            return null;
        return (void*) GetProcAddress((HINSTANCE__*) pLibrary, functionName);
    }

    /// <summary>
    /// A null module is ignored, so only a loaded module reaches FreeLibrary.
    /// </summary>
    internal static unsafe void tgf(void* pLibrary)
    {
        if (pLibrary == null)
            return;
        FreeLibrary((HINSTANCE__*) pLibrary);
    }

    /// <summary>
    /// Lazily caches tgi(-1) in dnp. A negative dnp means the check has not run yet, and afterwards
    /// dnp stays at 0 or 1 for later calls. dnp is set to 0 before tgi runs, so if tgi throws,
    /// later calls read 0 and do not retry.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tgj()
    {
        if ((long) dnp < 0L)
        {
            dnp = 0;
            if (tgi(-1L))
                dnp = 1;
        }
        return dnp > 0;
    }

    /// <summary>
    /// Closes the mutex's handle if one is present, then zeroes the slot so that a second call does
    /// not close it again.
    /// </summary>
    internal static unsafe void tgp( ADPDesktopSDK.StdMutex* P_0)
    {
        ulong num1 = *(ulong*) P_0;
        if (num1 != 0UL)
        {
            CloseHandle(num1);
        }
        *(long*) P_0 = 0L;
    }

    /// <summary>
    /// Lowercases one character through C tolower. The locale argument is not used.
    /// </summary>
    internal static unsafe sbyte tgz( ADPDesktopSDK.gv.__l2.nt* _Unusedloc, sbyte c) => (sbyte) tolower((int) c);

    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char tha( ADPDesktopSDK.gw.__l2.nu* _Unusedloc, [MarshalAs(UnmanagedType.U2)] char c)
    {
        return (char) tolower((int) c);
    }

    internal static unsafe std.so* thg( std.so* a)
    {
        tyf((std.tg*) a);
        return a;
    }

    /// <summary>
    /// When dnk is set, returns true without evaluating or touching dnp. Otherwise it uses the same
    /// lazy dnp cache as tgj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tip()
    {
        int num;
        if (!dnk)
        {
            if ((long) dnp < 0L)
            {
                dnp = 0;
                if (tgi(-1L))
                    dnp = 1;
            }
            num = dnp <= 0 ? 0 : 1;
        }
        else
            num = 1;
        return (byte) num != 0;
    }

    /// <summary>
    /// Registers tjh with _atexit_m so that it runs when the module shuts down.
    /// </summary>
    internal static unsafe void tjg() => _atexit_m((delegate*<void>) &tjh);

    internal static unsafe void tji() => _atexit_m((delegate*<void>) &tjj);

    internal static unsafe void tjk() => _atexit_m((delegate*<void>) &tjl);

    internal static unsafe ADPDesktopSDK.LibraryMessageSender* tjs()
    {
        return (ADPDesktopSDK.LibraryMessageSender*) tiv();
    }

    internal static unsafe ADPDesktopSDK.LibraryMessageSender* tjt()
    {
        return (ADPDesktopSDK.LibraryMessageSender*) tiw();
    }

    /// <summary>
    /// Calls tce on the three senders returned by tiw, tiv and tix, in that order.
    /// </summary>
    internal static unsafe void tky()
    {
        tce((ADPDesktopSDK.LibraryMessageSender*) tiw());
        tce((ADPDesktopSDK.LibraryMessageSender*) tiv());
        tce((ADPDesktopSDK.LibraryMessageSender*) tix());
    }

    /// <summary>
    /// Calls abme only for a non-null result, so null message results need no check from callers.
    /// </summary>
    internal static unsafe void tlf(sbyte* msgResult)
    {
        if (msgResult == null)
            return;
        abme((void*) msgResult);
    }

    /// <summary>
    /// Tears down the lock's 24-byte mutex: it closes the handle, zeroes the handle, frees the
    /// mutex and then zeroes the lock's pointer. A lock that has no mutex only has its slot zeroed.
    /// </summary>
    internal static unsafe void tlj(ADPDesktopSDK.AdpLock* a)
    {
        ADPDesktopSDK.StdMutex* mutex = (ADPDesktopSDK.StdMutex*) *(long*) a;
        if (mutex != null)
        {
            ulong num = *(ulong*) mutex;
            if (num != 0UL)
            {
                CloseHandle(num);
            }
            *(long*) mutex = 0L;
            delete((void*) mutex, 24UL);
        }
        *(long*) a = 0L;
    }

    /// <summary>
    /// Deleting-destructor form for the mutex. The handle is always closed and zeroed, and the 24
    /// bytes are freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* tlk( ADPDesktopSDK.StdMutex* mutex, uint flags)
    {
        ulong num = *(ulong*) mutex;
        if (num != 0UL)
        {
            CloseHandle(num);
        }
        *(long*) mutex = 0L;
        if (((int) flags & 1) != 0)
            delete((void*) mutex, 24UL);
        return (void*) mutex;
    }

    /// <summary>
    /// False for a lock that has no mutex. Otherwise tgq on the mutex decides.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tll( ADPDesktopSDK.AdpLock* a)
    {
        ADPDesktopSDK.StdMutex* mutex = (ADPDesktopSDK.StdMutex*) *(long*) a;
        return mutex != null && tgq(mutex);
    }

    /// <summary>
    /// Deleting-destructor form for a value handle. szu releases the 88-byte block, and the 8-byte
    /// handle itself is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* tlx( ADPDesktopSDK.JsonValue* Source, uint flags)
    {
        szu(Source);
        if (((int) flags & 1) != 0)
            delete((void*) Source, 8UL);
        return (void*) Source;
    }

    /// <summary>
    /// Clones a Core facet into a new 40-byte block through sql. The block is freed if sql throws,
    /// and the copy is returned as a Base pointer.
    /// </summary>
    internal static unsafe ADPDesktopSDK.Facet.Base* tly( ADPDesktopSDK.Facet.Core* a)
    {
        ADPDesktopSDK.Facet.Core* 
        copy = (ADPDesktopSDK.Facet.Core*) @new(40UL);
        bool constructed = false;
        ADPDesktopSDK.Facet.Core* 
        result;
        try
        {
          result = copy != null ? sql(copy, a) : (ADPDesktopSDK.Facet.Core*) 0;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            delete((void*) copy, 40UL);
        }
        return (ADPDesktopSDK.Facet.Base*) result;
    }

    /// <summary>
    /// Each of the nine facet types below is handed to tlr as a Base.
    /// </summary>
    internal static unsafe void tmd( ADPDesktopSDK.Facet.Product* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tmi( ADPDesktopSDK.Facet.Geo* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tmp( ADPDesktopSDK.Facet.Http* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tmu( ADPDesktopSDK.Facet.Browser* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tmz( ADPDesktopSDK.Facet.Operation* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tne( ADPDesktopSDK.Facet.Entitlement* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tnj( ADPDesktopSDK.Facet.Device* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tno( ADPDesktopSDK.Facet.User* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe void tnt( ADPDesktopSDK.Facet.Component* a)
    {
        tlr((ADPDesktopSDK.Facet.Base*) a);
    }

    internal static unsafe ADPDesktopSDK.LibraryMessageSender* tox()
    {
        return (ADPDesktopSDK.LibraryMessageSender*) tix();
    }

    internal static unsafe void tpc() => _atexit_m((delegate*<void>) &tpd);

    internal static unsafe void tpf(sbyte** _First, sbyte** _Last) {}

    internal static unsafe void tpg(char** _First, char** _Last) {}

    /// <summary>
    /// Swaps the two string implementation pointers. Only the pointers move, and the string data
    /// stays where it is.
    /// </summary>
    internal static unsafe void tpj( ADPDesktopSDK.ADPStringImpl** _Left,  ADPDesktopSDK.ADPStringImpl** _Right)
    {
        ADPDesktopSDK.ADPStringImpl* a = (ADPDesktopSDK.ADPStringImpl*) *(long*) _Left;
        *(long*) _Left = *(long*) _Right;
        *(long*) _Right = (long) a;
    }

    internal static unsafe char* tpr( char** _It) => *_It;

    internal static unsafe char* tps( char** _It) => *_It;

    /// <summary>
    /// Searches [_First, _Last) for the 16-bit character through the standard library's
    /// trivial-find helper and returns what that helper returns.
    /// </summary>
    internal static unsafe char* tpt(char* _First, char* _Last,  char* _Val)
    {
        ushort value = *(ushort*) _Val;
        int inRange = value > 65535u ? 0 : 1;
        if ((byte) inRange == 0)
            return _Last;
        return (char*) __std_find_trivial_2((void*) _First, (void*) _Last, value);
    }

    internal static unsafe sbyte* tpv( std.mp* _It) => *(sbyte**) _It;

    internal static unsafe std.rp* tpw( std.rp* _Arg) => _Arg;

    internal static unsafe char* tpx( std.mq* _It) => *(char**) _It;

    internal static unsafe char* tpy( std.mq* _It, long _Off) => *(char**) _It;

    internal static unsafe std.sc* tqa( std.sc* a, char* _Ptr)
    {
        *(long*) a = (long) _Ptr;
        return a;
    }

    /// <summary>
    /// Move: takes over the pointer from _Right and nulls _Right.
    /// </summary>
    internal static unsafe std.sc* tqb( std.sc* a,  std.sc* _Right)
    {
        char* ptr = *(char**) _Right;
        *(long*) _Right = 0L;
        *(long*) a = (long) ptr;
        return a;
    }

    /// <summary>
    /// Number of 2-byte characters between the pointers: the byte difference is shifted right by
    /// one, so 10 bytes give 5.
    /// </summary>
    internal static unsafe long tqd(char** _First, char** _Last) => (*(long*) _Last - *(long*) _First) >> 1;

    internal static unsafe char* tqe( char** _It, long _Off) => *_It;

    internal static unsafe ADPDesktopSDK.JsonValue* tqk( std.uz* a, ADPDesktopSDK.JsonValue* b) => ueh(a, b);

    internal static unsafe nlohmann.json_abi_v3_12_0.su* tqm( nlohmann.json_abi_v3_12_0.su* _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tqv(
      nlohmann.json_abi_v3_12_0.detail.ve* a, nlohmann.json_abi_v3_12_0.detail.ve* other)
    {
        return (byte) (!ueq(a, other) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tqy( std.rp* _Left,  std.rp* _Right)
    {
        return (byte) (tzu(_Left, _Right) < 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Copies a wide string into the destination with a capacity of 260 characters. It returns
    /// wcscpy_s's error code, where 0 means success.
    /// </summary>
    internal static unsafe int trc( k.vi* _Destination,  char* _Source)
    {
        return wcscpy_s((char*) _Destination, 260UL, _Source);
    }

    /// <summary>
    /// Byte difference between the pointers, which equals the element count for 1-byte characters.
    /// </summary>
    internal static unsafe long trf(sbyte** _First, sbyte** _Last) => *(long*) _Last - *(long*) _First;

    internal static unsafe sbyte* trg( std.mp* _It, long _Off) => *(sbyte**) _It;

    internal static unsafe long tri(char** _First, char** _Last) => (*(long*) _Last - *(long*) _First) >> 1;

    internal static unsafe ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper* trt( std.vp* a) => *(ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper**) a;

    internal static unsafe ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper* trv( std.vp* a) => *(ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper**) a;

    /// <summary>
    /// Both argument orders call uqf with the std.rf operand first, so the comparison gives the
    /// same answer whichever side the C string is on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool trz(sbyte* left,  std.rf* right)
    {
        return uqf(right, left);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool trz( std.rf* left, sbyte* right)
    {
        return uqf(left, right);
    }

    internal static unsafe ADPDesktopSDK.Facet.Core* tsb( ADPDesktopSDK.Facet.Core* _Arg) => _Arg;

    /// <summary>
    /// Swaps two raw pointers through a temporary.
    /// </summary>
    internal static unsafe void tsc(void** _Left, void** _Right)
    {
        void* voidPtr = *_Left;
        *(long*) _Left = *(long*) _Right;
        *(long*) _Right = (long) voidPtr;
    }

    internal static unsafe void tsh( ADPDesktopSDK.STLUtils.tu* a)
    {
        ukj(a);
    }

    /// <summary>
    /// Resets the function pointer to null.
    /// </summary>
    internal static unsafe ADPDesktopSDK.STLUtils.tu.FuntionPtr* tsj( ADPDesktopSDK.STLUtils.tu.FuntionPtr* a)
    {
        *(long*) a = 0L;
        return a;
    }

    internal static unsafe std.vr* tsm( std.vr* a)
    {
        tsp((std.pg*) a);
        return a;
    }

    /// <summary>
    /// Returns the pointer stored in the first field, moved forward by 32 bytes: a stored pointer p
    /// gives p + 32. tsq and tsr do the same for their types.
    /// </summary>
    internal static unsafe std.vs* tsn( std.vr* a) => (std.vs*) (*(long*) a + 32L);

    internal static unsafe std.vs* tsq( std.pg* a) => (std.vs*) (*(long*) a + 32L);

    internal static unsafe std.vs* tsr( std.vt* a) => (std.vs*) (*(long*) a + 32L);

    /// <summary>
    /// True when the first fields of the two iterators differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool tss( std.vu* a,  std.vu* _Right)
    {
        return (byte) ((byte) (*(long*) a == *(long*) _Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the result of ufl for the key into b and returns b.
    /// </summary>
    internal static unsafe std.vt* tst( std.vv* a, std.vt* b, ADPDesktopSDK.ADPString* _Keyval)
    {
        *(long*) b = (long) ufl(a, _Keyval);
        return b;
    }

    internal static unsafe std.vt* tsx( std.vv* a, std.vt* b)
    {
        *(long*) b = *(long*) a;
        return b;
    }
}
