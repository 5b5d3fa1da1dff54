/*
 * Checks plane and space geometry routines on sPoint values, polyline and spline helpers, and 4×4
 * transforms on sMatrix. Inputs are chosen so each expected result can be worked out by hand.
 * Identity and Apply build a row-major matrix with the translation in the last column and apply it
 * to a point. The matrix tests use them to read how Module7 folds a transform into a matrix that
 * already holds one.
 */
using System;
using Xunit;

// Jobs 3 and 4: point and line geometry on sPoint, matrix transforms on sMatrix.
public unsafe class GeometryTests
{
    static sPoint P(double x, double y, double z = 0.0) => new sPoint { x = x, y = y, z = z };

    [Fact]
    public void DistancesSidesAndAnglesOnRealPoints()
    {
        sPoint a = P(0, 0), b = P(2, 0), c = P(1, 1, 5), d = P(0, 2), e = P(2, 2), end;
        // c sits 1 off the segment along the x-axis, so the 2D distance is 1. In 3D its height of
        // 5 adds in, giving √(1² + 5²) = √26.
        Assert.Equal(1.0, Module7.DistanceToLine2D(&c, &a, &b), 9);
        Assert.Equal(Math.Sqrt(26), Module7.DistanceToLine3D(&c, &a, &b), 9);
        // A point past the segment's end measures to that end.
        sPoint past = P(5, 1, 4);
        // The nearest point is b at (2, 0), giving √(3² + 1²) = √10 with the height of 4 ignored.
        Assert.Equal(Math.Sqrt(10), Module7.DistanceToLine2D(&past, &a, &b), 9);
        // a–e and d–b are the diagonals of the 2×2 square and cross at (1, 1). a–b and d–e are
        // parallel and give 0.
        Assert.Equal(1, Module7.FastLinesIntersect(&a, &e, &d, &b));
        Assert.Equal(0, Module7.FastLinesIntersect(&a, &b, &d, &e));
        sPoint centre = P(1, 1, 3), p1 = P(3, 1), p2 = P(1, 4), q = P(3, 4), r = P(-3, 4);
        // The arms are 2 and 3 long but at right angles about the centre, so only their directions
        // count and the angle is π/2.
        Assert.Equal(Math.PI / 2, Module7.CalcIncludedAngleWithCenter(&p1, &p2, &centre), 9);
        // Both q and r lie 5 from a. The full distance comes back, not the 3 or -3 component along
        // x, and r, at negative x, gives the negative sign.
        Assert.Equal(5.0, Module7.Distance2DAlongBearing(&a, 0.0, &q), 9);
        Assert.Equal(-5.0, Module7.Distance2DAlongBearing(&a, 0.0, &r), 9);
        // About centre (1, 1, 3) with radius 2, the arc ends 2 above the centre at (1, 3) with
        // flag 0 and 2 below it at (1, -1) with flag 1. z stays at the centre's 3.
        Module7.ArcVectorEnd(&centre, 2.0, 0.0, 0, Math.PI, &end);
        Assert.Equal((1.0, 3.0, 3.0), (Math.Round(end.x, 9), Math.Round(end.y, 9), end.z));
        Module7.ArcVectorEnd(&centre, 2.0, 0.0, 1, Math.PI, &end);
        Assert.Equal((1.0, -1.0), (Math.Round(end.x, 9), Math.Round(end.y, 9)));
        sPoint g0 = P(0, 0, 0), g1 = P(10, 0, 1), g2 = P(20, 0, 0);
        // The grade goes from +1 in 10 to -1 in 10, so the change is 0.1 - (-0.1) = 0.2.
        Assert.Equal(0.2, Module7.sPointGradientChange(&g0, &g1, &g2), 9);
        double u = 1.0, v = 2.0;
        Module7.SwapDoubles(&u, &v);
        Assert.Equal((2.0, 1.0), (u, v));
    }

    [Fact]
    public void PolylineSegmentsAndSplinePoints()
    {
        // s1 and s2 are 0.5 apart in plan (a step of 0.3, 0.4) but 9 apart in height, so only the
        // 2D spline counts them as near.
        cSpline flat = new cSpline { dimensions = 2 }, solid = new cSpline { dimensions = 3 };
        sPoint s1 = P(0, 0, 0), s2 = P(0.3, 0.4, 9);
        Assert.True(Module7.SplinePointsNear(&flat, &s1, &s2, 0.5));
        Assert.False(Module7.SplinePointsNear(&solid, &s1, &s2, 0.5));
        sPLineVertex last = new sPLineVertex { point = P(10, 0) };
        sPLineVertex first = new sPLineVertex { point = P(0, 0), next = &last };
        sPoint on = P(4, 0);
        double toStart = -1, toEnd = -1;
        // (4, 0) lies on the straight 0–10 segment: 4 from its start and 6 from its end.
        Assert.True(Module7.DistancesPointOnPolylineSegmentToEnds(&on, &first, &toStart, &toEnd));
        Assert.Equal((4.0, 6.0), (toStart, toEnd));
        // A quarter circle counter-clockwise about the origin, radius 1.
        sPLineVertex arcEnd = new sPLineVertex { point = P(0, 1) };
        // A bulge of tan(π/8) is the tangent of a quarter of the 90° sweep, so the segment is an
        // arc and the distances are arc lengths. At radius 1, 30° is π/6 and the remaining 60° is
        // π/3.
        sPLineVertex arc = new sPLineVertex { point = P(1, 0), bulge = Math.Tan(Math.PI / 8), next = &arcEnd };
        sPoint at30 = P(Math.Cos(Math.PI / 6), Math.Sin(Math.PI / 6));
        Assert.True(Module7.DistancesPointOnPolylineSegmentToEnds(&at30, &arc, &toStart, &toEnd));
        Assert.Equal(Math.PI / 6, toStart, 9);
        Assert.Equal(Math.PI / 3, toEnd, 9);
        // The last vertex starts no segment.
        toStart = toEnd = -1;
        // When no segment is found, both outputs keep their -1.
        Assert.False(Module7.DistancesPointOnPolylineSegmentToEnds(&on, &last, &toStart, &toEnd));
        Assert.Equal((-1.0, -1.0), (toStart, toEnd));
    }

    static sMatrix Identity()
    {
        sMatrix m;
        // Indices 0, 5, 10 and 15 are the diagonal of the 4×4 grid.
        for (int i = 0; i < 16; i++)
            m.m[i] = i % 5 == 0 ? 1.0 : 0.0;
        return m;
    }

    static (double, double, double) Apply(sMatrix m, double x, double y, double z)
    {
        double* r = stackalloc double[3];
        // Each row gives x, y or z, with its translation at index 3 of the row. Rounding to 9
        // places and adding 0.0 turn tiny errors and negative zeros into the plain values the
        // tuples are compared with.
        for (int i = 0; i < 3; i++)
            r[i] = Math.Round(m.m[i * 4] * x + m.m[i * 4 + 1] * y + m.m[i * 4 + 2] * z + m.m[i * 4 + 3], 9) + 0.0;
        return (r[0], r[1], r[2]);
    }

    [Fact]
    public void MatrixRotatesAPointAboutAPivot()
    {
        // A positive angle turns clockwise in plan about the pivot (1, 1).
        sMatrix m = Identity();
        Module7.MatrixXYRotateAboutDeg(&m, 90.0, 1.0, 1.0, 0.0);
        // (2, 1) is east of the pivot and ends at (1, 0), south of it, so a positive 90° turns
        // clockwise.
        Assert.Equal((1.0, 0.0, 0.0), Apply(m, 2.0, 1.0, 0.0));
        // The radian call turns the same matrix back by a quarter turn, so it adds to the rotation
        // already held and (2, 1) comes out where it started.
        Module7.MatrixXYRotateAboutRad(&m, -Math.PI / 2, 1.0, 1.0, 0.0);
        Assert.Equal((2.0, 1.0, 0.0), Apply(m, 2.0, 1.0, 0.0));
    }

    [Fact]
    public void RotationsComposeInTheirOrder()
    {
        // Each transform multiplies on the right, so the rotation acts before the translation.
        sMatrix m = Identity();
        m.m[3] = 10.0;
        // With 10 already in the x translation, (1, 0, 0) is first turned to (0, 1, 0) and then
        // moved to (10, 1, 0).
        Module7.MatrixRotateDeg(&m, 90.0, 0.0, 0.0, 2.0);
        Assert.Equal((10.0, 1.0, 0.0), Apply(m, 1.0, 0.0, 0.0));
        // The compound turns about X first, then Z, and replaces what the matrix held.
        sMatrix c = m;
        Module7.MatrixCompoundXYZRotationsDeg(&c, 90.0, 0.0, 90.0);
        // The +10 from m is gone, and (0, 0, 1) ends at (1, 0, 0).
        Assert.Equal((1.0, 0.0, 0.0), Apply(c, 0.0, 0.0, 1.0));
        Module7.MatrixCompoundXYZRotationsDeg(&c, 0.0, 90.0, 0.0);
        // A 90° turn about Y alone sends (1, 0, 0) to (0, 0, -1), with the earlier compound
        // discarded.
        Assert.Equal((0.0, 0.0, -1.0), Apply(c, 1.0, 0.0, 0.0));
    }
}
