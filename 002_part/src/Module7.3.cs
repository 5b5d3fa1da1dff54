// Module7 — Compiled methods and static data


using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module7 {
    #region Methods
    #region Native imports

    // Finds the first 16-bit unit equal to p2 in [p0, p1); p1 when there is none.
    internal static void* __std_find_trivial_2(void* p0, void* p1, ushort p2) {
        ushort* p = (ushort*)p0;
        while (p != p1 && *p != p2)
            p++;
        return p;
    }


    [DllImport("msvcrt.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abme(void* p0);


    [DllImport("msvcrt.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abme(void* p0, ulong p1);
    #endregion

    #region Functions

    // Helper: non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ttb(std.vp* self) {
        // Only the first 8 bytes are read; any non-zero stored pointer counts as held.
        return *(long*)(self) != 0L ? true : false;
    }


    // Helper: forwarding call
    internal static void ttd(std.vp* self) {
        ukv((std.vw*)self);
    }


    // Helper: forwarding call
    internal static void ttg(std.vx* self) {
        ukz(self);
    }


    // Helper: forwarding call
    internal static void tti(std.vy* self) {
        ulb(self);
    }


    // Helper: forwarding call
    internal static void ttk(std.vz* self) {
        uld(self);
    }


    // Helper: forwarding call
    internal static void ttm(std.wa* self) {
        ulf(self);
    }


    // Helper: pointer + offset
    internal static std.rp* ttq(std.wb* self) {
        // The element inside a node sits 32 bytes past the node address, so the iterator's stored
        // node pointer plus 32 gives the stored value; a node at 0x1000 yields its value at
        // 0x1020.
        return (std.rp*)(*(long*)(self) + 32L);
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ttr(std.wc* self, std.wc* _Right) {
        // Iterators differ exactly when their stored node pointers differ; nothing else in the
        // iterator is compared.
        return !(*(long*)(self) == *(long*)(_Right)) ? true : false;
    }


    // Helper: delegating call
    internal static std.wc* tts(std.vj* self, std.wc* result, std.rp* _Keyval) {
        *(long*)(result) = (long)ufy(self, _Keyval);
        return result;
    }


    // Helper: store value
    internal static std.wc* ttv(std.vj* self, std.wc* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: cast pointer
    internal static int* ttz(std.wd* self) {
        return (int*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static std.we* tub(std.we* self) {
        ulm((std.wg*)self);
        return self;
    }


    // Helper: pointer + offset
    internal static std.wf* tuc(std.we* self) {
        // Same 32-byte node-to-value offset as ttq, for this node type.
        return (std.wf*)(*(long*)(self) + 32L);
    }


    // Helper: pointer + offset
    internal static Autodesk.ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry* tun(std.wj* self) {
        // Library entries sit 32 bytes into their node, like the other node-based iterators in
        // this file.
        return (Autodesk.ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry*)(*(long*)(self) + 32L);
    }


    // Helper: pointer + offset
    internal static std.wk* tuw(std.ph* self) {
        return (std.wk*)(*(long*)(self) + 32L);
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tux(std.wl* self, std.wl* _Right) {
        return !(*(long*)(self) == *(long*)(_Right)) ? true : false;
    }


    // Helper: forwarding call
    internal static std.wl* tuy(std.wl* self) {
        tuv((std.ph*)self);
        return self;
    }


    // Helper: pointer + offset
    internal static std.wk* tuz(std.wl* self) {
        return (std.wk*)(*(long*)(self) + 32L);
    }


    // Helper: delegating call
    internal static std.wl* tva(std.wm* self, std.wl* result, std.rf* _Keyval) {
        *(long*)(result) = (long)ugd(self, _Keyval);
        return result;
    }


    // Helper: store value
    internal static std.wl* tvh(std.wm* self, std.wl* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tvm(std.nq* self, std.nq* _Right) {
        return !(*(long*)(self) == *(long*)(_Right)) ? true : false;
    }


    // Helper: pointer arithmetic +8
    internal static std.nq* tvn(std.nq* self) {
        *(long*)(self) = *(long*)(self) + 8L;
        return self;
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.JsonValue* tvo(std.nq* self) {
        return (Autodesk.ADPDesktopSDK.JsonValue*)(*(long*)(self));
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.JsonValue* tvp(std.nq* self) {
        return (Autodesk.ADPDesktopSDK.JsonValue*)(*(long*)(self));
    }


    // Helper: index*8 + base
    internal static Autodesk.ADPDesktopSDK.JsonValue* tvs(std.uz* self, ulong _Pos) {
        // Element address is base plus _Pos times 8; index 3 on base 0x4000 gives 0x4018. No
        // bounds check is made, so _Pos must be below the element count.
        return (Autodesk.ADPDesktopSDK.JsonValue*)((long)(_Pos * 8UL) + *(long*)(self));
    }


    // Helper: index*8 + base
    internal static Autodesk.ADPDesktopSDK.JsonValue* afwz(std.uz* self, ulong _Pos) {
        // Same unchecked 8-byte indexing as tvs.
        return (Autodesk.ADPDesktopSDK.JsonValue*)((long)(_Pos * 8UL) + *(long*)(self));
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.JsonValue* tvw(std.uz* self) {
        return (Autodesk.ADPDesktopSDK.JsonValue*)(*(long*)(self));
    }


    // Helper: store value
    internal static std.nq* tvy(std.uz* self, std.nq* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: store value
    internal static std.wn* tvy(std.uz* self, std.wn* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: delegating call
    internal static std.wn* twb(std.uz* self, std.wn* result, std.nq _Where, Autodesk.ADPDesktopSDK.JsonValue* _Val) {
        ugn(self, result, _Where, _Val);
        return result;
    }


    // Helper: forwarding call
    internal static void twd(std.uz* self) {
        umt(self);
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.Path* twg(std.tb* self) {
        return (Autodesk.ADPDesktopSDK.Path*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static void twi(std.tb* self) {
        umw(self);
    }


    // Helper: non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool twk(Autodesk.ADPDesktopSDK.STLUtils.ta* self) {
        return *(long*)(self) != 0L ? true : false;
    }


    // Helper: forwarding call
    internal static void twm(Autodesk.ADPDesktopSDK.STLUtils.ta* self) {
        umx(self);
    }


    // Helper: zero pointer
    internal static Autodesk.ADPDesktopSDK.STLUtils.ta.FuntionPtr* two(Autodesk.ADPDesktopSDK.STLUtils.ta.FuntionPtr* self) {
        *(long*)(self) = 0L;
        return self;
    }


    // Helper: pointer + offset
    internal static sbyte* twp(std.sw* self, ulong _Pos) {
        // One-byte elements, so the offset is _Pos itself; _Pos must stay inside the buffer.
        return (sbyte*)(*(long*)(self) + (long)(_Pos));
    }


    // Helper: cast pointer
    internal static sbyte* tws(std.sw* self) {
        return (sbyte*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static void twu(std.sw* self, sbyte* _Val) {
        uhe(self, _Val);
    }


    // Helper: forwarding call
    internal static void twv(std.sw* self) {
        umz(self);
    }


    // Helper: pointer + index*scale
    internal static char* twx(std.vh* self, ulong _Pos) {
        // Two-byte characters: index 5 on base 0x100 gives 0x10A. No bounds check.
        return (char*)((long)(_Pos * 2UL) + *(long*)(self));
    }


    // Helper: cast pointer
    internal static char* twz(std.vh* self) {
        return (char*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static void txa(std.vh* self) {
        una(self);
    }


    // Helper: pointer + index*scale
    internal static std.rf* txl(std.st* self, ulong _Pos) {
        // Elements here are 32 bytes wide; index 2 on base 0x800 lands at 0x840. No bounds check.
        return (std.rf*)((long)(_Pos * 32UL) + *(long*)(self));
    }


    // Helper: cast pointer
    internal static std.rf* txo(std.st* self) {
        return (std.rf*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static void txp(std.st* self, std.rf* _Val) {
        uhp(self, _Val);
    }


    // Helper: forwarding call
    internal static void txq(std.st* self) {
        uni(self);
    }


    // Helper: forwarding call
    internal static void txs(std.wo* self) {
        unj(self);
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.su* txt(nlohmann.json_abi_v3_12_0.detail.ve* self) {
        return txw(self);
    }


    // Helper: forwarding call
    internal static void tyb(std.wq* self) {
        uoa(self);
    }


    // Helper: non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tyc(std.sc* self) {
        return *(long*)(self) == 0L ? false : true;
    }


    // Helper: cast pointer
    internal static char* tyd(std.sc* self) {
        return (char*)(*(long*)(self));
    }


    // Helper: release stored pointer
    internal static void tye(std.sc* self) {
        // Only a non-zero stored pointer is passed to abme, so an empty holder is released without
        // a native call; the slot itself is left unchanged, so calling this twice on a filled
        // holder passes the same pointer twice.
        void* ptr = (void*)(*(long*)(self));
        if (ptr != null) {
            abme(ptr);
        }
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.detail.ve* tyl(nlohmann.json_abi_v3_12_0.su* self, nlohmann.json_abi_v3_12_0.detail.ve* result) {
        // Builds the iterator over self first, then moves it with vln; tyl and tym differ only in
        // that second call.
        vlp(result, self);
        vln(result);
        return result;
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.detail.ve* tym(nlohmann.json_abi_v3_12_0.su* self, nlohmann.json_abi_v3_12_0.detail.ve* result) {
        // Same setup as tyl, followed by vlo instead of vln.
        vlp(result, self);
        vlo(result);
        return result;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tyn(nlohmann.json_abi_v3_12_0.su* self) {
        // Tests whether the first byte, the value_t tag, is zero.
        return *(byte*)(self) == 0 ? true : false;
    }


    // Helper: cast pointer
    internal static nlohmann.json_abi_v3_12_0.detail.value_t tyo(nlohmann.json_abi_v3_12_0.su* self) {
        // The first byte of the json value is read as its type tag.
        return (nlohmann.json_abi_v3_12_0.detail.value_t)(*(byte*)(self));
    }


    // Helper: pointer + offset
    internal static byte* tyv(std.sr* self, ulong _Pos) {
        // Byte buffer indexed without a bounds check; the caller must keep _Pos in range.
        return (byte*)(*(long*)(self) + (long)(_Pos));
    }


    // Helper: cast pointer
    internal static byte* tyx(std.sr* self) {
        return (byte*)(*(long*)(self));
    }


    // Helper: forwarding call
    internal static void tza(std.sr* self) {
        uor(self);
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.ADPString* tzf(std.tz* self) {
        return (Autodesk.ADPDesktopSDK.ADPString*)(*(long*)(self));
    }


    // Helper: store value
    internal static std.mm* tzh(std.tz* self, std.mm* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: forwarding call
    internal static void tzi(std.tz* self) {
        uov(self);
    }


    // Helper: pointer + offset
    internal static Autodesk.ADPDesktopSDK.ADPString* tzl(std.xs* self) {
        return (Autodesk.ADPDesktopSDK.ADPString*)(*(long*)(self) + 32L);
    }


    // Helper: forwarding call
    internal static std.rr* tzp(std.rr* self, std.rr* _Right) {
        upd((std.va*)self, (std.va*)_Right);
        return self;
    }


    // Helper: cast pointer
    internal static WaypointAttribute* tzr(std.tw* self) {
        return (WaypointAttribute*)(*(long*)(self));
    }


    // Helper: zero pointer
    internal static std.ms* tzs(std.ms* self) {
        *(long*)(self) = 0L;
        return self;
    }


    // Helper: zero pointer
    internal static std.od* tzt(std.od* self) {
        *(long*)(self) = 0L;
        return self;
    }


    // Helper: delegating call
    internal static std.rp* uai(std.rp* self, char* _Ptr, ulong _Count) {
        return uix(self, _Ptr, _Count);
    }


    // Helper: delegating call
    internal static std.rp* uaj(std.rp* self, char* _Ptr) {
        return uqb(self, _Ptr);
    }


    // Helper: delegating call
    internal static std.rp* uak(std.rp* self, char* _Ptr) {
        return uaj(self, _Ptr);
    }


    // Helper: assign unless same object
    internal static std.rp* afxf(std.rp* self, std.rp* _Right) {
        // Self-assignment returns early because zhu runs before zhl; clearing the target first
        // would otherwise also clear the source before it is copied.
        if (self == _Right) {
            return self;
        }
        // The target is cleared before zhl copies from _Right, so the old contents are dropped
        // before the new ones arrive.
        zhu(self);
        zhl(self, _Right);
        return self;
    }


    // Helper: delegating call
    internal static std.rf* ubb(std.rf* self, sbyte _Ch) {
        uqi(self, _Ch);
        return self;
    }


    // Helper: assign unless same object
    internal static std.rf* ubc(std.rf* self, std.rf* _Right) {
        // Same guard as afxf: zkv would empty the source before zkk copies from it if both
        // pointers named one object.
        if (self == _Right) {
            return self;
        }
        zkv(self);
        zkk(self, _Right);
        return self;
    }


    // Helper: constant -1
    internal static int ubf() {
        // Always returns -1.
        return -1;
    }


    // Helper: store pointer
    internal static std.yr* ubi(std.yr* self, std.ys* node, std.yt* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.of* ubl(std.of* self, std.yv* node, std.yw* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.wc* ubm(std.wc* self, std.yx* node, std.yy* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.vt* ubn(std.vt* self, std.yz* node, std.za* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.vr* ubo(std.vr* self, std.yz* node, std.za* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.we* ubp(std.we* self, std.zb* node, std.zc* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.wl* ubq(std.wl* self, std.zd* node, std.ze* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.wn* ubr(std.wn* self, Autodesk.ADPDesktopSDK.JsonValue* node, std._Container_base0* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: forwarding call
    internal static void ubt(nlohmann.json_abi_v3_12_0.detail.zg* self) {
        vmh((std.adv*)self);
    }


    // Helper: store pointer
    internal static std.mm* ubv(std.mm* self, Autodesk.ADPDesktopSDK.ADPString* node, std._Container_base0* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.mq* ubw(std.mq* self, char* node, std._Container_base0* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.mp* ubx(std.mp* self, sbyte* node, std._Container_base0* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: store pointer
    internal static std.vu* ubz(std.vu* self, std.yz* node, std.za* owner) {
        *(long*)(self) = (long)node;
        return self;
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.detail.oc* uca(nlohmann.json_abi_v3_12_0.detail.oc* self, std.rf* container) {
        vmi(self, container);
        return self;
    }


    // Helper: pointer copy
    internal static std.rf* ucc(std.rf* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static sbyte* ucd(sbyte* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static std.rf* uce(std.rf* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static bool* ucg(bool* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static long* uci(long* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static double* uck(double* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static std._Generic_error_category* ucq(std._Generic_error_category* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std._System_error_category* ucr(std._System_error_category* _Val) {
        return _Val;
    }


    // Helper: store pointer
    internal static std.zr* uct(std.zr* self, std._Facet_base* _Ptr) {
        *(long*)(self) = (long)_Ptr;
        return self;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.ADPStringImpl** ucu(Autodesk.ADPDesktopSDK.ADPStringImpl** _Arg) {
        return _Arg;
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.ADPString* ucw(std.mm* _It) {
        return (Autodesk.ADPDesktopSDK.ADPString*)(*(long*)(_It));
    }


    // Helper: pointer copy
    internal static k.lb* ucy(k.lb* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static k.km* ucz(k.km* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static k.mb* udc(k.mb* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static void ude(char** _It, char** _UIt) {
        *(long*)(_It) = *(long*)(_UIt);
    }


    // Helper: find character in range
    internal static char* udf(char* _First, char* _Last, char* _Val) {
        // The range test on a 16-bit value can never be true, so the search always goes to the
        // native find; when no match exists the returned pointer is expected to equal _Last, the
        // same result the short path gives.
        return ((*(ushort*)(_Val) > 65535) ? 0 : 1) == 0 ? _Last : (char*)__std_find_trivial_2(_First, _Last, *(ushort*)(_Val));
    }


    // Helper: cast pointer
    internal static char* udg(char** _Val) {
        return (char*)(*(long*)(_Val));
    }


    // Helper: pointer copy
    internal static void udh(char** _It, char** _UIt) {
        *(long*)(_It) = *(long*)(_UIt);
    }


    // Helper: no-op
    internal static void udi(std.mp* _First, std.mp* _Last) {
    }


    // Helper: no-op
    internal static void udj(std.mq* _First, std.mq* _Last) {
    }


    // Helper: no-op
    internal static void udk(std.ms* _First, std.ms* _Last) {
    }


    // Helper: pointer copy
    internal static void udl(std.mq* _It, char** _UIt) {
        *(long*)(_It) = *(long*)(_UIt);
    }


    // Helper: pointer copy
    internal static char** udm(char** _Arg) {
        return _Arg;
    }


    // Helper: return struct
    internal static std.zs* udp(std.zs* self, std._Zero_then_variadic_args_t tag, char** source) {
        *(long*)(self) = *(long*)(source);
        return self;
    }


    // Helper: pointer copy
    internal static std.zt* udq(std.zt* _Arg) {
        return _Arg;
    }


    // Helper: return struct
    internal static std.zs* udr(std.zs* self, std._One_then_variadic_args_t tag, std.zt* _Val1, char** source) {
        *(long*)(self) = *(long*)(source);
        return self;
    }


    // Helper: no-op
    internal static void uds(char** _First1, char** _Last1, char** _First2) {
    }


    // Helper: pointer copy
    internal static void udt(char** _It, char** _UIt) {
        *(long*)(_It) = *(long*)(_UIt);
    }


    // Helper: cast pointer
    internal static char* udw(char** _It) {
        return (char*)(*(long*)(_It));
    }


    // Helper: pointer copy
    internal static sbyte** uea(sbyte** _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static std.si* ueb(std.si* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static std.rf* ued(std.rf* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.JsonValue* ueg(Autodesk.ADPDesktopSDK.JsonValue* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.ADPString* uei(Autodesk.ADPDesktopSDK.ADPString* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static nlohmann.json_abi_v3_12_0.su* uen(nlohmann.json_abi_v3_12_0.su* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static void uez(std.mp* _It, sbyte** _UIt) {
        *(long*)(_It) = *(long*)(_UIt);
    }


    // Helper: pointer copy
    internal static std.th* ufa(std.th* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std.tj* ufc(std.tj* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std.tl* ufe(std.tl* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std.tp* ufg(std.tp* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static void** ufj(void** _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static std.vp* ufp(std.vp* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.JsonValue* ugi(Autodesk.ADPDesktopSDK.JsonValue* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.aav* ugj(std.aav* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std.aav* ugk(std.aav* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.Path* ugt(Autodesk.ADPDesktopSDK.Path* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.Path* ugu(Autodesk.ADPDesktopSDK.Path* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static sbyte* uhb(sbyte* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static sbyte* uhd(sbyte* _Arg) {
        return _Arg;
    }


    // Helper: pointer swap
    internal static sbyte* uhf(sbyte** _Val, void** _New_val) {
        // Returns the previous pointer so the caller can release or reuse it; the slot is
        // overwritten before the old value is handed back, so the caller becomes the only holder
        // of the old pointer.
        long old = *(long*)(_Val);
        *(long*)(_Val) = *(long*)(_New_val);
        return (sbyte*)old;
    }


    // Helper: pointer copy
    internal static char* uhk(char* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.rf* uho(std.rf* _Ptr) {
        return _Ptr;
    }


    // Helper: store from pointer
    internal static std.abd* uhu(std.abd* self, std.qr* _It, int _Off) {
        *(long*)(self) = *(long*)(_It);
        return self;
    }


    // Helper: pointer arithmetic *16
    internal static void uhv(std.px* _Where, int _Off) {
        *(long*)(_Where) = *(long*)(_Where) + _Off * 16L;
    }


    // Helper: release pointer
    internal static void uhx(std.zt* self, char* _Ptr) {
        abme(_Ptr);
    }


    // Helper: pointer copy
    internal static char** uhy(char** _Arg) {
        return _Arg;
    }


    // Helper: swap
    internal static void uic(nlohmann.json_abi_v3_12_0.detail.value_t* _Left, nlohmann.json_abi_v3_12_0.detail.value_t* _Right) {
        // The tag is held in a local before the left byte is overwritten; both sides are one byte
        // wide, so copying the raw bytes swaps the two value_t tags exactly.
        nlohmann.json_abi_v3_12_0.detail.value_t temp = (nlohmann.json_abi_v3_12_0.detail.value_t)(*(byte*)(_Left));
        *(byte*)(_Left) = *(byte*)(_Right);
        *_Right = temp;
    }


    // Helper: pointer copy
    internal static nlohmann.json_abi_v3_12_0.detail.json_default_base* uie(nlohmann.json_abi_v3_12_0.detail.json_default_base* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static nlohmann.json_abi_v3_12_0.su.data* uif(nlohmann.json_abi_v3_12_0.su.data* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static byte* uig(byte* _Ptr) {
        return _Ptr;
    }


    // Helper: no-op
    internal static void uih(byte* _First, byte* _Last, std.abn* _Al) {
    }


    // Helper: pointer copy
    internal static Autodesk.ADPDesktopSDK.ADPString* uil(Autodesk.ADPDesktopSDK.ADPString* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.abq* uim(std.abq* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static std.rr* uio(std.rr* _Arg) {
        return _Arg;
    }


    // Helper: pointer copy
    internal static WaypointAttribute* uiq(WaypointAttribute* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.rp* uis(std.rp* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static char* uiu(char* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.aby* uiv(std.aby* _Val) {
        return _Val;
    }


    // Helper: pointer copy
    internal static char* uiw(char* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.rp* uiz(std.rp* _Val) {
        return _Val;
    }


    // Helper: no-op
    internal static void uja(std.uu* _Left, std.uu* _Right) {
    }


    // Helper: no-op
    internal static void ujb(std.uu* _Left, std.uu* _Right) {
    }


    // Helper: pointer copy
    internal static sbyte* ujj(sbyte* _Ptr) {
        return _Ptr;
    }


    // Helper: pointer copy
    internal static std.rf* ujo(std.rf* _Val) {
        return _Val;
    }


    // Helper: no-op
    internal static void ujp(std.ur* _Left, std.ur* _Right) {
    }


    // Helper: pointer copy
    internal static std.wk* ujr(std.wk* _Val) {
        return _Val;
    }


    // Helper: store pointer
    internal static std.acd* ujw(std.acd* self, Autodesk.ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper* _Ptr_) {
        *(long*)(self) = (long)_Ptr_;
        return self;
    }


    // Helper: take and zero pointer
    internal static std._Facet_base* ujy(std.zr* self) {
        // Hands ownership of the stored facet pointer to the caller and leaves zero behind, so a
        // later release of this holder does nothing to the returned object.
        long old = *(long*)(self);
        *(long*)(self) = 0L;
        return (std._Facet_base*)old;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool uka(std.acf* self, std.acf* _Right) {
        return !(*(long*)(self) == *(long*)(_Right)) ? true : false;
    }


    // Helper: pointer + offset
    internal static std.acg* ukb(std.acf* self) {
        return (std.acg*)(*(long*)(self) + 32L);
    }


    // Helper: pointer copy
    internal static std.aad* ukc(std.vq* self) {
        // Reinterprets the container address as its base part, so that part must start at offset
        // zero.
        return (std.aad*)self;
    }


    // Helper: pointer copy
    internal static std.aae* ukd(std.vq* self) {
        return (std.aae*)self;
    }


    // Helper: delegating call
    internal static std.acf* uke(std.vq* self, std.acf* result, std.rf* _Keyval) {
        *(long*)(result) = (long)uzx(self, _Keyval);
        return result;
    }


    // Helper: store value
    internal static std.acf* ukg(std.vq* self, std.acf* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ukk(Autodesk.ADPDesktopSDK.STLUtils.tu* self) {
        return *(long*)(self) != 0L ? true : false;
    }


    // Helper: store value
    internal static std.pg* ukn(std.pg* self, std.yz* _Pnode, std.za* _Plist) {
        *(long*)(self) = (long)_Pnode;
        return self;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool uko(std.vu* self, std.vu* _Right) {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }


    // Helper: pointer + offset
    internal static std.vs* ukp(std.vu* self) {
        // Node value at offset 32, matching the other node iterators.
        return (std.vs*)(*(long*)(self) + 32L);
    }


    // Helper: pointer copy
    internal static std.za* ukr(std.vv* self) {
        return (std.za*)self;
    }


    // Helper: pointer copy
    internal static std.za* afxl(std.vv* self) {
        return (std.za*)self;
    }


    // Helper: pointer copy
    internal static std.aaf* uks(std.vv* self) {
        return (std.aaf*)self;
    }


    // Helper: cast pointer
    internal static Autodesk.ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper* ukw(std.vw* self) {
        return (Autodesk.ADPDesktopSDK.LibraryMessageSenderADPSDKWrapper*)(*(long*)(self));
    }


    // Helper: pointer copy
    internal static std.aai* uky(std.vx* self) {
        return (std.aai*)self;
    }


    // Helper: pointer copy
    internal static std.aak* ula(std.vy* self) {
        return (std.aak*)self;
    }


    // Helper: pointer copy
    internal static std.aam* ulc(std.vz* self) {
        return (std.aam*)self;
    }


    // Helper: pointer copy
    internal static std.aao* ule(std.wa* self) {
        return (std.aao*)self;
    }


    // Helper: store value
    internal static std.wb* ulg(std.wb* self, std.yx* _Pnode, std.yy* _Plist) {
        *(long*)(self) = (long)_Pnode;
        return self;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ulh(std.wc* self, std.wc* _Right) {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }


    // Helper: pointer copy
    internal static std.yy* ulj(std.vj* self) {
        return (std.yy*)self;
    }


    // Helper: pointer copy
    internal static std.yy* afxr(std.vj* self) {
        return (std.yy*)self;
    }


    // Helper: pointer copy
    internal static std.aap* ulk(std.vj* self) {
        return (std.aap*)self;
    }


    // Helper: pointer + offset
    internal static std.wf* uln(std.wg* self) {
        return (std.wf*)(*(long*)(self) + 32L);
    }


    // Helper: store value
    internal static std.wg* ulo(std.wg* self, std.zb* _Pnode, std.zc* _Plist) {
        *(long*)(self) = (long)_Pnode;
        return self;
    }


    // Helper: pointer copy
    internal static std.zc* ulp(std.wh* self) {
        return (std.zc*)self;
    }


    // Helper: pointer copy
    internal static std.zc* afxt(std.wh* self) {
        return (std.zc*)self;
    }


    // Helper: pointer copy
    internal static std.aaq* ulq(std.wh* self) {
        return (std.aaq*)self;
    }


    // Helper: returns self
    internal static std.aaz* ult(std.aaz* self, std.aaz* _Al) {
        // The allocator argument is ignored and self returned unchanged.
        return self;
    }


    // Helper: store value
    internal static std.wj* ulv(std.wj* self, std.yv* _Pnode, std.yw* _Plist) {
        *(long*)(self) = (long)_Pnode;
        return self;
    }


    // Helper: forwarding call
    internal static std.of* ulw(std.of* self) {
        vid((std.wj*)self);
        return self;
    }


    // Helper: pointer + offset
    internal static Autodesk.ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry* ulx(std.of* self) {
        return (Autodesk.ADPDesktopSDK.ADPLibraryManager.ADPLibraryEntry*)(*(long*)(self) + 32L);
    }


    // Helper: pointer copy
    internal static std.yw* ulz(std.vf* self) {
        return (std.yw*)self;
    }


    // Helper: pointer copy
    internal static std.yw* afxv(std.vf* self) {
        return (std.yw*)self;
    }


    // Helper: pointer copy
    internal static std.aas* uma(std.vf* self) {
        return (std.aas*)self;
    }


    // Helper: store value
    internal static std.of* umb(std.vf* self, std.of* result) {
        *(long*)(result) = *(long*)(self);
        return result;
    }


    // Helper: store value
    internal static std.ph* umd(std.ph* self, std.zd* _Pnode, std.ze* _Plist) {
        *(long*)(self) = (long)_Pnode;
        return self;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ume(std.wl* self, std.wl* _Right) {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }


    // Helper: pointer + offset
    internal static std.wk* umf(std.wl* self) {
        return (std.wk*)(*(long*)(self) + 32L);
    }


    // Helper: no-op
    internal static void umg(std.ze* self, std.zd* _Ptr) {
    }


    // Helper: returns self
    internal static std.aat* umi(std.aat* self, std.aat* _Al) {
        return self;
    }


    // Helper: pointer copy
    internal static std.ze* umj(std.wm* self) {
        return (std.ze*)self;
    }


    // Helper: pointer copy
    internal static std.ze* afxx(std.wm* self) {
        return (std.ze*)self;
    }


    // Helper: pointer copy
    internal static std.aat* umk(std.wm* self) {
        return (std.aat*)self;
    }


    // Helper: pointer copy
    internal static std.aat* afxy(std.wm* self) {
        return (std.aat*)self;
    }


    // Helper: comparison
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool umn(std.nq* self, std.nq* _Right) {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }


    // Helper: store pointer
    internal static std.nq* umo(std.nq* self, Autodesk.ADPDesktopSDK.JsonValue* _Parg, std._Container_base0* _Pvector) {
        *(long*)(self) = (long)_Parg;
        return self;
    }


    // Helper: pointer arithmetic *8
    internal static std.wn* ump(std.wn* self, long _Off) {
        *(long*)(self) = *(long*)(self) + _Off * 8L;
        return self;
    }


    // Helper: returns self
    internal static std.aaw* umq(std.aaw* self, std.aaw* _Al) {
        return self;
    }


    // Helper: pointer copy
    internal static std.aaw* umr(std.uz* self) {
        return (std.aaw*)self;
    }


    // Helper: pointer copy
    internal static std.aaw* afxz(std.uz* self) {
        return (std.aaw*)self;
    }


    // Helper: no-op
    internal static void ums(std.uz* self, Autodesk.ADPDesktopSDK.JsonValue* first, Autodesk.ADPDesktopSDK.JsonValue* last) {
    }


    // Helper: pointer copy
    internal static std.aaz* umv(std.tb* self) {
        return (std.aaz*)self;
    }


    // Helper: pointer copy
    internal static std.aaz* afya(std.tb* self) {
        return (std.aaz*)self;
    }


    // Helper: pointer copy
    internal static std.ur* umy(std.sw* self) {
        return (std.ur*)self;
    }


    // Helper: pointer copy
    internal static std.abc* unh(std.st* self) {
        return (std.abc*)self;
    }


    // Helper: cast pointer
    internal static nlohmann.json_abi_v3_12_0.su* unn(std.px* self) {
        return (nlohmann.json_abi_v3_12_0.su*)(*(long*)(self));
    }


    // Helper: pointer + offset
    internal static std.acq* unp(std.qr* self) {
        return (std.acq*)(*(long*)(self) + 32L);
    }


    // Helper: delegating call
    internal static void uns(std.acr* self, nlohmann.json_abi_v3_12_0.su* _Val) {
        vbu(self, _Val);
    }


    // Helper: forwarding call
    internal static void unx(std.zh* self) {
        vmh((std.adv*)self);
    }


    // Helper: pointer copy
    internal static std.abf* unz(std.wq* self) {
        return (std.abf*)self;
    }


    // Helper: pointer copy
    internal static std.zt* uob(std.zs* self) {
        return (std.zt*)self;
    }


    // Helper: move
    internal static char* uoc(std.sc* self) {
        // Same take-and-clear pattern for a character buffer: after this call the holder reads as
        // empty (tyc returns false) and the caller owns the buffer.
        long old = *(long*)(self);
        *(long*)(self) = 0L;
        return (char*)old;
    }


    // Helper: pointer copy
    internal static std.zt* uod(std.sc* self) {
        return (std.zt*)self;
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.detail.ve* uoi(nlohmann.json_abi_v3_12_0.su* self, nlohmann.json_abi_v3_12_0.detail.ve* result) {
        // Same build-then-move order as tyl.
        vlp(result, self);
        vln(result);
        return result;
    }


    // Helper: delegating call
    internal static nlohmann.json_abi_v3_12_0.detail.ve* uoj(nlohmann.json_abi_v3_12_0.su* self, nlohmann.json_abi_v3_12_0.detail.ve* result) {
        // Same build-then-move order as tym.
        vlp(result, self);
        vlo(result);
        return result;
    }


    #endregion
    #endregion
}
