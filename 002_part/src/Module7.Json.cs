using System;
using System.Buffers;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Autodesk.ADPDesktopSDK;
using JsonType = Autodesk.ADPDesktopSDK.JsonValueImpl.ValueType.Type;

// The JSON values of the analytics SDK. A JsonValue is an 8-byte handle to a JsonValueImpl of 88
// bytes: its ValueType (an int) at 0, a number or bool at 8, a string (std string, UTF-8) at 16,
// an array (std vector of JsonValue slots, Module7.Std.cs) at 48, and an object at 72:
// a pointer to its members, each an ADPString key and a JsonValue (16 bytes) kept in key order,
// then their count at 80. Numbers are doubles.
internal unsafe partial class Module7
{
  const int JsonImplSize = 88;

  static JsonType JsonTypeOf(ulong impl) => (JsonType) (*(int*) impl);

  static double* JsonNumber(ulong impl) => (double*) (impl + 8UL);

  static std.rf* JsonString(ulong impl) => (std.rf*) (impl + 16UL);

  static std.uz* JsonArray(ulong impl) => (std.uz*) (impl + 48UL);

  static long* JsonMembers(ulong impl) => (long*) (impl + 72UL);

  static int JsonArrayCount(ulong impl) => (int) ((*((long*) JsonArray(impl) + 1) - *(long*) JsonArray(impl)) / 8L);

  static int JsonMemberCount(ulong impl) => (int) JsonMembers(impl)[1];

  static ADPString* JsonMember(ulong impl, int index) => (ADPString*) (JsonMembers(impl)[0] + index * 16L);

  // A member's value sits 8 bytes after its key.
  static JsonValue* JsonMemberValue(ADPString* member) => (JsonValue*) ((long*) member + 1);

  internal static JsonValueImpl* syh(JsonValueImpl* a)
  {
    new Span<byte>(a, JsonImplSize).Clear();
    StdStrInit(JsonString((ulong) a), null, 0UL);
    return a;
  }

  internal static JsonValueImpl* syh(JsonValueImpl* a, double value)
  {
    syh(a);
    *(int*) a = (int) JsonType.Number;
    *JsonNumber((ulong) a) = value;
    return a;
  }

  internal static JsonValueImpl* syh(JsonValueImpl* a, bool value)
  {
    syh(a);
    *(int*) a = (int) JsonType.Bool;
    *(bool*) JsonNumber((ulong) a) = value;
    return a;
  }

  // A null text gives a JSON null.
  internal static JsonValueImpl* syh(JsonValueImpl* a, sbyte* value)
  {
    syh(a);
    if (value == null)
      return a;
    *(int*) a = (int) JsonType.String;
    int length = System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*) value).Length;
    StdStrInit(JsonString((ulong) a), (byte*) value, (ulong) length);
    return a;
  }

  // Deep copy of the impl at address other.
  internal static JsonValueImpl* syh(JsonValueImpl* a, long other)
  {
    ulong from = (ulong) other;
    syh(a);
    *(int*) a = *(int*) from;
    *JsonNumber((ulong) a) = *JsonNumber(from);
    StdStrInit(JsonString((ulong) a), StdStrData(JsonString(from)), StdStrSize(JsonString(from)));
    for (int i = 0; i < JsonArrayCount(from); i++)
      spy(JsonArrayInsert((ulong) a, i), tvs(JsonArray(from), (ulong) i));
    for (int i = 0; i < JsonMemberCount(from); i++)
    {
      ADPString* member = JsonMember(from, i);
      ADPString* copy = JsonMemberInsert((ulong) a, i);
      AdpStringCopy(copy, member);
      spy(JsonMemberValue(copy), JsonMemberValue(member));
    }
    return a;
  }

  internal static void syj(JsonValueImpl* a)
  {
    ulong impl = (ulong) a;
    StdStrFree(JsonString(impl));
    umt(JsonArray(impl));
    syw(impl, 0, JsonMemberCount(impl));
    if (JsonMembers(impl)[0] != 0L)
      @delete((void*) JsonMembers(impl)[0]);
    syh(a);
  }

  internal static bool syk(ulong impl) => JsonTypeOf(impl) != JsonType.Null;

  // Opens a null slot at index of the array.
  static JsonValue* JsonArrayInsert(ulong impl, int index)
  {
    long* slot = (long*) CxxVecOpen(JsonArray(impl), *(byte**) JsonArray(impl) + index * 8, 8UL);
    *slot = 0L;
    return (JsonValue*) slot;
  }

  // Opens an empty member (null key and value) at index, growing the members block when needed.
  static ADPString* JsonMemberInsert(ulong impl, int index)
  {
    long* m = JsonMembers(impl);
    int count = (int) m[1];
    if ((count & (count - 1)) == 0)
    {
      // Storage grows to twice a power-of-two count, so it is only full at such counts.
      long* grown = (long*) @new((ulong) Math.Max(4, count * 2) * 16UL);
      if (m[0] != 0L)
      {
        Buffer.MemoryCopy((void*) m[0], grown, count * 16L, count * 16L);
        @delete((void*) m[0]);
      }
      m[0] = (long) grown;
    }
    long* slot = (long*) m[0] + index * 2;
    Buffer.MemoryCopy(slot, slot + 2, (count - index) * 16L, (count - index) * 16L);
    slot[0] = slot[1] = 0L;
    m[1] = count + 1;
    return (ADPString*) slot;
  }

  // Position of key among the members, or the complement of where it would go.
  static int JsonMemberFind(ulong impl, ADPString* key)
  {
    int low = 0, high = JsonMemberCount(impl) - 1;
    while (low <= high)
    {
      int mid = (low + high) / 2;
      int order = sxr(JsonMember(impl, mid), key);
      if (order == 0)
        return mid;
      if (order < 0)
        low = mid + 1;
      else
        high = mid - 1;
    }
    return ~low;
  }

  // The element at index; a null value becomes an array grown with nulls up to index. For an
  // object it is the value of the index-th member in key order.
  internal static JsonValue* syo(ulong impl, int index)
  {
    if (index < 0)
      return null;
    if (JsonTypeOf(impl) == JsonType.Object)
      return index < JsonMemberCount(impl) ? JsonMemberValue(JsonMember(impl, index)) : null;
    if (JsonTypeOf(impl) == JsonType.Null)
      *(int*) impl = (int) JsonType.Array;
    if (JsonTypeOf(impl) != JsonType.Array)
      return null;
    while (JsonArrayCount(impl) <= index)
      JsonArrayInsert(impl, JsonArrayCount(impl));
    return tvs(JsonArray(impl), (ulong) index);
  }

  // Elements or members; a scalar counts as one, a null as none.
  internal static int syp(ulong impl)
  {
    switch (JsonTypeOf(impl))
    {
      case JsonType.Null: return 0;
      case JsonType.Array: return JsonArrayCount(impl);
      case JsonType.Object: return JsonMemberCount(impl);
      default: return 1;
    }
  }

  internal static bool syt(ulong impl, ADPString* key)
  {
    if (JsonTypeOf(impl) != JsonType.Object)
      return false;
    int index = JsonMemberFind(impl, key);
    return index >= 0 && syw(impl, index, 1) == 1;
  }

  // Inserts a copy of value at pos (the end when pos is out of range) of an array, a null value
  // becoming one. With bUnique an equal element already held is not added again and its position
  // is returned. -1 when the value is neither null nor an array.
  internal static int syv(ulong impl, JsonValue* value, int pos, bool bUnique)
  {
    if (JsonTypeOf(impl) == JsonType.Null)
      *(int*) impl = (int) JsonType.Array;
    if (JsonTypeOf(impl) != JsonType.Array)
      return -1;
    int count = JsonArrayCount(impl);
    if (bUnique)
      for (int i = 0; i < count; i++)
        if (szs(tvs(JsonArray(impl), (ulong) i), value) == 0)
          return i;
    if (pos < 0 || pos > count)
      pos = count;
    spy(JsonArrayInsert(impl, pos), value);
    return pos;
  }

  // Removes up to count elements (or members) from startPos on and says how many went.
  internal static int syw(ulong impl, int startPos, int count)
  {
    bool isObject = JsonTypeOf(impl) == JsonType.Object;
    int total = isObject ? JsonMemberCount(impl) : JsonArrayCount(impl);
    if (startPos < 0 || startPos >= total || count <= 0)
      return 0;
    count = Math.Min(count, total - startPos);
    int size = isObject ? 16 : 8;
    long* first = isObject ? (long*) JsonMembers(impl)[0] : *(long**) JsonArray(impl);
    for (int i = startPos; i < startPos + count; i++)
    {
      if (isObject)
        sxl((ADPString*) (first + i * 2), (ADPStringImpl*) null);
      szu((JsonValue*) ((byte*) first + i * size + size - 8));
    }
    byte* gap = (byte*) first + startPos * size;
    long tail = (total - startPos - count) * (long) size;
    Buffer.MemoryCopy(gap + count * size, gap, tail, tail);
    if (isObject)
      JsonMembers(impl)[1] -= count;
    else
      *((long*) JsonArray(impl) + 1) -= count * 8L;
    return count;
  }

  // Three-way order: by type first, then by content, containers element by element.
  internal static int syz(ulong left, ulong right)
  {
    JsonType type = JsonTypeOf(left);
    if (type != JsonTypeOf(right))
      return type < JsonTypeOf(right) ? -1 : 1;
    switch (type)
    {
      case JsonType.Number: return JsonNumber(left)->CompareTo(*JsonNumber(right));
      case JsonType.Bool: return (*(bool*) JsonNumber(left)).CompareTo(*(bool*) JsonNumber(right));
      case JsonType.String: return uam(JsonString(left), JsonString(right));
      case JsonType.Array:
      case JsonType.Object:
        int count = syp(left), order = 0;
        for (int i = 0; i < Math.Min(count, syp(right)) && order == 0; i++)
        {
          if (type == JsonType.Object)
            order = sxr(JsonMember(left, i), JsonMember(right, i));
          if (order == 0)
            order = szs(syo(left, i), syo(right, i));
        }
        return order != 0 ? order : count.CompareTo(syp(right));
    }
    return 0;
  }

  // Copies other into the slot a, whatever a held before.
  internal static JsonValue* szt(JsonValue* a, JsonValue* other)
  {
    if (a == other)
      return a;
    long copy;
    spy((JsonValue*) &copy, other);
    szu(a);
    *(long*) a = copy;
    return a;
  }

  // Parses JSON text into the live impl a; on bad text a is left as it was.
  internal static bool taf(std.rf* inStr, JsonValueImpl* a)
  {
    JsonDocument document;
    try
    {
      document = JsonDocument.Parse(new ReadOnlyMemory<byte>(new ReadOnlySpan<byte>(StdStrData(inStr), (int) StdStrSize(inStr)).ToArray()));
    }
    catch (JsonException)
    {
      return false;
    }
    using (document)
    {
      syj(a);
      JsonFromElement(a, document.RootElement);
    }
    return true;
  }

  internal static bool JsonParseText(string text, JsonValueImpl* a)
  {
    byte* s = stackalloc byte[32];
    StdStrInit((std.rf*) s, text);
    bool parsed = taf((std.rf*) s, a);
    StdStrFree((std.rf*) s);
    return parsed;
  }

  static void JsonFromElement(JsonValueImpl* a, JsonElement element)
  {
    ulong impl = (ulong) a;
    switch (element.ValueKind)
    {
      case JsonValueKind.Number: syh(a, element.GetDouble()); break;
      case JsonValueKind.True:
      case JsonValueKind.False: syh(a, element.ValueKind == JsonValueKind.True); break;
      case JsonValueKind.String:
        *(int*) a = (int) JsonType.String;
        StdStrInit(JsonString(impl), element.GetString());
        break;
      case JsonValueKind.Array:
        *(int*) a = (int) JsonType.Array;
        foreach (JsonElement item in element.EnumerateArray())
          JsonFromElement(JsonNewImpl(JsonArrayInsert(impl, JsonArrayCount(impl))), item);
        break;
      case JsonValueKind.Object:
        *(int*) a = (int) JsonType.Object;
        foreach (JsonProperty property in element.EnumerateObject())
        {
          long key = (long) AdpStringImplNew(property.Name);
          int index = JsonMemberFind(impl, (ADPString*) &key);
          // A repeated key keeps its last value.
          if (index >= 0)
            syw(impl, index, 1);
          ADPString* member = JsonMemberInsert(impl, index >= 0 ? index : ~index);
          *(long*) member = key;
          JsonFromElement(JsonNewImpl(JsonMemberValue(member)), property.Value);
        }
        break;
    }
  }

  static JsonValueImpl* JsonNewImpl(JsonValue* slot)
  {
    JsonValueImpl* impl = syh((JsonValueImpl*) @new((ulong) JsonImplSize));
    *(long*) slot = (long) impl;
    return impl;
  }

  // The JSON text of a value; an empty handle writes null.
  internal static string JsonText(JsonValue* value)
  {
    ArrayBufferWriter<byte> buffer = new ArrayBufferWriter<byte>();
    using (Utf8JsonWriter writer = new Utf8JsonWriter(buffer, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
      JsonWrite(writer, (ulong) *(long*) value);
    return Encoding.UTF8.GetString(buffer.WrittenSpan);
  }

  static void JsonWrite(Utf8JsonWriter writer, ulong impl)
  {
    switch (impl == 0UL ? JsonType.Null : JsonTypeOf(impl))
    {
      case JsonType.Null: writer.WriteNullValue(); break;
      case JsonType.Number: writer.WriteNumberValue(*JsonNumber(impl)); break;
      case JsonType.Bool: writer.WriteBooleanValue(*(bool*) JsonNumber(impl)); break;
      case JsonType.String: writer.WriteStringValue(StdStrText(JsonString(impl))); break;
      case JsonType.Array:
        writer.WriteStartArray();
        for (int i = 0; i < JsonArrayCount(impl); i++)
          JsonWrite(writer, *(ulong*) tvs(JsonArray(impl), (ulong) i));
        writer.WriteEndArray();
        break;
      case JsonType.Object:
        writer.WriteStartObject();
        for (int i = 0; i < JsonMemberCount(impl); i++)
        {
          writer.WritePropertyName(AdpStringText(JsonMember(impl, i)));
          JsonWrite(writer, *(ulong*) JsonMemberValue(JsonMember(impl, i)));
        }
        writer.WriteEndObject();
        break;
    }
  }
}
