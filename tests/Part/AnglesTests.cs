/*
 * Checks the angle and bearing helpers with degree values converted to radians, including cases
 * that straddle the ±π seam.
 */
using System;
using Xunit;

// Job 2: angles and bearings.
public class AnglesTests
{
    const double Deg = Math.PI / 180.0;

    [Fact]
    public void BearingsRoundTripAndAnglesRoundToTheirGrid()
    {
        // From these results, a bearing is 90° minus the angle in degrees, wrapped into 0 to 360:
        // 0 gives 90, π/2 gives 0, π gives 270.
        Assert.Equal(90.0, Module7.R2WCB(0.0), 9);
        Assert.Equal(0.0, Module7.R2WCB(Math.PI / 2), 9);
        Assert.Equal(270.0, Module7.R2WCB(Math.PI), 9);
        Assert.Equal(1.0, Module7.WCB2R(Module7.R2WCB(1.0)), 9);
        Assert.Equal(90 * Deg, Module7.RoundAngleTo90Degrees(100 * Deg), 9);
        Assert.Equal(-90 * Deg, Module7.RoundAngleTo90Degrees(-100 * Deg), 9);
        Assert.Equal(90 * Deg, Module7.RoundAngleTo45Degrees(100 * Deg), 9);
        Assert.Equal(60 * Deg, Module7.RoundAngleTo30Degrees(50 * Deg), 9);
        Assert.Equal(Math.PI, Module7.ArcAngleFromBulge(1.0), 9);
    }

    [Fact]
    public void AnglesAcrossThePiSeam()
    {
        // 3π/2 wraps to -π/2, so modAngle keeps angles within one turn centred on 0.
        Assert.Equal(-Math.PI / 2, Module7.modAngle(3 * Math.PI / 2), 9);
        // Between 170° and -170° the midpoint lies across the seam at ±π, so only its size is
        // compared.
        Assert.Equal(Math.PI, Math.Abs(Module7.MidAngle(170 * Deg, -170 * Deg)), 9);
        Assert.Equal(15 * Deg, Module7.MidAngle(10 * Deg, 20 * Deg), 9);
        Assert.Equal(20 * Deg, Module7.ClockWiseAngleBetween(-10 * Deg, 10 * Deg), 9);
        // Swapping the ends gives the long way round, 340°; equal ends give exactly 0 and not a
        // full turn.
        Assert.Equal(340 * Deg, Module7.ClockWiseAngleBetween(10 * Deg, -10 * Deg), 9);
        Assert.Equal(0.0, Module7.ClockWiseAngleBetween(2.0, 2.0));
        Assert.Equal(0.0, Module7.ClockWiseMidAngle(-10 * Deg, 10 * Deg), 9);
        Assert.Equal(20 * Deg, Module7.CalcIncludedAngle(170 * Deg, -170 * Deg), 9);
        Assert.Equal(-20 * Deg, Module7.CalcIncludedAngle(-170 * Deg, 170 * Deg), 9);
    }

    [Fact]
    public void InsideTestsAndSigns()
    {
        Assert.Equal(1, Module7.ClockWiseAngleInside(-10 * Deg, 10 * Deg, 0.0));
        Assert.Equal(0, Module7.ClockWiseAngleInside(-10 * Deg, 10 * Deg, 90 * Deg));
        // A range that crosses ±π still contains π, and an endpoint counts as inside.
        Assert.Equal(1, Module7.ClockWiseAngleInside(170 * Deg, -170 * Deg, Math.PI));
        Assert.Equal(0, Module7.ClockWiseAngleInside(170 * Deg, -170 * Deg, 0.0));
        Assert.Equal(1, Module7.ClockWiseAngleInside(1.0, 2.0, 2.0));
        Assert.True(Module7.LessThanOrEqualTolCheck(1.0 + 1e-9, 1.0));
        Assert.False(Module7.LessThanOrEqualTolCheck(1.001, 1.0));
        Assert.Equal(-1, Module7.fsign(-2.0));
        Assert.Equal(0, Module7.fsign(0.0));
        // Zero counts as sharing a sign with a negative number.
        Assert.Equal(1, Module7.fsamesign(0.0, -3.0));
        Assert.Equal(0, Module7.fsamesign(2.0, -3.0));
    }
}
