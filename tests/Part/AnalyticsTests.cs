/*
 * Drives Module7's message senders, facet copying, library-name finders and locks, and checks what
 * AnalyticsService records, what stack blocks hold and which event handles end closed. Send is the
 * shared path for the first two tests: it builds a name and a parsed JSON payload, sends them, and
 * requires a zero return to bring back the payload. The service-down test changes static switches
 * on Module7 and AnalyticsService and puts them back in finally, so later tests start with the
 * service running.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Autodesk.ADPDesktopSDK;
using Xunit;

// Job 15: analytics messages, facets, library finders and locks.
public unsafe class AnalyticsTests
{
    static int Send(LibraryMessageSender* sender, string json, long* result)
    {
        byte* m = stackalloc byte[32];
        Module7.StdStrInit((std.rf*)m, "usage.event");
        long d = 0;
        // d starts at 0 and InitJsonValue stores the value's implementation pointer in it, which
        // JsonParseText then fills from the text.
        Module7.InitJsonValue((JsonValue*)&d, (sbyte*)null);
        Module7.JsonParseText(json, (JsonValueImpl*)d);
        int rc = Module7.tcd(sender, (std.rf*)m, (JsonValue*)&d, (JsonValue*)result);
        // A zero return counts as success, and then the answer must compare equal to the payload
        // that was sent.
        Assert.True(rc != 0 || Module7.JsonValueEquals((JsonValue*)&d, (JsonValue*)result));
        return rc;
    }

    [Fact]
    public void MessageSentAndAnsweredThroughEachSender()
    {
        long r = 0;
        LibraryMessageSender* s = Module7.tjs();
        Assert.Equal(0, Send(s, "{\"n\":3}", &r));
        // The record holds sender 0, the name and the payload text exactly as they were passed in.
        Assert.Equal(new AnalyticsService.Message(0, "usage.event", "{\"n\":3}"), AnalyticsService.Received[^1]);
        Assert.Equal(0, Send(Module7.tox(), "[1]", &r));
        Assert.Equal(2L, AnalyticsService.Received[^1].Sender);
        Assert.True(Module7.tjt() != s);
        Module7.tky();
        // After tky the first word of the sender reads 0, yet sending through that same sender
        // still returns 0.
        Assert.Equal(0L, *(long*)s);
        Assert.Equal(0, Send(s, "true", &r));
    }

    [Fact]
    public void ServiceDownGivesItsCodeAndLeavesTheResult()
    {
        long r = 0;
        long held = *(long*)Module7.spy((JsonValue*)&r, 5);
        Module7.tky();
        AnalyticsService.Running = false;
        Module7.dnp = -1;
        try
        {
            // With the service stopped, the send returns 1 and r still holds the value that spy
            // stored there.
            Assert.Equal((1, held), (Send(Module7.tjs(), "{}", &r), r));
            AnalyticsService.Running = true;
            // Setting Running back to true does not bring success back on its own; the send still
            // returns 1.
            Assert.Equal(1, Send(Module7.tjs(), "{}", &r));
            Assert.False(Module7.tgj());
            Module7.dnk = true;
            Assert.True(Module7.tip());
        }
        finally
        {
            (Module7.dnk, AnalyticsService.Running, Module7.dnp) = (false, true, -1);
        }
    }

    [Fact]
    public void FacetCopiedDeeplyAndDestroyed()
    {
        long* core = stackalloc long[5];
        fixed (char* w = "product")
            Module7.InitString((ADPString*)core, w);
        Module7.spy((JsonValue*)(core + 1), 7);
        core[2] = 42;
        long* copy = (long*)Module7.tly((Facet.Core*)core);
        // The copy's string pointer differs from the original's while the text compares equal, so
        // the string is duplicated and not shared.
        Assert.True(copy[0] != core[0] && Module7.StringEquals((ADPString*)core, (ADPString*)copy));
        Assert.Equal(("7", 42L), (Module7.JsonText(Module7.GetFacetValue((Facet.Base*)copy)), copy[2]));
        Module7.tmd((Facet.Product*)copy);
        Module7.DestroyFacetContent((Facet.Content*)core);
        Assert.Equal((0L, 0L, 0L, 0L), (copy[0], copy[1], core[0], core[1]));
    }

    [Fact]
    public void FindersMatchLibraryNamesAndCollectPaths()
    {
        byte* path = stackalloc byte[32];
        void** finder = stackalloc void*[] { (void*)(delegate*<FindData*, void*, int>)&Module7.tda, path };
        long* paths = stackalloc long[3];
        fixed (char* w = @"bin\ADPSDK.dll", other = "/a/other.dll", found = "/a/adpsdk.dll")
        {
            Module7.StdWStrInit((std.rp*)path, w, 14);
            char** fd = stackalloc char*[] { other, found };
            // A name that does not match returns 1 and leaves the path unchanged.
            Assert.Equal(1, Module7.tdt((Finder*)finder, (FindData*)fd));
            Assert.Equal(@"bin\ADPSDK.dll", Module7.StdWStrText((std.rp*)path));
            // ADPSDK.dll under bin matches /a/adpsdk.dll although case and folder differ; the
            // finder stores the found path and returns 0.
            Assert.Equal(0, Module7.tdt((Finder*)finder, (FindData*)(fd + 1)));
            Assert.Equal("/a/adpsdk.dll", Module7.StdWStrText((std.rp*)path));
            Assert.Equal(1, Module7.tdq((FindData*)fd, paths));
        }
        // The collected range spans 32 bytes, one string element, and that element holds the first
        // entry.
        Assert.Equal((32L, "/a/other.dll"), (paths[1] - paths[0], Module7.StdWStrText((std.rp*)paths[0])));
        finder[0] = null;
        Assert.Equal(0, Module7.tdt((Finder*)finder, null));
    }

    [Fact]
    public void LocksCloseTheirMutexHandles()
    {
        var events = new[] { new ManualResetEvent(false), new ManualResetEvent(false), new ManualResetEvent(false) };
        long* m = (long*)Module7.@new(24), h = stackalloc long[3];
        for (int i = 0; i < 3; i++)
            h[i] = GCHandle.ToIntPtr(GCHandle.Alloc(events[i]));
        m[0] = h[0];
        long adpLock = (long)m;
        Assert.True(Module7.tll((AdpLock*)&adpLock));
        Module7.tlj((AdpLock*)&adpLock);
        Assert.False(Module7.tll((AdpLock*)&adpLock));
        Module7.tgp((StdMutex*)(h + 1));
        Module7.tlk((StdMutex*)(h + 2), 0);
        // CloseHandle disposes each GCHandle's event and frees the handle, so every holder reads 0
        // and all three events end closed.
        Assert.Equal((0L, 0L, 0L), (adpLock, h[1], h[2]));
        Assert.All(events, e => Assert.True(e.SafeWaitHandle.IsClosed));
        void* sid = Module7.@new(16);
        Module7.tfb(&sid, default);
        Assert.True(sid == null && Module7.tge(null, null) == null);
        Module7.tgf(null);
    }
}
