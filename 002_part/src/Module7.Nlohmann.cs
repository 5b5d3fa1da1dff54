using System;
using System.Runtime.InteropServices;
using nlohmann.json_abi_v3_12_0;
using nlohmann.json_abi_v3_12_0.detail;

// The json library's pieces. A json value is 16 bytes: its type tag in the first byte (0 null,
// 1 object, 2 array, 3 string, 4 boolean, 5 integer, 6 unsigned, 7 float, 8 binary, 9 discarded)
// and at 8 the value or a pointer to the object tree, array vector or string. An iterator holds
// the value it walks, then the object iterator, the array iterator and the primitive position.
internal unsafe partial class Module7
{
  static byte CxxJsonType(su* j) => j == null ? (byte) 0 : *(byte*) j;

  static long* CxxJsonPayload(su* j) => (long*) ((byte*) j + 8);

  static string CxxJsonTypeName(su* j)
  {
    switch (CxxJsonType(j))
    {
      case 0: return "null";
      case 1: return "object";
      case 2: return "array";
      case 3: return "string";
      case 4: return "boolean";
      case 8: return "binary";
      case 9: return "discarded";
      default: return "number";
    }
  }

  static Exception CxxJsonTypeError(su* j, string wanted) =>
    new InvalidOperationException("[json.exception.type_error.302] type must be " + wanted + ", but is " + CxxJsonTypeName(j));

  // A fresh iterator over self: no object or array position, and the primitive position unset.
  internal static void vlp(ve* result, su* self)
  {
    long* it = (long*) result;
    it[0] = (long) self;
    it[1] = 0L;
    it[2] = 0L;
    it[3] = long.MinValue;
  }

  // Begin: the leftmost node, the first element, or position 0 (1, the end, for null).
  internal static void vln(ve* a)
  {
    long* it = (long*) a;
    su* j = (su*) it[0];
    switch (CxxJsonType(j))
    {
      case 1: it[1] = **(long**) *CxxJsonPayload(j); break;
      case 2: it[2] = *(long*) *CxxJsonPayload(j); break;
      case 0: it[3] = 1L; break;
      default: it[3] = 0L; break;
    }
  }

  // End: the head node, the end of the elements, or position 1.
  internal static void vlo(ve* a)
  {
    long* it = (long*) a;
    su* j = (su*) it[0];
    switch (CxxJsonType(j))
    {
      case 1: it[1] = *(long*) *CxxJsonPayload(j); break;
      case 2: it[2] = ((long*) *CxxJsonPayload(j))[1]; break;
      default: it[3] = 1L; break;
    }
  }

  // The value the iterator is at: a member's value sits 32 bytes into the node's key-value pair.
  internal static su* txw(ve* a)
  {
    long* it = (long*) a;
    su* j = (su*) it[0];
    switch (CxxJsonType(j))
    {
      case 1: return (su*) (it[1] + 64L);
      case 2: return (su*) it[2];
      case 0: throw new InvalidOperationException("[json.exception.invalid_iterator.214] cannot get value");
      default:
        if (it[3] == 0L)
          return j;
        throw new InvalidOperationException("[json.exception.invalid_iterator.214] cannot get value");
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool ueq(ve* a, ve* other)
  {
    long* it = (long*) a;
    long* right = (long*) other;
    switch (CxxJsonType((su*) it[0]))
    {
      case 1: return it[1] == right[1];
      case 2: return it[2] == right[2];
      default: return it[3] == right[3];
    }
  }

  internal static void wjt(std.pr* a) => CxxTreeInc(a);
  internal static void wjs(std.pr* a) => *(byte**) a = CxxTreePrev(*(byte**) a);

  internal static void wnv(su* j, std.rf* val)
  {
    if (CxxJsonType(j) != 3)
      throw CxxJsonTypeError(j, "string");
    CxxStrAssign(val, (void*) *CxxJsonPayload(j), 1UL);
  }

  internal static void wnv(su* j, bool* val)
  {
    if (CxxJsonType(j) != 4)
      throw CxxJsonTypeError(j, "boolean");
    *val = *(byte*) CxxJsonPayload(j) != 0;
  }

  internal static void xhj(su* j, double* val)
  {
    switch (CxxJsonType(j))
    {
      case 5: *val = *CxxJsonPayload(j); break;
      case 6: *val = *(ulong*) CxxJsonPayload(j); break;
      case 7: *val = *(double*) CxxJsonPayload(j); break;
      default: throw CxxJsonTypeError(j, "number");
    }
  }

  // Move construction: the source is left null.
  internal static void tys(su* _Ptr, su* a)
  {
    ((long*) _Ptr)[0] = ((long*) a)[0];
    ((long*) _Ptr)[1] = ((long*) a)[1];
    ((long*) a)[0] = ((long*) a)[1] = 0L;
  }

  internal static void vbu(std.acr* a, su* _Val)
  {
    byte* moved = stackalloc byte[16];
    tys((su*) moved, _Val);
    CxxVecPush(a, moved, 16UL);
  }

  // A node of the object tree (80 bytes): links and flags, the key copied and the value moved
  // from _Val, linked to the head until it is placed.
  internal static std.adi* zdp(std.ajh* a, long head, std.acq* _Val)
  {
    byte* node = (byte*) @new(80UL);
    *(long*) node = *(long*) (node + 8) = *(long*) (node + 16) = head;
    node[24] = 0;
    node[25] = 0;
    afxi((std.rf*) (node + 32), (std.rf*) _Val);
    tys((su*) (node + 64), (su*) ((byte*) _Val + 32));
    return (std.adi*) node;
  }

  // An input adapter over the string's text: its first and its end pointer.
  internal static void vmi(oc* a, std.rf* container)
  {
    byte* data = CxxStrData(container, 1UL);
    ((long*) a)[0] = (long) data;
    ((long*) a)[1] = (long) (data + *(ulong*) ((byte*) container + 16));
  }
}
