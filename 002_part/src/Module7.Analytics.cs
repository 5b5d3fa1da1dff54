using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.ADPDesktopSDK;
using SdkPath = Autodesk.ADPDesktopSDK.Path;
using STLUtils = Autodesk.ADPDesktopSDK.STLUtils;

// Analytics messages. The three process-wide senders (LibraryMessageSender, 16 bytes: the handle
// of the library loaded for it, 0 before it is loaded, then which sender it is) hand each message
// to the analytics library; here that is the stand-in in stubs/analytics.
// A facet is 40 bytes: its name (ADPString) at 0, its value (JsonValue) at 8, plain data after.
// A library entry is a Path (32 bytes) followed by its library handle.
internal unsafe partial class Module7
{
  // Set to report analytics as available without probing.
  internal static bool dnk;

  // The probe's result: 1 available, 0 not, negative before the first probe.
  internal static int dnp = -1;

  // File attribute bits that a library path must carry (tcq).
  internal static uint dnr;

  internal static HINSTANCE__* dny;

  static readonly long[] adpSenders = new long[3];

  // Sender number which, made on first use; its exit handler is registered then.
  static LibraryMessageSenderADPSDKWrapper* AdpSender(int which, delegate*<void> registerExit)
  {
    lock (adpSenders)
    {
      if (adpSenders[which] == 0L)
      {
        long* sender = (long*) @new(16UL);
        sender[0] = 0L;
        sender[1] = which;
        adpSenders[which] = (long) sender;
        registerExit();
      }
      return (LibraryMessageSenderADPSDKWrapper*) adpSenders[which];
    }
  }

  static void AdpSenderExit(int which)
  {
    LibraryMessageSender* sender = (LibraryMessageSender*) adpSenders[which];
    adpSenders[which] = 0L;
    if (sender == null)
      return;
    tce(sender);
    @delete((void*) sender, 16UL);
  }

  internal static LibraryMessageSenderADPSDKWrapper* tiv() => AdpSender(0, &tjg);

  internal static LibraryMessageSenderADPSDKWrapper* tiw() => AdpSender(1, &tji);

  internal static LibraryMessageSenderADPSDKWrapper* tix() => AdpSender(2, &tjk);

  internal static void tjh() => AdpSenderExit(0);

  internal static void tjj() => AdpSenderExit(1);

  internal static void tjl() => AdpSenderExit(2);

  // Loads the sender's library when it has none yet: 0 once loaded, else the service's code.
  internal static int tby(LibraryMessageSender* a)
  {
    if (*(long*) a != 0L)
      return 0;
    if (!tip())
      return AnalyticsService.NotRunning;
    *(long*) a = AnalyticsService.Load(((long*) a)[1]);
    return *(long*) a != 0L ? 0 : AnalyticsService.NotRunning;
  }

  // Sends inMessage with inMessageData as JSON text; on success outResult holds the answer.
  internal static int tak(MessageSender* a, std.rf* inMessage, JsonValue* inMessageData, JsonValue* outResult)
  {
    int code = AnalyticsService.Send(*(long*) a, StdStrText(inMessage), JsonText(inMessageData), out string answer);
    if (code == 0 && outResult != null)
    {
      szu(outResult);
      JsonParseText(answer, JsonNewImpl(outResult));
    }
    return code;
  }

  // Unloads the sender's library.
  internal static void tce(LibraryMessageSender* a)
  {
    if (*(long*) a == 0L)
      return;
    AnalyticsService.Unload(*(long*) a);
    *(long*) a = 0L;
  }

  // Whether the analytics service answers; -1 waits as long as it takes.
  internal static bool tgi(long timeout) => AnalyticsService.Probe();

  // Exit handlers: the senders are shut, and the probe is forgotten.
  internal static void sym() => tky();

  internal static void tpd() => dnp = -1;

  // No managed class factories or string manager statics are kept here.
  internal static void zua() { }

  internal static void zui() { }

  internal static Facet.Core* sql(Facet.Core* a, Facet.Core* other)
  {
    Buffer.MemoryCopy(other, a, 40L, 40L);
    *(long*) a = 0L;
    AdpStringCopy((ADPString*) a, (ADPString*) other);
    spy(afwv((Facet.Base*) a), afwv((Facet.Base*) other));
    return a;
  }

  internal static JsonValue* afwv(Facet.Base* a) => (JsonValue*) ((long*) a + 1);

  internal static void tlr(Facet.Base* a)
  {
    sxl((ADPString*) a, (ADPStringImpl*) null);
    szu(afwv(a));
  }

  internal static void tbj(ADPLibraryManager.ADPLibraryEntry* a, ADPLibraryManager.ADPLibraryEntry* other)
  {
    afxg((std.rp*) a, (std.rp*) other);
    *(long*) ((byte*) a + 32) = *(long*) ((byte*) other + 32);
  }

  // A finder (STLUtils.ta) holds a callback int(FindData*, void*) and the user data it is given;
  // a FindData starts with the full path (wide) of the file found.
  internal static int twl(STLUtils.ta* a, FindData* findData) =>
    ((delegate*<FindData*, void*, int>) *(void**) a)(findData, *((void**) a + 1));

  static string FileNameOf(string path) => path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);

  // True when the file found has the file name that path asks for; bAssign then makes path the
  // file found.
  internal static bool tdb(long found, SdkPath* path, bool bAssign)
  {
    string name = new string((char*) found);
    bool match = string.Equals(FileNameOf(name), FileNameOf(StdWStrText((std.rp*) path)), StringComparison.OrdinalIgnoreCase);
    if (match && bAssign)
      uix((std.rp*) path, (char*) found, (ulong) name.Length);
    return match;
  }

  // Adds the file found to the paths (a vector of 32-byte paths) in pUserData; the search goes on.
  internal static int tdp(long a, FindData* fd, void* pUserData)
  {
    byte* slot = CxxVecOpen(pUserData, ((byte**) pUserData)[1], 32UL);
    char* found = *(char**) fd;
    StdWStrInit((std.rp*) slot, found, (ulong) MemoryMarshal.CreateReadOnlySpanFromNullTerminated(found).Length);
    return 1;
  }

  // The lock is taken when its mutex has a handle.
  internal static bool tgq(StdMutex* mutex) => *(long*) mutex != 0L;

  // Runs the function a scope guard (STLUtils.tu) holds, once.
  internal static void ukj(STLUtils.tu* a)
  {
    delegate*<void> function = *(delegate*<void>*) a;
    *(long*) a = 0L;
    if (function != null)
      function();
  }

  // Puts the bytes of resource resourceName of the binary (an assembly file, this one when the
  // name is empty) into the byte vector outData and returns their count; 0 when there is none.
  internal static ulong syf(std.sr* outData, std.rf* binaryName, std.rf* resourceName)
  {
    string binary = StdStrText(binaryName);
    if (binary.Length != 0 && !File.Exists(binary))
      return 0UL;
    Assembly assembly = binary.Length == 0 ? typeof(Module7).Assembly : Assembly.LoadFrom(binary);
    using Stream stream = assembly.GetManifestResourceStream(StdStrText(resourceName));
    if (stream == null)
      return 0UL;
    byte[] bytes = new byte[stream.Length];
    stream.ReadExactly(bytes);
    uor(outData);
    zay(outData, (ulong) bytes.Length);
    byte** v = (byte**) outData;
    bytes.CopyTo(new Span<byte>(v[0], bytes.Length));
    v[1] = v[2];
    return (ulong) bytes.Length;
  }
}
