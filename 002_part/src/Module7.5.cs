/*
 * Small pointer-level helpers that work only on memory their callers pass in; there is no shared
 * state and no required call order. The allocating helpers all take the same path: check the
 * element count against a bound so the byte size cannot wrap, multiply by the element size, then
 * return null for zero bytes, call zjh for 4096 bytes or more, and call @new for anything smaller.
 * Alongside them are exchange and take helpers that read a 64-bit slot and overwrite or clear it,
 * and growth and max-size calculations returning fixed limits. The rest are pass-throughs, casts,
 * no-op stubs, wide-character Win32 wrappers, flag tests on a config word and null-tolerant
 * accessors.
 */
using System;
using System.Collections.Generic;

internal partial class Module7
{
    /// <summary>
    /// Reads the 8-byte value stored at _It and returns it as a byte pointer, so the slot must hold
    /// a full 64-bit address.
    /// </summary>
    internal static unsafe byte* ywp(byte** _It)
    {
        return (byte*)*(long*)_It;
    }

    /// <summary>
    /// Passes the operands to tzu in swapped order, so this is true exactly when tzu ranks _Right
    /// before _Left, which is when tzu returns a negative value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ywr(std.rp* _Left, std.rp* _Right)
    {
        return (byte)(tzu(_Right, _Left) < 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same swapped-operand test as ywr, using uam on rf values.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ywv(std.rf* _Left, std.rf* _Right)
    {
        return (byte)(uam(_Right, _Left) < 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Takes the pointer out of a's first slot and leaves zero behind, so a no longer refers to the
    /// node and the caller now owns it.
    /// </summary>
    internal static unsafe std._Node_assert* yxi(std.aqt* a)
    {
        // The old value has to be read before the slot is cleared, or the returned pointer would
        // be zero.
        long result = *(long*)a;
        *(long*)a = 0L;
        return (std._Node_assert*)result;
    }

    /// <summary>
    /// Computes a grown capacity as size plus the largest of _Increase, 16 and half the current
    /// size, saturating at uint.MaxValue. For example, size 100 and _Increase 10 give max(10, 16,
    /// 50) = 50, so the result is 150.
    /// </summary>
    internal static unsafe uint yxn(std.akq* a, uint _Increase)
    {
        _Increase = _Increase >= 16U ? _Increase : 16U;
        // The size is read from the first 4 bytes of a as a signed int and reinterpreted as
        // unsigned.
        uint size = (uint)(*(int*)a);
        uint half = size >> 1;
        _Increase = _Increase >= half ? _Increase : half;
        // Guards against wrap-around: if size plus the increase would reach or pass uint.MaxValue,
        // the result is uint.MaxValue. For example, size 4,000,000,000 with an increase of
        // 2,000,000,000 leaves only 294,967,295 of headroom, so MaxValue is returned.
        if (uint.MaxValue > _Increase && uint.MaxValue - _Increase > size)
        {
            return size + _Increase;
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Uses the same growth rule as yxn, reading the size from the start of an akr.
    /// </summary>
    internal static unsafe uint yxo(std.akr* a, uint _Increase)
    {
        _Increase = _Increase >= 16U ? _Increase : 16U;
        uint size = (uint)(*(int*)a);
        uint half = size >> 1;
        _Increase = _Increase >= half ? _Increase : half;
        if (uint.MaxValue > _Increase && uint.MaxValue - _Increase > size)
        {
            return size + _Increase;
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Returns the same address typed as amu; no offset is applied, so both views start at the same
    /// byte.
    /// </summary>
    internal static unsafe std.amu* agac(std.amv* a)
    {
        return (std.amu*)a;
    }

    /// <summary>
    /// Does nothing with either range argument.
    /// </summary>
    internal static unsafe void yxq(std.agu* a, std.aea* A_0, std.aea* A_1)
    {
    }

    /// <summary>
    /// Returns ulong.MaxValue / 64, the same count limit zam checks before multiplying by 64, so
    /// the largest allowed count still fits in 64 bits of bytes.
    /// </summary>
    internal static unsafe ulong yxu(std.agu* a)
    {
        return 288230376151711743UL;
    }

    internal static unsafe void yxw(std.agw* a, std.adz* A_0, std.adz* A_1)
    {
    }

    /// <summary>
    /// Same fixed limit as yxu, matching the bound checked in zap.
    /// </summary>
    internal static unsafe ulong yya(std.agw* a)
    {
        return 288230376151711743UL;
    }

    internal static unsafe void yyc(std.agy* a, std.ady* A_0, std.ady* A_1)
    {
    }

    /// <summary>
    /// Same fixed limit, matching the bound checked in zas.
    /// </summary>
    internal static unsafe ulong yyg(std.agy* a)
    {
        return 288230376151711743UL;
    }

    internal static unsafe void yyi(std.aha* a, std.adx* A_0, std.adx* A_1)
    {
    }

    /// <summary>
    /// Same fixed limit, matching the bound checked in zav.
    /// </summary>
    internal static unsafe ulong yym(std.aha* a)
    {
        return 288230376151711743UL;
    }

    /// <summary>
    /// Reinterprets the pointer as aai without moving it; afyq, afyr and afyt below do the same for
    /// their types.
    /// </summary>
    internal static unsafe std.aai* afyo(std.aah* a)
    {
        return (std.aai*)a;
    }

    internal static unsafe std.aak* afyq(std.aaj* a)
    {
        return (std.aak*)a;
    }

    internal static unsafe std.aam* afyr(std.aal* a)
    {
        return (std.aam*)a;
    }

    internal static unsafe std.aao* afyt(std.aan* a)
    {
        return (std.aao*)a;
    }

    /// <summary>
    /// Ignores a and returns b unchanged.
    /// </summary>
    internal static unsafe std.aly* yyn(std.zx* a, std.aly* b)
    {
        return b;
    }

    /// <summary>
    /// Releases the held pointer through uor only when the first slot is nonzero. The slot itself
    /// is not zeroed here.
    /// </summary>
    internal static unsafe void yyo(std.aqv* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            uor(ptr);
        }
    }

    /// <summary>
    /// Does nothing; the offset is not applied.
    /// </summary>
    internal static unsafe void yyq(std.rd* a, long _Off)
    {
    }

    /// <summary>
    /// Counts above long.MaxValue are handed to wlp before zay is called with the same capacity.
    /// </summary>
    internal static unsafe void yyu(std.sr* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 9223372036854775807UL)
        {
            wlp();
        }
        zay(a, _Newcapacity);
    }

    /// <summary>
    /// Returns its argument unchanged; the single-argument pass-throughs of this kind below do no
    /// copying or conversion.
    /// </summary>
    internal static unsafe std.aea* yyw(std.aea* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adz* yyy(std.adz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ady* yza(std.ady* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adx* yzc(std.adx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* yzf(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one 4-byte value from a into _Ptr; the first parameter is not read.
    /// </summary>
    internal static unsafe void yzg(std.abf* __unnamed000, uint* _Ptr, uint* a)
    {
        *(int*)_Ptr = *(int*)a;
    }

    internal static unsafe std.aly* yzi(std.aly* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Node_type* yzl(std._Node_type* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores _Ptr into a's first slot without releasing whatever was there before, and returns a
    /// so calls can chain.
    /// </summary>
    internal static unsafe std.aqt* yzm(std.aqt* a, std._Node_assert* _Ptr)
    {
        *(long*)a = (long)_Ptr;
        return a;
    }

    /// <summary>
    /// Returns uint.MaxValue as a fixed upper limit.
    /// </summary>
    internal static uint yzo()
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Exchanges a node pointer: writes the 8 bytes at _New_val into *_Val and returns the previous
    /// value, which the caller must now handle.
    /// </summary>
    internal static unsafe std._Node_assert* yzr(std._Node_assert** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std._Node_assert*)result;
    }

    internal static unsafe std.arb* zai(std.ara* a)
    {
        return (std.arb*)a;
    }

    /// <summary>
    /// Returns the fixed count limit for 64-byte elements, as yxu does.
    /// </summary>
    internal static unsafe ulong zak(std.amw* A_0)
    {
        return 288230376151711743UL;
    }

    internal static unsafe std.amw* afzr(std.agu* a)
    {
        return (std.amw*)a;
    }

    /// <summary>
    /// Allocates room for _Count 64-byte elements using the shared size-based routing.
    /// </summary>
    internal static unsafe std.aea* zam(std.amw* a, ulong _Count)
    {
        // Larger counts would overflow when multiplied by 64, so they go to zjg first.
        if (_Count > 288230376151711743UL)
        {
            zjg();
        }
        // For example, 3 elements give 192 bytes and use @new, while 64 elements give exactly 4096
        // bytes and take the zjh path.
        ulong num = _Count * 64UL;
        void* result;
        // A zero count returns null without calling either allocator.
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.aea*)result;
    }

    internal static unsafe ulong zan(std.ana* A_0)
    {
        return 288230376151711743UL;
    }

    internal static unsafe std.ana* afzt(std.agw* a)
    {
        return (std.ana*)a;
    }

    /// <summary>
    /// Same 64-byte allocation path as zam, typed as adz.
    /// </summary>
    internal static unsafe std.adz* zap(std.ana* a, ulong _Count)
    {
        if (_Count > 288230376151711743UL)
        {
            zjg();
        }
        ulong num = _Count * 64UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.adz*)result;
    }

    internal static unsafe ulong zaq(std.anf* A_0)
    {
        return 288230376151711743UL;
    }

    internal static unsafe std.anf* afzv(std.agy* a)
    {
        return (std.anf*)a;
    }

    /// <summary>
    /// Same 64-byte allocation path as zam, typed as ady.
    /// </summary>
    internal static unsafe std.ady* zas(std.anf* a, ulong _Count)
    {
        if (_Count > 288230376151711743UL)
        {
            zjg();
        }
        ulong num = _Count * 64UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.ady*)result;
    }

    internal static unsafe ulong zat(std.anj* A_0)
    {
        return 288230376151711743UL;
    }

    internal static unsafe std.anj* afzx(std.aha* a)
    {
        return (std.anj*)a;
    }

    /// <summary>
    /// Same 64-byte allocation path as zam, typed as adx.
    /// </summary>
    internal static unsafe std.adx* zav(std.anj* a, ulong _Count)
    {
        if (_Count > 288230376151711743UL)
        {
            zjg();
        }
        ulong num = _Count * 64UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.adx*)result;
    }

    internal static unsafe uint* zax(std.abf* a, ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            zjg();
        }
        ulong num = _Count * 4UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (uint*)result;
    }

    /// <summary>
    /// Delegates the work to xfo with both operands viewed as alj, then returns a so the call works
    /// like an assignment.
    /// </summary>
    internal static unsafe std.ain* wll(std.ain* a, std.ain* _Right)
    {
        xfo((std.alj*)a, (std.alj*)_Right);
        return a;
    }

    internal static unsafe std.aea* zbb(std.aea* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adz* zbd(std.adz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ady* zbf(std.ady* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adx* zbh(std.adx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* zbj(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one 4-byte value, like yzg.
    /// </summary>
    internal static unsafe void zbk(std.abf* __unnamed000, uint* _Ptr, uint* a)
    {
        *(int*)_Ptr = *(int*)a;
    }

    /// <summary>
    /// Forwards the copy to tys; the first parameter is not read.
    /// </summary>
    internal static unsafe void zbl(std.ami* __unnamed000, nlohmann.json_abi_v3_12_0.su* _Ptr, nlohmann.json_abi_v3_12_0.su* a)
    {
        tys(_Ptr, a);
    }

    /// <summary>
    /// Reads the first 8 bytes of a as the head value and passes it to zdp together with a viewed
    /// as ajh.
    /// </summary>
    internal static unsafe std.adi* zbm(std.zx* a, std.acq* _Val)
    {
        long head = *(long*)a;
        return zdp((std.ajh*)a, head, _Val);
    }

    internal static unsafe byte* zbn(byte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a single byte; the first parameter is not read.
    /// </summary>
    internal static unsafe void zbo(std.abn* __unnamed000, byte* _Ptr, byte* a)
    {
        *_Ptr = *a;
    }

    /// <summary>
    /// Copies the pointer in *b into a's first slot; b keeps its value, so both slots now refer to
    /// the same node.
    /// </summary>
    internal static unsafe std.ara* zbp(std.ara* a, std._Zero_then_variadic_args_t __unnamed000, std._Node_assert** b)
    {
        *(long*)a = *(long*)b;
        return a;
    }

    internal static unsafe std.amp** zbu(std.amp** _Val)
    {
        return _Val;
    }

    internal static unsafe std.amq** zbx(std.amq** _Val)
    {
        return _Val;
    }

    internal static unsafe std.amw* agad(std.amx* a)
    {
        return (std.amw*)a;
    }

    /// <summary>
    /// Returns a untouched; _Al is never read, and zck, zcl and zcm below behave the same way.
    /// </summary>
    internal static unsafe std.amy* zcj(std.amy* a, std.amy* _Al)
    {
        return a;
    }

    internal static unsafe std.ana* agaf(std.anb* a)
    {
        return (std.ana*)a;
    }

    internal static unsafe std.anc* zck(std.anc* a, std.anc* _Al)
    {
        return a;
    }

    internal static unsafe std.anf* agah(std.ang* a)
    {
        return (std.anf*)a;
    }

    internal static unsafe std.anh* zcl(std.anh* a, std.anh* _Al)
    {
        return a;
    }

    internal static unsafe std.anj* agaj(std.ank* a)
    {
        return (std.anj*)a;
    }

    internal static unsafe std.anl* zcm(std.anl* a, std.anl* _Al)
    {
        return a;
    }

    /// <summary>
    /// Returns a and ignores A_0, as xsc, xsk and xss do.
    /// </summary>
    internal static unsafe std.amy* xru(std.amy* a, std.amy* A_0)
    {
        return a;
    }

    internal static unsafe std.anc* xsc(std.anc* a, std.anc* A_0)
    {
        return a;
    }

    internal static unsafe std.anh* xsk(std.anh* a, std.anh* A_0)
    {
        return a;
    }

    internal static unsafe std.anl* xss(std.anl* a, std.anl* A_0)
    {
        return a;
    }

    /// <summary>
    /// Same head lookup as zbm: reads the first slot of a and calls zdp.
    /// </summary>
    internal static unsafe std.adi* zcn(std.zx* a, std.acq* b)
    {
        long head = *(long*)a;
        return zdp((std.ajh*)a, head, b);
    }

    internal static unsafe std._Node_assert** zco(std._Node_assert** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.amy* zcp(std.amy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aea._Grp_t** zcq(std.aea._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.anc* zcs(std.anc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adz._Grp_t** zct(std.adz._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.anh* zcv(std.anh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ady._Grp_t** zcw(std.ady._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.anl* zcy(std.anl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adx._Grp_t** zcz(std.adx._Grp_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Releases the held pointer through wee only when the first slot is nonzero; the slot is left
    /// as it was.
    /// </summary>
    internal static unsafe void zdg(std.arc* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            wee(ptr);
        }
    }

    /// <summary>
    /// Capacities above the fixed limit go to ycx before yly is called with the same value.
    /// </summary>
    internal static unsafe void zdh(std.agv* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 1152921504606846975UL)
        {
            ycx();
        }
        yly(a, _Newcapacity);
    }

    /// <summary>
    /// Nonzero-only release through wek, with the same pattern as zdg.
    /// </summary>
    internal static unsafe void zdi(std.ard* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            wek(ptr);
        }
    }

    /// <summary>
    /// Capacities above the limit go to ydf, then ymc runs.
    /// </summary>
    internal static unsafe void zdj(std.agx* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 1152921504606846975UL)
        {
            ydf();
        }
        ymc(a, _Newcapacity);
    }

    /// <summary>
    /// Nonzero-only release through weq.
    /// </summary>
    internal static unsafe void zdk(std.are* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            weq(ptr);
        }
    }

    /// <summary>
    /// Capacities above the limit go to ydn, then ymg runs.
    /// </summary>
    internal static unsafe void zdl(std.agz* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 1152921504606846975UL)
        {
            ydn();
        }
        ymg(a, _Newcapacity);
    }

    /// <summary>
    /// Nonzero-only release through wew.
    /// </summary>
    internal static unsafe void zdm(std.arf* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            wew(ptr);
        }
    }

    /// <summary>
    /// Capacities above the limit go to ydv, then ymk runs.
    /// </summary>
    internal static unsafe void zdn(std.ahb* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 1152921504606846975UL)
        {
            ydv();
        }
        ymk(a, _Newcapacity);
    }

    /// <summary>
    /// Delegates to agbb with both operands viewed as alj and returns a for chaining.
    /// </summary>
    internal static unsafe std.ain* agba(std.ain* a, std.ain* _Right)
    {
        agbb((std.alj*)a, (std.alj*)_Right);
        return a;
    }

    internal static unsafe std.acq* zdo(std.acq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.amy* zdq(std.amy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges a group pointer and returns the old one; zdu, zdx and zea repeat this for their
    /// group types.
    /// </summary>
    internal static unsafe std.aea._Grp_t* zdr(std.aea._Grp_t** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.aea._Grp_t*)result;
    }

    internal static unsafe std.anc* zdt(std.anc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adz._Grp_t* zdu(std.adz._Grp_t** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.adz._Grp_t*)result;
    }

    internal static unsafe std.anh* zdw(std.anh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ady._Grp_t* zdx(std.ady._Grp_t** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ady._Grp_t*)result;
    }

    internal static unsafe std.anl* zdz(std.anl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adx._Grp_t* zea(std.adx._Grp_t** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.adx._Grp_t*)result;
    }

    internal static unsafe std.ain* zee(std.ain* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abf* zef(std.abf* a, std.abf* _Al)
    {
        return a;
    }

    internal static unsafe std.aea._Grp_t** zeh(std.aea._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adz._Grp_t** zei(std.adz._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ady._Grp_t** zej(std.ady._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adx._Grp_t** zek(std.adx._Grp_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abf* zel(std.abf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint** zem(uint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wq* zeo(std.wq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges a 64-bit count: writes *_New_val into *_Val and returns the previous count.
    /// </summary>
    internal static unsafe ulong zep(ulong* _Val, ulong* _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (ulong)result;
    }

    /// <summary>
    /// Nonzero-only release through uoa.
    /// </summary>
    internal static unsafe void zeq(std.arh* a)
    {
        ulong ptr = (ulong)(*(long*)a);
        if (ptr != 0UL)
        {
            uoa(ptr);
        }
    }

    /// <summary>
    /// Capacities above ulong.MaxValue / 4 go to yua before yub is called.
    /// </summary>
    internal static unsafe void zer(std.wq* a, ulong _Newcapacity)
    {
        if (_Newcapacity > 4611686018427387903UL)
        {
            yua();
        }
        yub(a, _Newcapacity);
    }

    internal static unsafe std.abf* zet(std.abf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges a uint pointer and returns the previous pointer.
    /// </summary>
    internal static unsafe uint* zeu(uint** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (uint*)result;
    }

    internal static unsafe uint** zew(uint** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns null for every type_info, so no deleter lookup through this method ever succeeds.
    /// </summary>
    internal static unsafe void* zez(std._Ref_count_base* a, type_info* A_0)
    {
        return null;
    }

    /// <summary>
    /// Converts a count of 4-byte elements into bytes after the overflow check; for example, 10
    /// gives 40.
    /// </summary>
    internal static ulong zfe(ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            zjg();
        }
        return _Count * (ulong)4;
    }

    /// <summary>
    /// Any nonzero result from _dsign is reported as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool signbit(double _X)
    {
        return _dsign(_X) != 0;
    }

    internal static unsafe std.aev* zff(std.aev* a, std.aev* A_0)
    {
        return a;
    }

    /// <summary>
    /// Always returns null, so no owning container is reported.
    /// </summary>
    internal static unsafe std._Container_base0* zfg(std._Iterator_base0* a)
    {
        return null;
    }

    /// <summary>
    /// Returns long.MinValue as a fixed lower limit.
    /// </summary>
    internal static long zfi()
    {
        return long.MinValue;
    }

    internal static unsafe ulong* zfj(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void zfm(std._Iterator_base0* a, void* A_0)
    {
    }

    internal static unsafe void zfn(std._Ref_count_base* a)
    {
    }

    /// <summary>
    /// Reads the 8-byte pointer at _It as a wide-character pointer.
    /// </summary>
    internal static unsafe char* zfp(char** _It)
    {
        return (char*)*(long*)_It;
    }

    internal static unsafe std.uu* zfw(std.uu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void delete(void* A_0, void* A_1, bt.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Values that are 0 or have the high bit set pass through unchanged. Any other value keeps
    /// only its low 16 bits, ORed with 0x80070000. For example, 5 becomes 0x80070005, which is
    /// -2147024891 as an int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            result = (x & 65535U) | 2147942400U;
        }
        return (int)result;
    }

    /// <summary>
    /// Forwards every argument unchanged to FormatMessageW, so lpBuffer holds UTF-16 text; the four
    /// file wrappers below call their W variants in the same way.
    /// </summary>
    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
    {
        return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }

    internal static unsafe int CopyFile(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        return CopyFileW(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    internal static unsafe int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    internal static unsafe int SetCurrentDirectory(char* lpPathName)
    {
        return SetCurrentDirectoryW(lpPathName);
    }

    internal static unsafe uint GetCurrentDirectory(uint nBufferLength, char* lpBuffer)
    {
        return GetCurrentDirectoryW(nBufferLength, lpBuffer);
    }

    /// <summary>
    /// Always reports false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool zgf()
    {
        return false;
    }

    /// <summary>
    /// Returns ulong.MaxValue as a fixed limit.
    /// </summary>
    internal static ulong zgj()
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns the pointer held in the first 8 bytes of a as a character pointer.
    /// </summary>
    internal static unsafe char* zgk(std.mo* a)
    {
        return (char*)*(long*)a;
    }

    internal static unsafe std.uu* zgl(std.uu* a)
    {
        return a;
    }

    /// <summary>
    /// Returns long.MaxValue as the fixed size limit for uu.
    /// </summary>
    internal static unsafe ulong zgn(std.uu* A_0)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe std.uu* zgo(std.auw* a)
    {
        return (std.uu*)a;
    }

    internal static unsafe std.uu* zgp(std.rp* a)
    {
        return (std.uu*)a;
    }

    /// <summary>
    /// Returns one less than long.MaxValue as the fixed size limit for rp.
    /// </summary>
    internal static unsafe ulong zgq(std.rp* a)
    {
        return 9223372036854775806UL;
    }

    /// <summary>
    /// Converts a count of 2-byte characters into bytes; counts above long.MaxValue would overflow,
    /// so they go to zjg. For example, 5 gives 10.
    /// </summary>
    internal static ulong zgr(ulong _Count)
    {
        if (_Count > 9223372036854775807UL)
        {
            zjg();
        }
        return _Count * (ulong)2;
    }

    internal static unsafe char* zgs(std.uu* a, ulong _Count)
    {
        if (_Count > 9223372036854775807UL)
        {
            zjg();
        }
        ulong num = _Count * 2UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (char*)result;
    }

    /// <summary>
    /// Same as zgs, but reads the count through a pointer.
    /// </summary>
    internal static unsafe char* zgt(std.uu* _Al, ulong* _Count)
    {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 9223372036854775807UL)
        {
            zjg();
        }
        ulong num2 = num * 2UL;
        void* result;
        if (num2 == 0UL)
        {
            result = null;
        }
        else if (num2 >= 4096UL)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        return (char*)result;
    }

    internal static unsafe char* zgu(std.uu* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong num = (ulong)(*(long*)_Capacity);
        if (num > 9223372036854775807UL)
        {
            zjg();
        }
        ulong num2 = num * 2UL;
        void* result;
        if (num2 == 0UL)
        {
            result = null;
        }
        else if (num2 >= 4096UL)
        {
            result = zjh(num2);
        }
        else
        {
            result = @new(num2);
        }
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (char*)result;
    }

    internal static unsafe char** zgv(char** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a pointer value from a into _Obj.
    /// </summary>
    internal static unsafe void zgw(char** _Obj, char** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe std.uu* zgy(std.uu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.uu* zhc(std.uu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aby* zhe(std.aby* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing with either operand.
    /// </summary>
    internal static unsafe void zhf(std.rp* a, std.rp* _Right)
    {
    }

    internal static unsafe char** zhg(char** _Val)
    {
        return _Val;
    }

    internal static unsafe char** zhh(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void zhi(char** _Obj, char** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe void zhj(std.aby* a)
    {
    }

    internal static unsafe void zhn(std.aby._Bxty* a)
    {
    }

    internal static unsafe void zho(std.aby* a)
    {
    }

    internal static unsafe void zhp(std.auw* a)
    {
    }

    internal static unsafe std.uu* agbf(std.auw* a)
    {
        return (std.uu*)a;
    }

    internal static unsafe std.uu* agbg(std.rp* a)
    {
        return (std.uu*)a;
    }

    internal static unsafe void zhs(char** _Obj)
    {
    }

    internal static unsafe void zht(std.aby._Bxty* a)
    {
    }

    /// <summary>
    /// Copies one 16-bit character from _Right to _Left.
    /// </summary>
    internal static unsafe void zgx(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe std.ur* zid(std.ur* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the 8-byte pointer at _It as an sbyte pointer.
    /// </summary>
    internal static unsafe sbyte* zif(sbyte** _It)
    {
        return (sbyte*)*(long*)_It;
    }

    internal static unsafe char* zil(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void zin(sbyte** _First, sbyte** _Last)
    {
    }

    internal static unsafe void zio(char** _First, char** _Last)
    {
    }

    internal static unsafe std.ur* zip(std.ur* a)
    {
        return a;
    }

    internal static unsafe std._Fake_proxy_ptr_impl* zis(std._Fake_proxy_ptr_impl* a, std._Fake_allocator* A_0, std._Container_base0* A_1)
    {
        return a;
    }

    /// <summary>
    /// Returns ulong.MaxValue as the size limit for ur.
    /// </summary>
    internal static unsafe ulong zit(std.ur* A_0)
    {
        return 18446744073709551615UL;
    }

    internal static unsafe std.ur* ziu(std.agk* a)
    {
        return (std.ur*)a;
    }

    internal static unsafe std.ur* ziv(std.rf* a)
    {
        return (std.ur*)a;
    }

    /// <summary>
    /// Returns the pointer to the larger value; on a tie _Left is returned. For example, 3 and 3
    /// give _Left.
    /// </summary>
    internal static unsafe ulong* ziw(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Returns the pointer to the smaller value, preferring _Left on a tie. For example, _Left 5
    /// and _Right 2 give _Right.
    /// </summary>
    internal static unsafe ulong* zix(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Returns long.MaxValue as a fixed limit.
    /// </summary>
    internal static long ziy()
    {
        return long.MaxValue;
    }

    internal static unsafe ulong ziz(std.rf* a)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe void* zji(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void* zjj(ulong _Bytes)
    {
        void* result;
        if (_Bytes == 0UL)
        {
            result = null;
        }
        else if (_Bytes >= 4096UL)
        {
            result = zjh(_Bytes);
        }
        else
        {
            result = @new(_Bytes);
        }
        return result;
    }

    /// <summary>
    /// With 1-byte elements the count already equals the byte size.
    /// </summary>
    internal static ulong zjk(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Allocates _Count bytes; no overflow check is needed because each element is one byte.
    /// </summary>
    internal static unsafe sbyte* zjl(std.ur* a, ulong _Count)
    {
        void* result;
        if (_Count == 0UL)
        {
            result = null;
        }
        else if (_Count >= 4096UL)
        {
            result = zjh(_Count);
        }
        else
        {
            result = @new(_Count);
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Same as zjl, but reads the count through a pointer.
    /// </summary>
    internal static unsafe sbyte* zjm(std.ur* _Al, ulong* _Count)
    {
        ulong num = (ulong)(*(long*)_Count);
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Allocates *_Capacity + 1 bytes and then restores the count. For example, 4095 becomes 4096
    /// bytes, which takes the zjh path.
    /// </summary>
    internal static unsafe sbyte* zjn(std.ur* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong num = (ulong)(*(long*)_Capacity);
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = zjh(num);
        }
        else
        {
            result = @new(num);
        }
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (sbyte*)result;
    }

    internal static unsafe sbyte** zjo(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a pointer value from a into _Obj.
    /// </summary>
    internal static unsafe void zjp(sbyte** _Obj, sbyte** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe void zjr(std._Fake_proxy_ptr_impl* a)
    {
    }

    internal static ulong zjt(ulong _Len)
    {
        return _Len;
    }

    /// <summary>
    /// Placement form: returns _Where without allocating anything.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, bt.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe std.ur* zjv(std.ur* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ur* zjz(std.ur* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void zka(std._Container_base0* a, std._Fake_allocator* A_0)
    {
    }

    internal static unsafe std.adb* zkc(std.adb* _Val)
    {
        return _Val;
    }

    internal static unsafe void zkd(std._Container_base0* a, std._Container_base0* A_0)
    {
    }

    internal static unsafe void zke(std.rf* a, std.rf* _Right)
    {
    }

    /// <summary>
    /// Placement form without the tag; it also returns _Where unchanged.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe sbyte** zkf(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** zkg(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void zkh(sbyte** _Obj, sbyte** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    internal static unsafe void zki(std.adb* a)
    {
    }

    internal static unsafe void zkl(std.adb._Bxty* a)
    {
    }

    internal static unsafe void zkm(std.adb* a)
    {
    }

    internal static unsafe void zkn(std.agk* a)
    {
    }

    internal static unsafe void zko(std._Container_base0* a)
    {
    }

    internal static unsafe std.ur* agbh(std.agk* a)
    {
        return (std.ur*)a;
    }

    internal static unsafe std.ur* agbi(std.rf* a)
    {
        return (std.ur*)a;
    }

    internal static unsafe void zkt(sbyte** _Obj)
    {
    }

    internal static unsafe void zku(std.adb._Bxty* a)
    {
    }

    /// <summary>
    /// Copies one byte from _Right to _Left.
    /// </summary>
    internal static unsafe void zfq(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe sbyte* zky(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <param name="_Per_element">Linked list</param>
    /// <returns>The number of elements in the linked list</returns>
    internal static unsafe int zlg(LinkedList* _Per_element)
    {
        // A null list counts as zero, and CountLListElements is not called.
        if (_Per_element != null)
        {
            return CountLListElements(_Per_element);
        }
        return 0;
    }

    /// <param name="_hdr">SavoyHeader</param>
    internal static unsafe short zlh(SavoyHeader* _hdr)
    {
        // Returns the first 16-bit field of the header; a null header also gives 0, so the two
        // cases look the same to the caller.
        if (_hdr != null)
        {
            return *(short*)_hdr;
        }
        return 0;
    }

    /// <param name="_res">Results string</param>
    internal static unsafe void zlq(AcString* _res)
    {
        // Forwards directly to zlp.
        zlp(_res);
    }

    /// <summary>
    /// Copies the 8-byte id value from A_0 into a and returns a.
    /// </summary>
    internal static unsafe AcDbObjectId* zly(AcDbObjectId* a, AcDbObjectId* A_0)
    {
        *(long*)a = *(long*)A_0;
        return a;
    }

    /// <param name="entryName">The name of the record to search for.</param>
    internal static unsafe Acad.ErrorStatus snk(
        AcDbBlockTable* _this_block_table,
        char* entryName,
        AcDbObjectId* recordId,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool getErasedRec)
    {
        // Views the block table as its symbol table and passes the name, recordId and getErasedRec
        // unchanged to abio, returning its status.
        return abio((AcDbSymbolTable*)_this_block_table, entryName, recordId, getErasedRec);
    }

    /// <summary>
    /// True when bit 8 (value 256) is set and bit 3 is clear. For example, flags 0x100 give true
    /// and 0x108 give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool zmh(JunctionSurfaceLineConfig* a)
    {
        int flags = *(int*)a;
        return (flags & 256) != 0 && (flags >>> 3 & 1) == 0;
    }

    /// <summary>
    /// True when bit 3 of the first int is clear.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool zmi(JunctionSurfaceLineConfig* a)
    {
        return (*(int*)a >>> 3 & 1) == 0;
    }

    /// <summary>
    /// True when bit 3 is set, the exact opposite of zmi.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool zmj(JunctionSurfaceLineConfig* a)
    {
        return (*(int*)a >>> 3 & 1) != 0;
    }

    /// <summary>
    /// True when bit 2 (value 4) is set and bit 3 is clear. For example, 0x04 gives true and 0x0C
    /// gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool zmk(JunctionSurfaceLineConfig* a)
    {
        int flags = *(int*)a;
        return (flags & 4) != 0 && (flags >>> 3 & 1) == 0;
    }

    /// <summary>
    /// True when the lowest bit of the first int is set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool zml(JunctionSurfaceLineConfig* a)
    {
        return Convert.ToBoolean((int)(*(int*)a & 1));
    }

    /// <param name="list">This is a list of junction arms.</param>
    /// <returns>It returns the first arm of the list, if one exists.</returns>
    internal static unsafe JunctionArm* zmp(LinkedList* list)
    {
        // Reads the first 8 bytes of the list as the arm pointer; a null list returns null instead
        // of being dereferenced.
        long result;
        if (list != null)
        {
            result = *(long*)list;
        }
        else
        {
            result = 0L;
        }
        return (JunctionArm*)result;
    }
}
