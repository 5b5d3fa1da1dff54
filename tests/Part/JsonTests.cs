/*
 * Builds, parses, compares and empties JSON values through Module7. Each value is an 8-byte handle
 * that the tests read as a long, with 0 taken as an empty handle. V allocates and initialises a
 * handle, and P fills one from parsed text so results can be compared with Eq.
 */
using Autodesk.ADPDesktopSDK;
using Xunit;

// Job 13: JSON values (8-byte handles to a JsonValueImpl).
public unsafe class JsonTests
{
    static JsonValue* V() => Module7.InitJsonValue((JsonValue*)Module7.@new(8));

    /// <summary>
    /// Initialising with a null string gives the handle a value to parse into. The text goes in
    /// through a 32-byte std string buffer, and parsing must succeed.
    /// </summary>
    static JsonValue* P(string text)
    {
        JsonValue* v = Module7.InitJsonValue(V(), (sbyte*)null);
        byte* s = stackalloc byte[32];
        Module7.StdStrInit((std.rf*)s, text);
        Assert.True(Module7.ParseJson(*(JsonValueImpl**)v, (std.rf*)s));
        return v;
    }

    static bool Eq(JsonValue* a, JsonValue* b) => Module7.JsonValueEquals(a, b);

    [Fact]
    public void ValuesBuiltIndexedComparedAndEmptied()
    {
        JsonValue* v = V();
        // Setting index 1 of the empty handle leaves [null,2]. The next call, given -1, reports
        // index 2 and leaves three elements.
        Module7.spy(Module7.sqd(v, 1), 2);
        Assert.Equal(2, Module7.szo(v, Module7.spy(V(), true), -1, false));
        Assert.Equal(3, Module7.szf(v));
        Assert.Equal("[null,2,true]", Module7.JsonText(v));
        // One element is taken from index 0, leaving [2,true]. This equals the parsed [2.0, true],
        // since 2 and 2.0 are the same number.
        Assert.Equal(1, Module7.szn(v, 0, 1));
        Assert.True(Eq(v, P("[2.0, true]")));
        // [2,true] compares above [2,false], giving 1, and emptying leaves a zero handle.
        Assert.Equal(1, Module7.szs(v, P("[2, false]")));
        Module7.szu(v);
        Assert.Equal(0L, *(long*)v);
    }

    [Fact]
    public void NumbersAreDoublesAndOtherTypesStayApart()
    {
        Assert.True(Eq(Module7.afwn(V(), 3), Module7.spy(V(), 3.0)));
        // ulong.MaxValue, 2^64 - 1, rounds to 2^64 as a double, and 2^53 + 1 rounds to 2^53, so
        // each pair compares equal.
        Assert.True(Eq(Module7.spy(V(), ulong.MaxValue), Module7.spy(V(), 18446744073709551616.0)));
        Assert.True(Eq(Module7.spy(V(), 9007199254740993L), Module7.spy(V(), 9007199254740992.0)));
        // c is made from b as a separate handle with an equal value. Integer 1 and true compare as
        // -1.
        JsonValue* b = Module7.spy(V(), true), c = Module7.spy(V(), b), i = Module7.spy(V(), 1u);
        Assert.Equal(-1, Module7.szs(i, b));
        Assert.True(*(long*)c != *(long*)b && Eq(b, c));
        // afwr leaves c zeroed and i holding true.
        Module7.afwr(i, c);
        Assert.Equal((0L, "true"), (*(long*)c, Module7.JsonText(i)));
    }

    [Fact]
    public void MembersInKeyOrderAndAnEmptiedObjectTurnsNull()
    {
        JsonValue* v = P("{\"b\":1,\"a\":[1,2]}"), arr = P("[1,2]"), one = Module7.spy(V(), 1);
        // Index 0 of the object gives the a member [1,2], since members run in key order.
        Assert.True(Eq(Module7.sqd(v, 0), arr));
        Assert.Equal(-1, Module7.szo(v, one, 0, false));
        Assert.Equal(0, Module7.szo(arr, one, -1, true));
        Assert.Equal(2, Module7.szf(arr));
        // Each key string lives in an 8-byte local.
        long a = 0, b = 0;
        fixed (char* k = "a", l = "b")
        {
            Module7.InitString((ADPString*)&a, k);
            Module7.InitString((ADPString*)&b, l);
        }
        // Removing a succeeds only once, and removing b as well leaves the handle zeroed.
        Assert.True(Module7.szl(v, (ADPString*)&a));
        Assert.False(Module7.szl(v, (ADPString*)&a));
        Assert.True(Module7.szl(v, (ADPString*)&b));
        Assert.Equal(0L, *(long*)v);
    }

    [Fact]
    public void EmptyHandlesNullValuesAndBadText()
    {
        JsonValue* e = V(), n = Module7.InitJsonValue(V(), (sbyte*)null), x = Module7.spy(V(), 1);
        // A handle initialised with a null string is nonzero yet null, like the empty one from V.
        // Only x holds a value.
        Assert.True(*(long*)n != 0 && Module7.IsJsonValueNull(n) && Module7.IsJsonValueNull(e));
        Assert.True(!Module7.szc(n) && !Module7.szc(e) && Module7.szc(x));
        Assert.Equal((0, 0, 0), (Module7.szf(e), Module7.szn(e, 0, 1), Module7.szo(V(), x, 5, false)));
        // An empty handle compares equal to another empty one and below 1, and 1 compares above
        // it.
        Assert.Equal((0, -1, 1), (Module7.szs(e, V()), Module7.szs(e, x), Module7.szs(x, e)));
        Assert.True(!Eq(e, x) && Eq(e, V()) && *(long*)Module7.spy(V(), e) == 0);
        byte* s = stackalloc byte[32];
        Module7.StdStrInit((std.rf*)s, "{\"a\":");
        // Text cut off after "a": fails to parse, and x keeps its 1.
        Assert.False(Module7.ParseJson(*(JsonValueImpl**)x, (std.rf*)s));
        Assert.Equal("1", Module7.JsonText(x));
        // After szv with 0, x reads as null.
        Module7.szv(*(JsonValueImpl**)x, 0);
        Assert.True(Module7.IsJsonValueNull(x));
        Module7.afwo(n, x);
        Assert.Equal(0L, *(long*)x);
        Module7.szw(x);
        Module7.tlx(n, 1);
    }
}
