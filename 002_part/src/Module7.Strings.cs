using System;
using System.Runtime.InteropServices;
using System.Text;
using Autodesk.ADPDesktopSDK;

// Strings and paths of the analytics SDK. A std string (std.rf narrow, std.rp wide, which is also
// what a std::filesystem::path and an SDK Path hold) has the layout in Module7.Std.cs.
// An ADPString is an 8-byte handle to an ADPStringImpl (40 bytes): the UTF-8 text as a std
// string, then a heap copy of it as a zero-terminated wide string for sxf.
internal unsafe partial class Module7
{
  const int AdpStringImplSize = 40;

  internal static byte* StdStrData(std.rf* s) => CxxStrData(s, 1UL);

  internal static ulong StdStrSize(std.rf* s) => *(ulong*) ((byte*) s + 16);

  internal static void StdStrInit(std.rf* s, byte* text, ulong count)
  {
    CxxStrConstruct(s, 1UL);
    CxxStrAppend(s, text, count, 1UL);
  }

  internal static void StdStrInit(std.rf* s, string text)
  {
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    fixed (byte* p = bytes)
      StdStrInit(s, p, (ulong) bytes.Length);
  }

  internal static void StdStrFree(std.rf* s) => CxxStrTidy(s, 1UL);

  internal static string StdStrText(std.rf* s) => Encoding.UTF8.GetString(StdStrData(s), (int) StdStrSize(s));

  internal static char* StdWStrData(std.rp* s) => (char*) CxxStrData(s, 2UL);

  internal static ulong StdWStrSize(std.rp* s) => *(ulong*) ((byte*) s + 16);

  internal static void StdWStrInit(std.rp* s, char* text, ulong count)
  {
    CxxStrConstruct(s, 2UL);
    CxxStrAppend(s, text, count, 2UL);
  }

  internal static string StdWStrText(std.rp* s) => new string(StdWStrData(s), 0, (int) StdWStrSize(s));

  static ADPStringImpl* AdpStringImplNew(byte* utf8, ulong count)
  {
    ADPStringImpl* impl = (ADPStringImpl*) @new((ulong) AdpStringImplSize);
    StdStrInit((std.rf*) impl, utf8, count);
    // An empty text may come with a null pointer, which GetString refuses.
    string text = count == 0UL ? "" : Encoding.UTF8.GetString(utf8, (int) count);
    char* wide = (char*) @new((ulong) (text.Length + 1) * 2UL);
    text.AsSpan().CopyTo(new Span<char>(wide, text.Length));
    wide[text.Length] = '\0';
    *(char**) ((byte*) impl + 32) = wide;
    return impl;
  }

  static ADPStringImpl* AdpStringImplNew(string text)
  {
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    fixed (byte* p = bytes)
      return AdpStringImplNew(p, (ulong) bytes.Length);
  }

  static void AdpStringImplFree(ADPStringImpl* impl)
  {
    StdStrFree((std.rf*) impl);
    @delete(*(void**) ((byte*) impl + 32));
    @delete((void*) impl, (ulong) AdpStringImplSize);
  }

  internal static string AdpStringText(ADPString* s) =>
    *(long*) s == 0L ? "" : StdStrText((std.rf*) *(long*) s);

  // Sets the text from a narrow (UTF-8) string; null leaves the string empty.
  internal static void sxl(ADPString* a, sbyte* str)
  {
    ADPStringImpl* impl = null;
    if (str != null)
      impl = AdpStringImplNew((byte*) str, (ulong) MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*) str).Length);
    sxl(a, impl);
  }

  // Takes ownership of impl, releasing the one held before.
  internal static void sxl(ADPString* a, ADPStringImpl* impl)
  {
    ADPStringImpl* old = (ADPStringImpl*) *(long*) a;
    *(long*) a = (long) impl;
    if (old != null && old != impl)
      AdpStringImplFree(old);
  }

  internal static void sxl(ADPString* a, long impl) => sxl(a, (ADPStringImpl*) impl);

  // Gives a its own copy of the text of from.
  internal static void AdpStringCopy(ADPString* a, ADPString* from)
  {
    std.rf* text = (std.rf*) *(long*) from;
    sxl(a, text == null ? null : AdpStringImplNew(StdStrData(text), StdStrSize(text)));
  }

  internal static void sxo(ADPString* a, char* str) =>
    sxl(a, str == null ? null : AdpStringImplNew(new string(str)));

  internal static char* sxf(ulong impl) => *(char**) (impl + 32UL);

  // An empty handle compares as the empty string.
  internal static int sxr(ADPString* s1, ADPString* s2)
  {
    byte* buffer = stackalloc byte[32];
    std.rf* empty = (std.rf*) buffer;
    StdStrInit(empty, null, 0UL);
    std.rf* left = *(long*) s1 == 0L ? empty : (std.rf*) *(long*) s1;
    std.rf* right = *(long*) s2 == 0L ? empty : (std.rf*) *(long*) s2;
    return uam(left, right);
  }

  // Byte-wise order, a shorter string first when one is the start of the other.
  internal static int uam(std.rf* left, std.rf* right)
  {
    int order = new ReadOnlySpan<byte>(StdStrData(left), (int) StdStrSize(left))
      .SequenceCompareTo(new ReadOnlySpan<byte>(StdStrData(right), (int) StdStrSize(right)));
    return Math.Sign(order);
  }

  // Paths order by their text, with either slash counting as the same separator.
  internal static int tzu(std.rp* left, std.rp* right) =>
    Math.Sign(string.CompareOrdinal(StdWStrText(left).Replace('/', '\\'), StdWStrText(right).Replace('/', '\\')));

  // path(const path&): the target is raw memory.
  internal static std.rp* afxg(std.rp* a, std.rp* other)
  {
    StdWStrInit(a, StdWStrData(other), StdWStrSize(other));
    return a;
  }

  internal static std.rp* ual(std.rp* a)
  {
    StdWStrInit(a, null, 0UL);
    return a;
  }

  internal static std.rp* ual(std.rp* a, std.rp* other) => afxg(a, other);

  // path /= other: joins the text of other on, with a backslash between unless the path is empty
  // or already ends in a slash. other's size is read first, so a path appended to itself doubles.
  internal static std.rp* StdPathAppend(std.rp* a, std.rp* other)
  {
    ulong size = StdWStrSize(a), count = StdWStrSize(other);
    if (size != 0UL && !IsSlash(StdWStrData(a)[size - 1UL]))
    {
      char separator = '\\';
      CxxStrAppend(a, &separator, 1UL, 2UL);
    }
    CxxStrAppend(a, StdWStrData(other), count, 2UL);
    return a;
  }

  // Assigns count units to a path that already holds text; text may lie in the path itself.
  internal static std.rp* uix(std.rp* a, char* text, ulong count)
  {
    CxxStrAssign(a, text, count, 2UL);
    return a;
  }

  internal static std.rp* uqb(std.rp* a, char* text) => uai(a, text, CxxStrLen(text, 2UL));

  internal static int tcw(Path* p1, Path* p2) => tzu((std.rp*) p1, (std.rp*) p2);

  // True when the file exists and carries every attribute bit of required and none of excluded.
  internal static bool tfd(Path* a, uint required, uint excluded)
  {
    string path = StdWStrText((std.rp*) a);
    if (!System.IO.File.Exists(path) && !System.IO.Directory.Exists(path))
      return false;
    uint attributes = (uint) System.IO.File.GetAttributes(path);
    return (attributes & required) == required && (attributes & excluded) == 0U;
  }
}
