using System;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.ADPDesktopSDK;

// The std containers the module was linked with. A vector is three pointers (first, last, end of
// storage); a string is 32 bytes (16-byte buffer or heap pointer, size at 16, capacity at 24,
// the buffer holding up to 15 narrow or 7 wide units, always zero-terminated); a tree holds its
// head node and then its size. Tree nodes keep left, parent and right at 0, 8 and 16, the colour
// and is-nil bytes at 24 and 25, and the value at 32; the head node is nil and keeps the leftmost
// node, the root and the rightmost node.
internal unsafe partial class Module7
{
  [DllImport("msvcrt.dll", EntryPoint = "aligned_alloc", CallingConvention = CallingConvention.Cdecl)]
  [SuppressUnmanagedCodeSecurity]
  static extern void* CxxAlignedAlloc(ulong alignment, ulong size);

  internal static void zjg() => throw new ArgumentOutOfRangeException(null, "bad array new length");

  // Large blocks are 32-byte aligned, from the same C heap, so delete frees them like any other.
  internal static void* zjh(ulong _Bytes) => CxxAlignedAlloc(32UL, (_Bytes + 31UL) & ~31UL);

  static void CxxVectorTooLong() => throw new ArgumentOutOfRangeException(null, "vector too long");

  internal static void whj() => CxxVectorTooLong();
  internal static void whp() => CxxVectorTooLong();
  internal static void whv() => CxxVectorTooLong();
  internal static void wid() => CxxVectorTooLong();
  internal static void wlp() => CxxVectorTooLong();
  internal static void ycx() => CxxVectorTooLong();
  internal static void ydf() => CxxVectorTooLong();
  internal static void ydn() => CxxVectorTooLong();
  internal static void ydv() => CxxVectorTooLong();
  internal static void yua() => CxxVectorTooLong();

  // Vectors

  // Moves the elements (bitwise) into new storage for exactly capacity elements of size bytes.
  static void CxxVecReallocate(void* v, ulong capacity, ulong size)
  {
    byte** p = (byte**) v;
    ulong used = (ulong) (p[1] - p[0]);
    byte* grown = (byte*) zjj(capacity * size);
    if (used != 0UL)
      memmove(grown, p[0], used);
    if (p[0] != null)
      delete(p[0]);
    p[0] = grown;
    p[1] = grown + used;
    p[2] = grown + capacity * size;
  }

  // Destroys each element with destroy, when given, frees the storage and leaves the vector empty.
  static void CxxVecTidy(void* v, ulong size, delegate*<void*, void> destroy)
  {
    byte** p = (byte**) v;
    if (destroy != null)
      for (byte* e = p[0]; e < p[1]; e += size)
        destroy(e);
    if (p[0] != null)
      delete(p[0]);
    p[0] = p[1] = p[2] = null;
  }

  // Opens a slot of size bytes at where, growing the storage by half when full; returns the slot.
  static byte* CxxVecOpen(void* v, byte* where, ulong size)
  {
    byte** p = (byte**) v;
    if (p[1] == p[2])
    {
      long offset = where - p[0];
      ulong capacity = (ulong) (p[2] - p[0]) / size;
      CxxVecReallocate(v, Math.Max(capacity + 1UL, capacity + capacity / 2UL), size);
      where = p[0] + offset;
    }
    memmove(where + size, where, (ulong) (p[1] - where));
    p[1] += size;
    return where;
  }

  // Inserts a bitwise copy of size bytes at value before where; value is read before the storage
  // can move.
  static byte* CxxVecInsert(void* v, byte* where, void* value, ulong size)
  {
    byte* copy = stackalloc byte[(int) size];
    memmove(copy, value, size);
    byte* slot = CxxVecOpen(v, where, size);
    memmove(slot, copy, size);
    return slot;
  }

  static byte* CxxVecPush(void* v, void* value, ulong size) => CxxVecInsert(v, ((byte**) v)[1], value, size);

  static void CxxDestroyJsonValue(void* p) => szu((JsonValue*) p);
  static void CxxDestroyAdpString(void* p) => vxb(null, (ADPString*) p);
  static void CxxDestroyString(void* p) => CxxStrTidy(p, 1UL);
  static void CxxDestroyWString(void* p) => CxxStrTidy(p, 2UL);

  internal static void umt(std.uz* a) => CxxVecTidy(a, 8UL, &CxxDestroyJsonValue);
  internal static void umt(ulong a) => umt((std.uz*) a);
  internal static void umw(std.tb* a) => CxxVecTidy(a, 32UL, &CxxDestroyWString);
  internal static void umz(std.sw* a) => CxxVecTidy(a, 1UL, null);
  internal static void umz(ulong a) => umz((std.sw*) a);
  internal static void una(std.vh* a) => CxxVecTidy(a, 2UL, null);
  internal static void una(ulong a) => una((std.vh*) a);
  internal static void uni(std.st* a) => CxxVecTidy(a, 32UL, &CxxDestroyString);
  internal static void uoa(std.wq* a) => CxxVecTidy(a, 4UL, null);
  internal static void uoa(ulong a) => uoa((std.wq*) a);
  internal static void uor(std.sr* a) => CxxVecTidy(a, 1UL, null);
  internal static void uor(ulong a) => uor((std.sr*) a);
  internal static void uov(std.tz* a) => CxxVecTidy(a, 8UL, &CxxDestroyAdpString);
  internal static void vmh(std.adv* a) => CxxVecTidy(a, 8UL, null);
  internal static void aahb(std.tw* a) => CxxVecTidy(a, 576UL, null);
  internal static void aalx(std.boy* a) => CxxVecTidy(a, 16UL, null);
  internal static void abbg(std.bqy* a) => CxxVecTidy(a, 80UL, null);
  // The regex state vectors hold plain 16-byte entries.
  internal static void wee(ulong a) => CxxVecTidy((void*) a, 16UL, null);
  internal static void wek(ulong a) => CxxVecTidy((void*) a, 16UL, null);
  internal static void weq(ulong a) => CxxVecTidy((void*) a, 16UL, null);
  internal static void wew(ulong a) => CxxVecTidy((void*) a, 16UL, null);
  internal static void wdw(std.agr* a) => CxxVecTidy(a, 1UL, null);
  internal static void wdy(std.ags* a) => CxxVecTidy(a, 1UL, null);
  internal static void wea(std.agt* a) => CxxVecTidy(a, 1UL, null);
  internal static void wfa(std.ahc* a) => CxxVecTidy(a, 1UL, null);
  internal static void wfc(std.ahe* a) => CxxVecTidy(a, 1UL, null);
  internal static void wfe(std.ahg* a) => CxxVecTidy(a, 1UL, null);

  internal static void whl(std.uz* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 8UL);
  internal static void whr(std.tb* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 32UL);
  internal static void whx(std.sw* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 1UL);
  internal static void wie(std.vh* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 2UL);
  internal static void zay(std.sr* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 1UL);
  internal static void yub(std.wq* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 4UL);
  internal static void yly(std.agv* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 16UL);
  internal static void ymc(std.agx* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 16UL);
  internal static void ymg(std.agz* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 16UL);
  internal static void ymk(std.ahb* a, ulong _Newcapacity) => CxxVecReallocate(a, _Newcapacity, 16UL);

  // Copy assignment of a vector of 4-byte units.
  internal static void xfo(std.alj* a, std.alj* _Right)
  {
    if (a == _Right)
      return;
    byte** p = (byte**) a;
    byte** r = (byte**) _Right;
    ulong used = (ulong) (r[1] - r[0]);
    if (used > (ulong) (p[2] - p[0]))
    {
      p[1] = p[0];
      CxxVecReallocate(a, used / 4UL, 4UL);
    }
    memmove(p[0], r[0], used);
    p[1] = p[0] + used;
  }

  internal static void agbb(std.alj* a, std.alj* _Right) => xfo(a, _Right);

  internal static void uhe(std.sw* a, sbyte* _Val) => CxxVecPush(a, _Val, 1UL);

  internal static void uhp(std.st* a, std.rf* _Val)
  {
    byte* copy = stackalloc byte[32];
    afxi((std.rf*) copy, _Val);
    CxxVecPush(a, copy, 32UL);
  }

  internal static std.bos* aalh(std.boy* a, std.box* _Pnext) => (std.bos*) CxxVecPush(a, _Pnext, 16UL);

  // Inserts a copy of _Val before where; the source is read before the storage can move.
  static JsonValue* CxxJsonInsert(std.uz* a, byte* where, JsonValue* _Val)
  {
    long source = *(long*) _Val;
    JsonValue* slot = (JsonValue*) CxxVecOpen(a, where, 8UL);
    vqc(null, slot, (JsonValue*) &source);
    return slot;
  }

  internal static std.wn* ugn(std.uz* a, std.wn* result, std.nq _Where, JsonValue* _Val)
  {
    *(long*) result = (long) CxxJsonInsert(a, *(byte**) &_Where, _Val);
    return result;
  }

  internal static JsonValue* ueh(std.uz* a, JsonValue* _Val) => CxxJsonInsert(a, ((byte**) a)[1], _Val);

  internal static std.bqo* abas(std.bqy* vector, std.bqo* result, std.bqp _Where, CSavXml.XmlItem* _Val)
  {
    *(long*) result = (long) CxxVecInsert(vector, *(byte**) &_Where, _Val, 80UL);
    return result;
  }

  // Strings (cs is the unit size: 1 narrow, 2 wide)

  static ulong CxxStrSmall(ulong cs) => 16UL / cs - 1UL;

  static byte* CxxStrData(void* s, ulong cs) =>
    *(ulong*) ((byte*) s + 24) > CxxStrSmall(cs) ? *(byte**) s : (byte*) s;

  static ulong CxxStrLen(void* text, ulong cs)
  {
    ulong n = 0UL;
    while (cs == 1UL ? ((byte*) text)[n] != 0 : ((char*) text)[n] != '\0')
      n++;
    return n;
  }

  // Frees the heap buffer and leaves the string empty in its own buffer.
  static void CxxStrTidy(void* s, ulong cs)
  {
    if (*(ulong*) ((byte*) s + 24) > CxxStrSmall(cs))
      delete(*(void**) s);
    *(ulong*) s = 0UL;
    *(ulong*) ((byte*) s + 16) = 0UL;
    *(ulong*) ((byte*) s + 24) = CxxStrSmall(cs);
  }

  // Appends count units; the capacity grows by half at least, and text may lie in s itself.
  static void CxxStrAppend(void* s, void* text, ulong count, ulong cs)
  {
    ulong size = *(ulong*) ((byte*) s + 16);
    ulong capacity = *(ulong*) ((byte*) s + 24);
    byte* data = CxxStrData(s, cs);
    if (size + count > capacity)
    {
      capacity = Math.Max(size + count, capacity + capacity / 2UL);
      byte* grown = (byte*) @new((capacity + 1UL) * cs);
      memmove(grown, data, size * cs);
      memmove(grown + size * cs, text, count * cs);
      if (data != (byte*) s)
        delete(data);
      *(byte**) s = grown;
      *(ulong*) ((byte*) s + 24) = capacity;
      data = grown;
    }
    else
      memmove(data + size * cs, text, count * cs);
    size += count;
    *(ulong*) ((byte*) s + 16) = size;
    for (ulong i = 0UL; i < cs; i++)
      data[size * cs + i] = 0;
  }

  // Replaces the text by count units; text may lie in s itself.
  static void CxxStrAssign(void* s, void* text, ulong count, ulong cs)
  {
    *(ulong*) ((byte*) s + 16) = 0UL;
    CxxStrAppend(s, text, count, cs);
  }

  static void CxxStrAssign(void* s, void* right, ulong cs) =>
    CxxStrAssign(s, CxxStrData(right, cs), *(ulong*) ((byte*) right + 16), cs);

  static void CxxStrConstruct(void* s, ulong cs)
  {
    *(ulong*) ((byte*) s + 24) = 0UL;
    CxxStrTidy(s, cs);
  }

  internal static void afxi(std.rf* _Obj, std.rf* a)
  {
    CxxStrConstruct(_Obj, 1UL);
    CxxStrAssign(_Obj, a, 1UL);
  }

  internal static void ubd(std.rf* _Ptr, sbyte* a)
  {
    CxxStrConstruct(_Ptr, 1UL);
    CxxStrAppend(_Ptr, a, CxxStrLen(a, 1UL), 1UL);
  }

  internal static void zkv(std.rf* a) => CxxStrTidy(a, 1UL);
  internal static void zkk(std.rf* a, std.rf* _Right) => CxxStrAssign(a, _Right, 1UL);
  internal static void zhu(std.rp* a) => CxxStrTidy(a, 2UL);
  internal static void zhl(std.rp* a, std.rp* _Right) => CxxStrAssign(a, _Right, 2UL);

  internal static void uqi(std.rf* a, sbyte _Ch) => CxxStrAppend(a, &_Ch, 1UL, 1UL);

  // Appends the string a and then the zero-terminated text b.
  internal static void wof(std.rf* @out, std.rf* a, k.km* b)
  {
    CxxStrAppend(@out, CxxStrData(a, 1UL), *(ulong*) ((byte*) a + 16), 1UL);
    CxxStrAppend(@out, b, CxxStrLen(b, 1UL), 1UL);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool uqf(std.rf* left, sbyte* right)
  {
    ulong size = *(ulong*) ((byte*) left + 16);
    return size == CxxStrLen(right, 1UL) &&
      new ReadOnlySpan<byte>(CxxStrData(left, 1UL), (int) size).SequenceEqual(new ReadOnlySpan<byte>(right, (int) size));
  }

  // Trees

  static byte* CxxTreeNext(byte* node)
  {
    byte* right = *(byte**) (node + 16);
    if (right[25] == 0)
    {
      while ((*(byte**) right)[25] == 0)
        right = *(byte**) right;
      return right;
    }
    byte* parent;
    while ((parent = *(byte**) (node + 8))[25] == 0 && node == *(byte**) (parent + 16))
      node = parent;
    return parent;
  }

  // From the head (end) the step goes to the rightmost node.
  static byte* CxxTreePrev(byte* node)
  {
    if (node[25] != 0)
      return *(byte**) (node + 16);
    byte* left = *(byte**) node;
    if (left[25] == 0)
    {
      while ((*(byte**) (left + 16))[25] == 0)
        left = *(byte**) (left + 16);
      return left;
    }
    byte* parent;
    while ((parent = *(byte**) (node + 8))[25] == 0 && node == *(byte**) parent)
      node = parent;
    return parent;
  }

  static void CxxTreeInc(void* it) => *(byte**) it = CxxTreeNext(*(byte**) it);

  internal static void tsp(std.pg* a) => CxxTreeInc(a);
  internal static void tuv(std.ph* a) => CxxTreeInc(a);
  internal static void ulm(std.wg* a) => CxxTreeInc(a);
  internal static void vid(std.wj* a) => CxxTreeInc(a);

  // Lower bound of key, then the head unless the node found holds an equal key.
  static byte* CxxTreeFind(void* tree, void* key, delegate*<void*, void*, int> compare)
  {
    byte* head = *(byte**) tree;
    byte* found = head;
    byte* node = *(byte**) (head + 8);
    while (node[25] == 0)
    {
      if (compare(node + 32, key) < 0)
        node = *(byte**) (node + 16);
      else
      {
        found = node;
        node = *(byte**) node;
      }
    }
    return found == head || compare(key, found + 32) < 0 ? head : found;
  }

  static int CxxCompareString(void* a, void* b) => uam((std.rf*) a, (std.rf*) b);
  static int CxxCompareWString(void* a, void* b) => tzu((std.rp*) a, (std.rp*) b);
  static int CxxCompareAdpString(void* a, void* b) => sxr((ADPString*) a, (ADPString*) b);

  internal static std.yx* ufy(std.vj* a, std.rp* _Keyval) => (std.yx*) CxxTreeFind(a, _Keyval, &CxxCompareWString);
  internal static std.zd* ugd(std.wm* a, std.rf* _Keyval) => (std.zd*) CxxTreeFind(a, _Keyval, &CxxCompareString);
  internal static void* uzx(std.vq* a, std.rf* _Keyval) => CxxTreeFind(a, _Keyval, &CxxCompareString);
  internal static std.yz* ufl(std.vv* a, ADPString* _Keyval) => (std.yz*) CxxTreeFind(a, _Keyval, &CxxCompareAdpString);

  static void CxxTreeErase(byte* node, delegate*<void*, void> destroy)
  {
    while (node[25] == 0)
    {
      CxxTreeErase(*(byte**) (node + 16), destroy);
      byte* left = *(byte**) node;
      destroy(node + 32);
      delete(node);
      node = left;
    }
  }

  // The head node of the ADPString set (links and flags, then the 8-byte string): nil and black,
  // linked to itself.
  internal static long vzz(std.abr* a)
  {
    byte* head = (byte*) @new(40UL);
    *(byte**) head = *(byte**) (head + 8) = *(byte**) (head + 16) = head;
    head[24] = 1;
    head[25] = 1;
    return (long) head;
  }

  // Move assignment: drops the own nodes, then swaps head and size with _Right.
  internal static void upd(std.va* a, std.va* _Right)
  {
    long* self = (long*) a;
    long* right = (long*) _Right;
    byte* head = (byte*) self[0];
    CxxTreeErase(*(byte**) (head + 8), &CxxDestroyAdpString);
    *(byte**) head = *(byte**) (head + 8) = *(byte**) (head + 16) = head;
    self[0] = right[0];
    self[1] = right[1];
    right[0] = (long) head;
    right[1] = 0L;
  }

  // Owning pointers and holders

  static void CxxFreeOwned(void* holder)
  {
    delete(*(void**) holder);
    *(void**) holder = null;
  }

  internal static void ukv(std.vw* a) => CxxFreeOwned(a);
  internal static void ukz(std.vx* a) => CxxFreeOwned(a);
  internal static void ulb(std.vy* a) => CxxFreeOwned(a);
  internal static void uld(std.vz* a) => CxxFreeOwned(a);
  internal static void ulf(std.wa* a) => CxxFreeOwned(a);
  internal static void wja(std.aif* a) => CxxFreeOwned(a);

  // A finder callback owns nothing: it is left empty.
  internal static void umx(Autodesk.ADPDesktopSDK.STLUtils.ta* a)
  {
    *(long*) a = 0L;
    *((long*) a + 1) = 0L;
  }

  // A regex buffer: two 4-byte counts, then its units on the C heap.
  internal static void unj(std.wo* a)
  {
    delete(*(void**) ((byte*) a + 8));
    *(long*) a = 0L;
    *(long*) ((byte*) a + 8) = 0L;
  }

  // Regex traits without a locale: the locale, collate and ctype pointers start out empty.
  internal static void tyf(std.tg* a) => new Span<byte>(a, 24).Clear();

  // std::any keeps its object in its 48-byte buffer (small) or on the heap through the pointer
  // at 40 (big); the table at 48 starts with the destroy function, and the word at 56 holds the
  // type with the kind in its low two bits (0 trivial, 1 big, 2 small).
  internal static void sun(std.any* value)
  {
    byte* any = (byte*) value;
    ulong kind = *(ulong*) (any + 56) & 3UL;
    delegate* unmanaged<void*, void> destroy = kind != 0UL ? *(delegate* unmanaged<void*, void>*) *(void**) (any + 48) : null;
    if (kind == 1UL)
      destroy(*(void**) (any + 40));
    else if (kind == 2UL)
      destroy(any);
    *(ulong*) (any + 56) = 0UL;
  }

  // A waypoint attribute is two 144-unit wide text fields, name then value, each zero-terminated.
  const int CxxWaypointTextChars = 144;

  internal static void aaio(WaypointAttribute* _Ptr, char* name, char* value)
  {
    char* field = (char*) _Ptr;
    new Span<char>(field, 2 * CxxWaypointTextChars).Clear();
    for (int i = 0; i < CxxWaypointTextChars - 1 && name[i] != '\0'; i++)
      field[i] = name[i];
    field += CxxWaypointTextChars;
    for (int i = 0; i < CxxWaypointTextChars - 1 && value[i] != '\0'; i++)
      field[i] = value[i];
  }
}
