/*
 * Checks the bit and flag, stored value, colour, checked arithmetic and size helpers by their
 * results on small known inputs.
 */
using Xunit;

// Jobs 5 to 8: bits and flags, stored values and units, colours, checked arithmetic and sizes.
public unsafe class BitsAndValuesTests
{
    [Fact]
    public void BitsAndFlagsSetClearAndTest()
    {
        uint value = 0;
        Module7.SetBit(&value, 3, 1);
        Module7.SetFlags(&value, 0x30, 1);
        // Bit 3 is 0x8, so together with 0x30 the value becomes 0x38.
        Assert.Equal(0x38u, value);
        Module7.SetBit(&value, 3, 0);
        Assert.Equal(0u, Module7.TestBit(value, 3));
        Assert.Equal(1u, Module7.TestAllFlags(value, 0x30));
        Assert.Equal(0u, Module7.TestAllFlags(value, 0x31));
        Module7.SetBit(&value, 40, 1);
        // A bit index of 40 lies beyond the 32 bits and leaves the value as it was.
        Assert.Equal(0x30u, value);
        short s = 0;
        Module7.SetShortBit(&s, 2, 1);
        Module7.SetShortFlags(&s, 0x11, 1);
        Module7.ClearShortFlags(&s, 0x10);
        // 0x4, then 0x11, gives 0x15; clearing 0x10 leaves 5.
        Assert.Equal((short)5, s);
        Assert.Equal(0u, Module7.TestShortBit(5, 1));
        int flags = 0b1010;
        Module7.SetFlagBit(&flags, 0b0010, false);
        Assert.Equal(0b1000, flags);
        Module7.SetFlagBit(&flags, 0b0001, true);
        Assert.Equal(0b1001, flags);
        Assert.Equal(8, Module7.ToothRoot(255));
        Assert.Equal(0, Module7.ToothRoot(-4));
        // LogicalNotEqual compares truth and not value: 5 and 0 differ, while 5 and 3 are both
        // true.
        Assert.Equal(1, Module7.LogicalNotEqual(5, 0));
        Assert.Equal(0, Module7.LogicalNotEqual(5, 3));
        Assert.True(Module7.IsValidType(9));
        Assert.False(Module7.IsValidType(10));
    }

    [Fact]
    public void SurfaceLineFlagsHonourTheVetoBit()
    {
        int config = 0x105;
        var a = (JunctionSurfaceLineConfig*)&config;
        Assert.True(Module7.zmh(a) && Module7.zmk(a) && Module7.zmi(a) && Module7.zml(a));
        config = 0x10D;
        // Adding bit 0x8 makes zmh, zmk and zmi false, while zmj and zml hold.
        Assert.False(Module7.zmh(a) || Module7.zmk(a) || Module7.zmi(a));
        Assert.True(Module7.zmj(a) && Module7.zml(a));
    }

    [Fact]
    public void StoredValuesConvertAndRound()
    {
        Assert.Equal(2.5, Module7.StdValue(25, 0.1), 9);
        // 2.59 over 0.1 is 25.9, and the fraction is dropped to give 25; a scale of 0 gives 0 and
        // not a division.
        Assert.Equal(25, Module7.DBValue(2.59, 0.1));
        Assert.Equal(0, Module7.DBValue(1.0, 0.0));
        // π/2 is stored as 90000, a thousandth of a degree per unit, and the tiny excess adds no
        // unit.
        Assert.Equal(90000, Module7.DBAngle(System.Math.PI / 2 + 1e-9));
        Assert.Equal(System.Math.PI / 2, Module7.StdAngle(90000), 9);
        // Halves round away from zero on both signs: -1.25 becomes -1.3 and 1.25 becomes 1.3.
        Assert.Equal(-1.3, Module7.RoundDouble(-1.25, 1), 9);
        Assert.Equal(1.3, Module7.RoundDouble(1.25, 1), 9);
        // 12345 over 10000 is 1.2345 and comes back as 1.2; 1234 over 100 comes back as 12.
        Assert.Equal(1.2, Module7.DBLongToDouble(12345, 10000.0), 9);
        Assert.Equal(12.0, Module7.DBAngToDouble(1234, 100.0), 9);
        Assert.Equal(13, Module7.DoubleToDBLong(1.25, 10.0));
        Assert.Equal(-13, Module7.DoubleToDBLong(-1.25, 10.0));
        Assert.Equal(8.0, Module7.PowInt(2.0, 3));
    }

    [Fact]
    public void ColoursPackDimAndTurnTheWheel()
    {
        int rgb = Module7.GetRGBfromRedGreenBlue(1, 2, 3);
        // 197121 is 0x030201: red in the low byte, green next, blue above.
        Assert.Equal(197121, rgb);
        Assert.Equal((1, 2, 3), (Module7.GetRedfromRGB(rgb), Module7.GetGreenfromRGB(rgb), Module7.GetBluefromRGB(rgb)));
        Assert.Equal(255, Module7.GetRGBColour(1));
        // Dimming by 50 halves each channel, so 100 and 200 become 50 and 100.
        Assert.Equal(Module7.GetRGBfromRedGreenBlue(50, 100, 0), Module7.DimRGBColour(Module7.GetRGBfromRedGreenBlue(100, 200, 0), 50));
        Assert.Equal(0x00FF00, Module7.NextRGBColourFromColourWheel(0x0000FF));
        Assert.Equal(0x00FF00, Module7.NextRGBColourFromColourWheel(0));
        Assert.Equal(127, Module7.NextRGBColourFromColourWheel(0xFFFFFF));
    }

    [Fact]
    public void CheckedArithmeticRefusesOverflowAndLeavesTheResult()
    {
        const int overflow = -2147024362;
        uint u = 7;
        // 65536 times 65536 needs 33 bits, so the product is refused and u keeps 7.
        Assert.Equal(overflow, Module7.UIntMultiply(&u, 65536, 65536));
        Assert.Equal(7u, u);
        Assert.Equal(0, Module7.UIntMultiply(&u, 6, 7));
        Assert.Equal(42u, u);
        Assert.Equal(overflow, Module7.UIntAdd(&u, uint.MaxValue, 1));
        ulong l = 0;
        Assert.Equal(overflow, Module7.ULongAdd(&l, ulong.MaxValue, 1));
        Assert.Equal(0, Module7.ULongMultiply(&l, 0, 5));
        Assert.Equal(overflow, Module7.ULongMultiply(&l, ulong.MaxValue, 2));
        int i = 0;
        Assert.Equal(overflow, Module7.IntAdd(&i, int.MaxValue, 1));
        Assert.Equal(16, Module7.AlignUp(13, 8));
        Assert.Equal(64u, Module7.RoundUpTo32(33));
        Assert.True(Module7.FitsShortBuffer(19));
        Assert.False(Module7.FitsShortBuffer(20));
        // Each of the four parts takes 16 bits, the first in the highest.
        Assert.Equal(0x0001000200030004UL, Module7.MakeVersion(1, 2, 3, 4));
        uint pow10;
        Assert.Equal(4, Module7.CountDecimalDigits(4567, &pow10));
        // pow10 receives the largest power of ten not above the number: 1000 for 4567.
        Assert.Equal(1000u, pow10);
        Assert.Equal(1, Module7.CountDecimalDigits(0, &pow10));
        // Code 5 maps to 0x80070005, while 0 stays 0 for success.
        Assert.Equal(unchecked((int)0x80070005), Module7.HRESULT_FROM_WIN32(5));
        Assert.Equal(0, Module7.HRESULT_FROM_WIN32(0));
        int a = 3, b = 9;
        // MaxInt returns the pointer to the larger value, not a copy of it.
        Assert.True(Module7.MaxInt(&a, &b) == &b);
        Assert.Equal(10, Module7.DigitValue((std.so*)null, 'A', 16));
        // A digit must be below the base: '8' is not valid in base 8, nor 'a' in base 10.
        Assert.Equal(-1, Module7.DigitValue((std.so*)null, '8', 8));
        Assert.Equal(-1, Module7.DigitValue((std.sn*)null, (sbyte)'a', 10));
    }
}
