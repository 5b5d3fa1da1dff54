/*
 * Unsafe helpers that handle native memory as raw machine words. They store, copy, compare and
 * offset pointers kept in the first 8 bytes of opaque structs. They also size and obtain raw
 * buffers through the C runtime functions malloc, free and memmove. The allocation helpers call
 * zjg when an element count's byte size would overflow, return null for zero bytes, and send
 * blocks of 4096 bytes or more to zjh instead of @new. Exchange and move helpers transfer a stored
 * pointer from one slot to another, and vqc frees its new block if construction throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.ADPDesktopSDK;
using nlohmann.json_abi_v3_12_0;
using detail = nlohmann.json_abi_v3_12_0.detail;

internal partial class Module7
{
    /// <summary>
    /// Binds to the C runtime memmove, which copies correctly even when the source and destination
    /// ranges overlap; voi and von pass it a byte count as the third argument.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Both delete overloads bind to the C runtime free; under Cdecl the caller removes the
    /// arguments from the stack, so the extra size argument here is only passed along while free
    /// reads the pointer.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [DllImport("msvcrt.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("msvcrt.dll", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Reinterprets the same address as another pointer type without reading memory; vip, afyz,
    /// vja, vjh, vng, vnk, vmb, vmj, vkg, vld, vta and vql all work this way.
    /// </summary>
    internal static unsafe std.aaw* vip(std.aax* a)
    {
        return (std.aaw*)a;
    }

    internal static unsafe std.aaw* afyz(std.aax* a)
    {
        return (std.aaw*)a;
    }

    /// <summary>
    /// Does nothing; neither pointer is read or written.
    /// </summary>
    internal static unsafe void viq(std.nq* a, std.nq* _Right)
    {
    }

    /// <summary>
    /// Advances the pointer held in a's first word by _Off elements of 8 bytes, so _Off = 3 moves
    /// it 24 bytes and a negative offset moves it back; a is returned for chaining.
    /// </summary>
    internal static unsafe std.nq* vir(std.nq* a, long _Off)
    {
        *(long*)a += _Off * 8L;
        return a;
    }

    /// <summary>
    /// Reads a's first word as an address and hands it to umt only when it is nonzero, so an empty
    /// slot is left alone.
    /// </summary>
    internal static unsafe void vit(std.ahy* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0)
        {
            umt(num);
        }
    }

    /// <summary>
    /// Stores _Ptr into b's first word and returns b; a is not read.
    /// </summary>
    internal static unsafe std.wn* viu(std.uz* a, std.wn* b, JsonValue* _Ptr)
    {
        *(long*)b = (long)_Ptr;
        return b;
    }

    /// <summary>
    /// Capacities above 2305843009213693951 go to whj first; that is the largest count whose size
    /// in 8-byte elements fits in a ulong, since it times 8 is 18446744073709551608. The request is
    /// then passed to whl.
    /// </summary>
    internal static unsafe void viv(std.uz* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 2305843009213693951UL)
        {
            whj();
        }

        whl(a, _Newcapacity);
    }

    /// <summary>
    /// Returns its argument unchanged, like the many other one-line helpers here that take and
    /// return the same pointer.
    /// </summary>
    internal static unsafe std.aaw* urx(std.aaw* a)
    {
        return a;
    }

    /// <summary>
    /// Same check with a limit of 576460752303423487, which times 32 still fits in a ulong; larger
    /// values call whp before whr.
    /// </summary>
    internal static unsafe void vix(std.tb* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 576460752303423487UL)
        {
            whp();
        }

        whr(a, _Newcapacity);
    }

    internal static unsafe std.aaz* ury(std.aaz* a)
    {
        return a;
    }

    /// <summary>
    /// True only when uam returns a negative value for _Left and _Right, giving a strict less-than
    /// ordering; a is not used, and vpp does the same without it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool viz(std.ach* a, std.rf* _Left, std.rf* _Right)
    {
        return (byte)((uam(_Left, _Right) < 0) ? 1u : 0u) != 0;
    }

    internal static unsafe std.ur* vja(std.aba* a)
    {
        return (std.ur*)a;
    }

    /// <summary>
    /// Passes the stored address to umz only when it is nonzero.
    /// </summary>
    internal static unsafe void vjc(std.aia* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0)
        {
            umz(num);
        }
    }

    internal static unsafe void vjd(std.sw* a, sbyte* A_0, sbyte* A_1)
    {
    }

    /// <summary>
    /// The limit here is long.MaxValue, so any capacity with the top bit set calls whv before whx
    /// runs.
    /// </summary>
    internal static unsafe void vje(std.sw* a, ulong _Newcapacity)
    {
        if (_Newcapacity > long.MaxValue)
        {
            whv();
        }

        whx(a, _Newcapacity);
    }

    /// <summary>
    /// Passes the stored address to una only when it is nonzero.
    /// </summary>
    internal static unsafe void vjg(std.aic* a)
    {
        ulong num = (ulong)(*(long*)a);
        if (num != 0)
        {
            una(num);
        }
    }

    internal static unsafe std.uu* vjh(std.vh* a)
    {
        return (std.uu*)a;
    }

    /// <summary>
    /// Same long.MaxValue limit, calling wid before wie.
    /// </summary>
    internal static unsafe void vji(std.vh* a, ulong _Newcapacity)
    {
        if (_Newcapacity > long.MaxValue)
        {
            wid();
        }

        wie(a, _Newcapacity);
    }

    internal static unsafe char* vjj(char* _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte* vjk(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aao* vjm(std.aao* a)
    {
        return a;
    }

    internal static unsafe std.aak* vjo(std.aak* a)
    {
        return a;
    }

    internal static unsafe std.aam* vjr(std.aam* a)
    {
        return a;
    }

    internal static unsafe std.aai* vju(std.aai* a)
    {
        return a;
    }

    /// <summary>
    /// True when a's first word is zero; vjx returns that same word as a node pointer, so a caller
    /// can test before using it. vkb and vkc repeat this pair for sp.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vjw(std.tf* a)
    {
        return (byte)((*(long*)a == 0L) ? 1u : 0u) != 0;
    }

    internal static unsafe std._Root_node* vjx(std.tf* a)
    {
        return (std._Root_node*)*(long*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vkb(std.sp* a)
    {
        return (byte)((*(long*)a == 0L) ? 1u : 0u) != 0;
    }

    internal static unsafe std._Root_node* vkc(std.sp* a)
    {
        return (std._Root_node*)*(long*)a;
    }

    internal static unsafe void vkf(std.aif* a)
    {
        wja(a);
    }

    internal static unsafe std.abc* vkg(std.abb* a)
    {
        return (std.abc*)a;
    }

    internal static unsafe std.abc* vkj(std.abc* a)
    {
        return a;
    }

    /// <summary>
    /// True when the two stored pointers differ; vkp returns the opposite result for the same pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vko(std.qs* a, std.qs* _Right)
    {
        return (byte)(((uint)((*(long*)a == *(long*)_Right) ? 1 : 0) == 0) ? 1u : 0u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vkp(std.qs* a, std.qs* _Right)
    {
        return (byte)((*(long*)a == *(long*)_Right) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Steps the stored pointer forward by one 16-byte element; vks reads the element now pointed
    /// at.
    /// </summary>
    internal static unsafe std.qs* vkr(std.qs* a)
    {
        *(long*)a += 16L;
        return a;
    }

    internal static unsafe su* vks(std.qs* a)
    {
        return (su*)*(long*)a;
    }

    /// <summary>
    /// Moves the stored pointer by _Off * 16 bytes, so _Off = -2 moves it back 32 bytes.
    /// </summary>
    internal static unsafe std.px* vkt(std.px* a, long _Off)
    {
        *(long*)a += _Off * 16L;
        return a;
    }

    /// <summary>
    /// vkv and vkw pass a, viewed as pr, to wjs and wjt respectively, then return a; vlb does the
    /// same with wjt for adw.
    /// </summary>
    internal static unsafe std.abd* vkv(std.abd* a)
    {
        wjs((std.pr*)a);
        return a;
    }

    internal static unsafe std.abd* vkw(std.abd* a)
    {
        wjt((std.pr*)a);
        return a;
    }

    /// <summary>
    /// Only the node pointer is stored; the list pointer is accepted but ignored, as in vpk.
    /// </summary>
    internal static unsafe std.pr* vkx(std.pr* a, std.adi* _Pnode, std.adj* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    /// <summary>
    /// Copies a's first word into b and returns b; vlm and vnb do the same for their types.
    /// </summary>
    internal static unsafe std.abd* vky(std.qr* a, std.abd* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Returns the address 32 bytes past the node pointer held in a, without reading memory there;
    /// vlc does the same for adw.
    /// </summary>
    internal static unsafe std.acq* vkz(std.qr* a)
    {
        return (std.acq*)((*(long*)a) + 32L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vla(std.adw* a, std.adw* _Right)
    {
        return (byte)((*(long*)a == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe std.adw* vlb(std.adw* a)
    {
        wjt((std.pr*)a);
        return a;
    }

    internal static unsafe std.acq* vlc(std.adw* a)
    {
        return (std.acq*)((*(long*)a) + 32L);
    }

    internal static unsafe std.adj* vld(std.zx* a)
    {
        return (std.adj*)a;
    }

    /// <summary>
    /// Computes base + _Pos * 16, so with a stored base of 4096 and _Pos = 2 the result is 4128; no
    /// bounds check is made.
    /// </summary>
    internal static unsafe su* vlj(std.acr* a, ulong _Pos)
    {
        return (su*)((long)(_Pos * 16) + *(long*)a);
    }

    internal static unsafe std.qs* vlm(std.acr* a, std.qs* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Sets the stored word to long.MinValue and returns a.
    /// </summary>
    internal static unsafe detail.primitive_iterator_t* vlq(detail.primitive_iterator_t* a)
    {
        *(long*)a = long.MinValue;
        return a;
    }

    /// <summary>
    /// Returns the word stored in a as a pointer.
    /// </summary>
    internal static unsafe detail.acv* vlu(std.nr* a)
    {
        return (detail.acv*)*(long*)a;
    }

    internal static unsafe std.abn* vmb(std.abo* a)
    {
        return (std.abn*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmc(std.aii* a, std.aii* _Right)
    {
        return (byte)(((uint)((*(long*)a == *(long*)_Right) ? 1 : 0) == 0) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Advances the stored byte pointer by one; vmf returns the address it now holds.
    /// </summary>
    internal static unsafe std.aii* vme(std.aii* a)
    {
        *(long*)a += 1L;
        return a;
    }

    internal static unsafe byte* vmf(std.aii* a)
    {
        return (byte*)*(long*)a;
    }

    internal static unsafe std.abf* vmj(std.abe* a)
    {
        return (std.abf*)a;
    }

    internal static unsafe void vmm(std.ain* a)
    {
        uoa((std.wq*)a);
    }

    /// <summary>
    /// Looks only at the first byte of the value and tests it for 9; vmw tests the same byte for 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmv(su* a)
    {
        return (byte)((*(byte*)a == 9) ? 1u : 0u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmw(su* a)
    {
        return (byte)((*(byte*)a == 3) ? 1u : 0u) != 0;
    }

    internal static unsafe void vmx(std.sr* a, byte* A_0, byte* A_1)
    {
    }

    internal static unsafe std.aii* vnb(std.sr* a, std.aii* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.abn* vnd(std.abn* a)
    {
        return a;
    }

    /// <summary>
    /// Reads the first word of a as an ADPString pointer.
    /// </summary>
    internal static unsafe Autodesk.ADPDesktopSDK.ADPString* vnf(std.mm* a)
    {
        return (Autodesk.ADPDesktopSDK.ADPString*)*(long*)a;
    }

    internal static unsafe std.agh* vng(std.tz* a)
    {
        return (std.agh*)a;
    }

    /// <summary>
    /// Returns a fixed count equal to the limit checked in viv and vqx.
    /// </summary>
    internal static unsafe ulong vnj(std.tz* a)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe std.abr* vnk(std.air* a)
    {
        return (std.abr*)a;
    }

    /// <summary>
    /// Replaces a's first word with the value vzz computes from the same memory viewed as abr.
    /// </summary>
    internal static unsafe void vnm(std.va* a)
    {
        *(long*)a = vzz((std.abr*)a);
    }

    /// <summary>
    /// Returns b untouched; a is not read.
    /// </summary>
    internal static unsafe std.aci* vno(std.va* a, std.aci* b)
    {
        return b;
    }

    /// <summary>
    /// True when sxr returns a negative value, giving a strict less-than ordering for ADPString
    /// keys; a is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vnr(std.aci* a, Autodesk.ADPDesktopSDK.ADPString* _Left, Autodesk.ADPDesktopSDK.ADPString* _Right)
    {
        return (byte)((sxr(_Left, _Right) < 0) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Stores the character pointer as the position; voa does the same for byte strings.
    /// </summary>
    internal static unsafe void vnw(std.ms* a, char* _It)
    {
        *(long*)a = (long)_It;
    }

    internal static unsafe void vnx(std.ms* a, std.ms* _Right)
    {
    }

    internal static unsafe void voa(std.od* a, sbyte* _It)
    {
        *(long*)a = (long)_It;
    }

    /// <summary>
    /// True when the two stored positions differ; voc advances by one sbyte and vod returns the
    /// position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vob(std.od* a, std.od* _Right)
    {
        return (byte)(((uint)((*(long*)a == *(long*)_Right) ? 1 : 0) == 0) ? 1u : 0u) != 0;
    }

    internal static unsafe std.od* voc(std.od* a)
    {
        *(long*)a += 1L;
        return a;
    }

    internal static unsafe sbyte* vod(std.od* a)
    {
        return (sbyte*)*(long*)a;
    }

    /// <summary>
    /// Copies _Count bytes from _First2 to _First1, overlap permitted, and returns the destination.
    /// </summary>
    internal static unsafe sbyte* voi(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    /// <summary>
    /// Maps -1 to 0 and returns any other value unchanged, so -1 gives 0 and 7 gives 7.
    /// </summary>
    internal static int voj(int _Meta)
    {
        return (_Meta != -1) ? _Meta : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool vok(sbyte _Left, sbyte _Right)
    {
        return (byte)((_Left == _Right) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// _Count counts 2-byte chars, so 5 chars move 10 bytes.
    /// </summary>
    internal static unsafe char* von(char* _First1, char* _First2, ulong _Count)
    {
        memmove(_First1, _First2, _Count * 2);
        return _First1;
    }

    /// <summary>
    /// Maps 65535 to 0 and returns any other value unchanged.
    /// </summary>
    internal static ushort voo(ushort _Meta)
    {
        ushort num = (ushort)((_Meta == 65535) ? 0 : _Meta);
        return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool vop([MarshalAs(UnmanagedType.U2)]
    char _Left, [MarshalAs(UnmanagedType.U2)]
    char _Right)
    {
        return (byte)((_Left == _Right) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// This and the next five helpers each view a as a different type and forward it to a single
    /// method.
    /// </summary>
    internal static unsafe void vow(std.aiu* a)
    {
        wfe((std.ahg*)a);
    }

    internal static unsafe void vox(std.aiv* a)
    {
        wfc((std.ahe*)a);
    }

    internal static unsafe void voy(std.aiw* a)
    {
        wfa((std.ahc*)a);
    }

    internal static unsafe void voz(std.aix* a)
    {
        wea((std.agt*)a);
    }

    internal static unsafe void vpa(std.aiy* a)
    {
        wdy((std.ags*)a);
    }

    internal static unsafe void vpb(std.aiz* a)
    {
        wdw((std.agr*)a);
    }

    /// <summary>
    /// Returns a unchanged and ignores A_0; nothing is copied. The next three helpers behave the
    /// same way.
    /// </summary>
    [SpecialName]
    internal static unsafe std.aga* vpg(std.aga* a, std.aga* A_0)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.agc* vph(std.agc* a, std.agc* A_0)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.agf* vpi(std.agf* a, std.agf* A_0)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.agh* vpj(std.agh* a, std.agh* A_0)
    {
        return a;
    }

    internal static unsafe std.abd* vpk(std.abd* a, std.adi* A_0, std.adj* A_1)
    {
        *(long*)a = (long)A_0;
        return a;
    }

    /// <summary>
    /// Clears the stored pointer to zero so the object starts empty; usq and vpl do the same.
    /// </summary>
    internal static unsafe std.qr* urr(std.qr* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe std.adw* usq(std.adw* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe std.px* vpl(std.px* a)
    {
        *(long*)a = 0L;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vpp(std.rf* _Left, std.rf* _Right)
    {
        return (byte)((uam(_Left, _Right) < 0) ? 1u : 0u) != 0;
    }

    internal static unsafe su* vpq(su* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards j and val to xhj; the function object a is not used. vpx and vpy pass their values
    /// to wnv.
    /// </summary>
    internal static unsafe void vpv(detail.from_json_fn* a, su* j, double* val)
    {
        xhj(j, val);
    }

    internal static unsafe std.rf* vpw(std.rf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vpx(detail.from_json_fn* a, su* j, std.rf* val)
    {
        wnv(j, val);
    }

    internal static unsafe void vpy(detail.from_json_fn* a, su* j, bool* val)
    {
        wnv(j, val);
    }

    internal static unsafe std.qr* vpz(std.qr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe JsonValue* vqb(JsonValue* _Val)
    {
        return _Val;
    }

    internal static unsafe void vqc(std.aaw* __unnamed000, JsonValue* _Ptr, JsonValue* a)
    {
        *(long*)_Ptr = 0L;
        if ((byte)((*(long*)a == 0L) ? 1u : 0u) != 0)
        {
            return;
        }
        JsonValueImpl* ptr = (JsonValueImpl*)@new(88uL);
        bool flag = false;
        JsonValueImpl* ptr2;
        try
        {
            // A null from malloc is never passed to syh; the result is then null with nothing to
            // free.
            if (ptr != null)
            {
                ptr2 = syh(ptr, *(long*)a);
                flag = true;
            }
            else
            {
                flag = true;
                ptr2 = null;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, 88uL);
            }
        }
        *(long*)_Ptr = (long)ptr2;
    }

    internal static unsafe std.rf* vql(std.acg* _Val)
    {
        return (std.rf*)_Val;
    }

    internal static unsafe std.zd** vqn(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yz** vqo(std.yz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Facet_base** vqp(std._Facet_base** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vqs(std.rf* @out, sbyte* arg, std.rf* a, k.km* b)
    {
        uqi(@out, *arg);
        wof(@out, a, b);
    }

    internal static unsafe JsonValue* vqx(std.aaw* _Al, ulong* _Count)
    {
        var num = (ulong)(*(long*)_Count);
        if (num > 2305843009213693951L)
        {
            zjg();
        }
        var num2 = num * 8;
        void* result;
        if (num2 == 0)
        {
            result = null;
        }
        else if (num2 >= 4096)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        return (JsonValue*)result;
    }

    /// <summary>
    /// Reads the element pointer stored at _It; vud, vut, vuy, vvb and vxe do the same for their
    /// types.
    /// </summary>
    internal static unsafe JsonValue* vqz(JsonValue** _It)
    {
        return (JsonValue*)*(long*)_It;
    }

    internal static unsafe std.ys** vra(std.ys** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ADPString* vrb(ADPString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Moves ownership: the pointer in a is copied to _Ptr and a is set to zero, so only _Ptr still
    /// refers to the object.
    /// </summary>
    internal static unsafe void vrc(std.abr* __unnamed000, ADPString* _Ptr, ADPString* a)
    {
        *(long*)_Ptr = *(long*)a;
        *(long*)a = 0L;
    }

    /// <summary>
    /// Copies one pointer-sized word from a into _Obj while the source keeps its value; vrs, vsa,
    /// vsp, vtg and vts do the same.
    /// </summary>
    internal static unsafe void vrd(std.ys** _Obj, std.ys** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.ys** vre(std.ys** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yv** vrp(std.yv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ADPLibraryManager.ADPLibraryEntry* vrq(ADPLibraryManager.ADPLibraryEntry* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes destination and source to tbj; the allocator argument is not used.
    /// </summary>
    internal static unsafe void vrr(std.aas* __unnamed000, ADPLibraryManager.ADPLibraryEntry* _Ptr, ADPLibraryManager.ADPLibraryEntry* a)
    {
        tbj(_Ptr, a);
    }

    internal static unsafe void vrs(std.yv** _Obj, std.yv** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.yv** vrt(std.yv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* vrw(char** _Val)
    {
        return (char*)*(long*)_Val;
    }

    internal static unsafe std.yx** vry(std.yx** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes destination and source to afxg; the allocator argument is not used.
    /// </summary>
    internal static unsafe void vrz(std.aap* __unnamed000, std.rp* _Ptr, std.rp* a)
    {
        afxg(_Ptr, a);
    }

    internal static unsafe void vsa(std.yx** _Obj, std.yx** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.yx** vsb(std.yx** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the new value into _Val and returns the value it held before, so an old p and a new q
    /// leave q stored and give back p. vsf, vsu, vsx, vti and vvd do the same.
    /// </summary>
    internal static unsafe std.adt* vsc(std.adt** _Val, std.adt** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.adt*)num;
    }

    internal static unsafe void vse(std.adt** _Obj)
    {
    }

    internal static unsafe std.yz* vsf(std.yz** _Val, std.yz** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.yz*)num;
    }

    internal static unsafe void vsh(std.yz** _Obj)
    {
    }

    internal static unsafe std.yz** vsi(std.yz** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores _This_arg in a's first word and returns a; vsr, vtc and vtp do the same.
    /// </summary>
    internal static unsafe std.aeu* vsj(std.aeu* a, ADPString* _This_arg)
    {
        *(long*)a = (long)_This_arg;
        return a;
    }

    internal static unsafe std.vs* vsk(std.vs* _Val)
    {
        return _Val;
    }

    internal static unsafe std.piecewise_construct_t* vsl(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aeu* vsm(std.aeu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aev* vsn(std.aev* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vsp(std.yz** _Obj, std.yz** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.yz** vsq(std.yz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aex* vsr(std.aex* a, ADPString* _This_arg)
    {
        *(long*)a = (long)_This_arg;
        return a;
    }

    internal static unsafe std.aex* vss(std.aex* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yx* vsu(std.yx** _Val, std.yx** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.yx*)num;
    }

    internal static unsafe void vsw(std.yx** _Obj)
    {
    }

    internal static unsafe std.zb* vsx(std.zb** _Val, std.zb** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.zb*)num;
    }

    internal static unsafe void vsz(std.zb** _Obj)
    {
    }

    internal static unsafe std.rp* vta(std.wf* _Val)
    {
        return (std.rp*)_Val;
    }

    internal static unsafe std.zb** vtb(std.zb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aez* vtc(std.aez* a, std.rp* _This_arg)
    {
        *(long*)a = (long)_This_arg;
        return a;
    }

    internal static unsafe std.wf* vtd(std.wf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aez* vte(std.aez* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vtg(std.zb** _Obj, std.zb** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.zb** vth(std.zb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yv* vti(std.yv** _Val, std.yv** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.yv*)num;
    }

    internal static unsafe void vtk(std.yv** _Obj)
    {
    }

    internal static unsafe std.wk* vtl(std.wk* _Val)
    {
        return _Val;
    }

    internal static unsafe void vtn(std.zd** _Obj)
    {
    }

    internal static unsafe std.zd** vto(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.afc* vtp(std.afc* a, std.rf* _This_arg)
    {
        *(long*)a = (long)_This_arg;
        return a;
    }

    internal static unsafe std.afc* vtq(std.afc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vts(std.zd** _Obj, std.zd** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.zd** vtt(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ach* vtu(std.ach* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* vtv(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe JsonValue** vtx(JsonValue** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Path* vtz(Path* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Path* vub(std.aaz* _Al, ulong* _Count)
    {
        var num = (ulong)(*(long*)_Count);
        if (num > 576460752303423487L)
        {
            zjg();
        }
        var num2 = num * 32;
        void* result;
        if (num2 == 0)
        {
            result = null;
        }
        else if (num2 >= 4096)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        return (Path*)result;
    }

    internal static unsafe Path* vud(Path** _It)
    {
        return (Path*)*(long*)_It;
    }

    internal static unsafe Path** vuf(Path** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a single byte; vul does the same with an unused allocator argument.
    /// </summary>
    internal static unsafe void vuk(sbyte* _Obj, sbyte* a)
    {
        *_Obj = *a;
    }

    internal static unsafe void vul(std.ur* __unnamed000, sbyte* _Ptr, sbyte* a)
    {
        *_Ptr = *a;
    }

    /// <summary>
    /// Passes destination and source to afxi; vur makes the same call with an unused allocator.
    /// </summary>
    internal static unsafe void vuo(std.rf* _Obj, std.rf* a)
    {
        afxi(_Obj, a);
    }

    /// <summary>
    /// Same 32-byte sizing as vub, returning the block as rf elements.
    /// </summary>
    internal static unsafe std.rf* vup(std.abc* _Al, ulong* _Count)
    {
        var num = (ulong)(*(long*)_Count);
        if (num > 576460752303423487L)
        {
            zjg();
        }
        var num2 = num * 32;
        void* result;
        if (num2 == 0)
        {
            result = null;
        }
        else if (num2 >= 4096)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        return (std.rf*)result;
    }

    internal static unsafe std.rf* vuq(std.rf* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void vur(std.abc* __unnamed000, std.rf* _Ptr, std.rf* a)
    {
        afxi(_Ptr, a);
    }

    internal static unsafe std.rf* vut(std.rf** _It)
    {
        return (std.rf*)*(long*)_It;
    }

    internal static unsafe std.abd* vuu(std.abd* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Every sbyte lies between sbyte.MinValue and sbyte.MaxValue, so this returns true for any
    /// byte read from _Val.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vuv(sbyte* _Val)
    {
        return (byte)((((*_Val >= sbyte.MinValue && *_Val <= sbyte.MaxValue) ? 1u : 0u) != 0) ? 1u : 0u) != 0;
    }

    internal static unsafe byte* vuw(std.abn* _Al, ulong* _Count)
    {
        var num = (ulong)(*(long*)_Count);
        void* result;
        if (num == 0)
        {
            result = null;
        }
        else if (num >= 4096)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (byte*)result;
    }

    internal static unsafe byte* vuy(byte** _It)
    {
        return (byte*)*(long*)_It;
    }

    internal static unsafe byte* vuz(byte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe byte* vvb(byte** _Val)
    {
        return (byte*)*(long*)_Val;
    }

    internal static unsafe std.ys* vvd(std.ys** _Val, std.ys** _New_val)
    {
        var num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ys*)num;
    }

    internal static unsafe void vvf(std.ys** _Obj)
    {
    }

    /// <summary>
    /// Swaps the two bytes through a temporary.
    /// </summary>
    internal static unsafe void vvg(sbyte* _Left, sbyte* _Right)
    {
        var b = *_Left;
        *_Left = *_Right;
        *_Right = b;
    }

    internal static unsafe std.ach* vvn(std.ach* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* vvo(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vvs(std.pg* _First, std.pg* _Last)
    {
    }

    internal static unsafe std.aci* vvt(std.aci* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.acj* vvu(std.acj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.acm* vvv(std.acm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vvw(std.ph* _First, std.ph* _Last)
    {
    }

    internal static unsafe k.kj* vwe(k.kj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes a to ubd as a byte pointer along with _Ptr; the allocator argument is not used.
    /// </summary>
    internal static unsafe void vwf(std.abc* __unnamed000, std.rf* _Ptr, k.kj* a)
    {
        ubd(_Ptr, (sbyte*)a);
    }

    /// <summary>
    /// Returns false for any byte; vwl also returns false for any ulong, while vwm is true only for
    /// a negative long, so -1 gives true and 0 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vwk(detail.zi* a, byte A_0)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vwl(detail.zi* a, ulong A_0)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vwm(detail.zi* a, long x)
    {
        return (byte)((x < 0L) ? 1u : 0u) != 0;
    }

    internal static unsafe detail.agl* vwo(detail.agl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.afy* vwq(std.afy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vws(detail.acv** _First, detail.acv** _Last)
    {
    }

    internal static unsafe detail.acv** vwv(detail.acv** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte size of _Count 8-byte elements after the same overflow check as vqx, so 10
    /// gives 80.
    /// </summary>
    internal static ulong vwx(ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            zjg();
        }
        return _Count * 8;
    }

    internal static unsafe ulong* vwy(ulong* _Val)
    {
        return _Val;
    }

    internal static unsafe ulong* vwz(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ADPString* vxa(ADPString* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Calls sxl on _Ptr with 0; the allocator argument is not used.
    /// </summary>
    internal static unsafe void vxb(std.agh* __unnamed000, ADPString* _Ptr)
    {
        sxl(_Ptr, 0L);
    }

    /// <summary>
    /// Same 8-byte sizing as vqx, returning the block as ADPString elements; a count of 0 gives
    /// null.
    /// </summary>
    internal static unsafe ADPString* vxc(std.agh* _Al, ulong* _Count)
    {
        var num = (ulong)(*(long*)_Count);
        if (num > 2305843009213693951L)
        {
            zjg();
        }
        var num2 = num * 8;
        void* result;
        if (num2 == 0)
        {
            result = null;
        }
        else if (num2 >= 4096)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        return (ADPString*)result;
    }

    internal static unsafe ADPString* vxe(ADPString** _It)
    {
        return (ADPString*)*(long*)_It;
    }

    internal static unsafe std.agh* vxh(std.agh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ADPString** vxi(ADPString** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aci* vxj(std.aci* _Arg)
    {
        return _Arg;
    }
}
