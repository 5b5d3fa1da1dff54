using System;
using System.Runtime.InteropServices;

internal partial class Module7
{
    // Math angle of p seen from centre: radians counter-clockwise from the x axis.
    internal static unsafe double CalcAngle(sPoint* centre, sPoint* p) => Math.Atan2(p->y - centre->y, p->x - centre->x);
    internal static unsafe double Distance2D(sPoint* p1, sPoint* p2) => Math.Sqrt((p2->x - p1->x) * (p2->x - p1->x) + (p2->y - p1->y) * (p2->y - p1->y));
    internal static unsafe double DistanceToLine2DSQRD(sPoint* StartPt, sPoint* EndPt, int segment, sPoint* Pt) => DistanceToLineSQRD(StartPt, EndPt, segment, Pt, false);
    internal static unsafe double DistanceToLine3DSQRD(sPoint* StartPt, sPoint* EndPt, int segment, sPoint* Pt) => DistanceToLineSQRD(StartPt, EndPt, segment, Pt, true);
    private static unsafe double DistanceToLineSQRD(sPoint* a, sPoint* b, int segment, sPoint* p, bool useZ)
    {
        double dx = b->x - a->x, dy = b->y - a->y, dz = useZ ? b->z - a->z : 0.0;
        double length2 = dx * dx + dy * dy + dz * dz;
        // t is the foot of the perpendicular as a fraction of a to b. A non-zero segment keeps it
        // between the ends; zero measures to the endless line. Coincident ends measure to a.
        double t = length2 > 0.0 ? ((p->x - a->x) * dx + (p->y - a->y) * dy + (useZ ? (p->z - a->z) * dz : 0.0)) / length2 : 0.0;
        if (segment != 0)
            t = Math.Clamp(t, 0.0, 1.0);
        double ex = p->x - (a->x + t * dx), ey = p->y - (a->y + t * dy), ez = useZ ? p->z - (a->z + t * dz) : 0.0;
        return ex * ex + ey * ey + ez * ez;
    }
    /// <summary>
    /// 1 when c lies to the left of the direction a to b (counter-clockwise), -1 to the right and
    /// 0 on the line.
    /// </summary>
    internal static unsafe int SideOfLine(sPoint* a, sPoint* b, sPoint* c) => Math.Sign((b->x - a->x) * (c->y - a->y) - (b->y - a->y) * (c->x - a->x));
    // The same sides for the line through BasePoint heading at the math angle Angle.
    internal static unsafe int SideOfBearing(sPoint* BasePoint, double Angle, sPoint* TestPoint) => Math.Sign(Math.Cos(Angle) * (TestPoint->y - BasePoint->y) - Math.Sin(Angle) * (TestPoint->x - BasePoint->x));
    internal static unsafe void VectorEnd(sPoint* centre, double radius, double angle, sPoint* end)
    {
        end->x = centre->x + radius * Math.Cos(angle);
        end->y = centre->y + radius * Math.Sin(angle);
        end->z = centre->z;
    }
    // Rise over the plan distance from p0 to p1.
    internal static unsafe double sPointLineGradient(sPoint* p0, sPoint* p1) => (p1->z - p0->z) / Distance2D(p0, p1);
    /// <summary>
    /// Plan distance along the segment from startVertex to the next vertex, from point (on the
    /// segment) back to the start or on to the end. The start vertex's bulge makes the segment an
    /// arc. False when startVertex ends the polyline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DistancePointOnPolylineSegmentToEnd(sPoint* point, sPLineVertex* startVertex, [MarshalAs(UnmanagedType.U1)] bool toStart, double* distance)
    {
        sPLineVertex* endVertex = startVertex->next;
        if (endVertex == null)
            return false;
        sPoint* s = &startVertex->point, e = &endVertex->point;
        double bulge = startVertex->bulge;
        if (bulge == 0.0)
        {
            *distance = toStart ? Distance2D(point, s) : Distance2D(point, e);
            return true;
        }
        // The centre lies off the chord's midpoint by half the chord times (1 - b^2) / 2b, to the
        // left for a positive (counter-clockwise) bulge.
        double chord = Distance2D(s, e), sweep = Math.Abs(ArcAngleFromBulge(bulge));
        double offset = (1.0 - bulge * bulge) / (2.0 * bulge) / 2.0;
        double cx = (s->x + e->x) / 2.0 - (e->y - s->y) * offset, cy = (s->y + e->y) / 2.0 + (e->x - s->x) * offset;
        double radius = chord / (2.0 * Math.Sin(sweep / 2.0));
        // The point's angle is taken from the arc's middle, in the arc's direction, so that arcs
        // past a half circle measure right too.
        double middle = Math.Atan2(s->y - cy, s->x - cx) + Math.Sign(bulge) * sweep / 2.0;
        double fromMiddle = Math.IEEERemainder(Math.Sign(bulge) * (Math.Atan2(point->y - cy, point->x - cx) - middle), 2.0 * Math.PI);
        double fromStart = sweep / 2.0 + fromMiddle;
        *distance = radius * (toStart ? fromStart : sweep - fromStart);
        return true;
    }
    // Distance between two points in the spline's space: in plan for a 2D spline, else in 3D.
    internal static unsafe double aabt(cSpline* self, sPoint* p1, double nearness, sPoint* p2)
    {
        double dx = p2->x - p1->x, dy = p2->y - p1->y, dz = self->dimensions == 2 ? 0.0 : p2->z - p1->z;
        return Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }
    // The transforms multiply onto the right of Matrix, so the last one given acts on a point first.
    internal static unsafe void MatrixTranslate(sMatrix* Matrix, double x, double y, double z)
    {
        for (int r = 0; r < 4; r++)
            Matrix->m[r * 4 + 3] += Matrix->m[r * 4] * x + Matrix->m[r * 4 + 1] * y + Matrix->m[r * 4 + 2] * z;
    }
    /// <summary>
    /// Right-handed rotation by angle about the axis (x, y, z): counter-clockwise when looking
    /// down the axis, so about negative Z a positive angle turns clockwise in plan.
    /// </summary>
    internal static unsafe void MatrixRotateRad(sMatrix* Matrix, double angle, double x, double y, double z)
    {
        double length = Math.Sqrt(x * x + y * y + z * z);
        x /= length;
        y /= length;
        z /= length;
        double c = Math.Cos(angle), s = Math.Sin(angle), t = 1.0 - c;
        double* r = stackalloc double[9]
        {
            t * x * x + c, t * x * y - s * z, t * x * z + s * y,
            t * x * y + s * z, t * y * y + c, t * y * z - s * x,
            t * x * z - s * y, t * y * z + s * x, t * z * z + c
        };
        for (int row = 0; row < 4; row++)
        {
            double* m = Matrix->m + row * 4;
            double m0 = m[0], m1 = m[1], m2 = m[2];
            for (int col = 0; col < 3; col++)
                m[col] = m0 * r[col] + m1 * r[3 + col] + m2 * r[6 + col];
        }
    }
    // Sets compound to the rotation that turns a point about X first, then Y, then Z.
    internal static unsafe void MatrixCompoundXYZRotations(sMatrix* compound, double angleAboutXAxis, double angleAboutYAxis, double angleAboutZAxis)
    {
        for (int i = 0; i < 16; i++)
            compound->m[i] = i % 5 == 0 ? 1.0 : 0.0;
        MatrixRotateRad(compound, angleAboutZAxis, 0.0, 0.0, 1.0);
        MatrixRotateRad(compound, angleAboutYAxis, 0.0, 1.0, 0.0);
        MatrixRotateRad(compound, angleAboutXAxis, 1.0, 0.0, 0.0);
    }
}
