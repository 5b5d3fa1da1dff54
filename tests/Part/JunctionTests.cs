/*
 * Checks roundabout arm navigation, lane counts, corridor alignment copies and lane line lookup.
 * Arms and vertices are stack arrays linked by next pointers, so each test builds its own chain in
 * memory that needs no freeing. Memory from Module7 is released through its own delete routines.
 * Count walks a polyline's vertex chain to check how many vertices a copy holds; an empty chain
 * counts 0.
 */
using Xunit;

// Jobs 26 (roundabout arms and lanes) and 27 (corridor data).
[Collection("Host")]
public unsafe class JunctionTests
{
    static int Count(DwgEntityPLine* line)
    {
        int n = 0;
        for (sPLineVertex* v = line->pline.vertices; v != null; v = v->next)
            n++;
        return n;
    }

    [Fact]
    public void RoundaboutArmsWrapRoundBothWays()
    {
        JunctionArm* arms = stackalloc JunctionArm[3];
        arms[0].next = &arms[1];
        arms[1].next = &arms[2];
        arms[2].next = null;
        // Only the arm list head is set, and the Junction is then read as a JunctionRoundabout.
        Junction roundabout = new Junction { arms = new LinkedList { head = (StructHeader*)arms } };
        var r = (JunctionRoundabout*)&roundabout;
        Assert.True(Module7.NextRoundaboutArm(&arms[0], r) == &arms[1]);
        // From the last arm, the next arm wraps round to the first, and from the first arm, the
        // previous one wraps round to the last.
        Assert.True(Module7.NextRoundaboutArm(&arms[2], r) == &arms[0]);
        Assert.True(Module7.PreviousRoundaboutArm(&arms[2], r) == &arms[1]);
        Assert.True(Module7.PreviousRoundaboutArm(&arms[0], r) == &arms[2]);
        int lanes = 0;
        // A single int serves as the side values, and the lanes pointer is expected to point at
        // the value just set.
        Module7.SetNumberOfLanes((JunctionArmSideValues*)&lanes, 3);
        Assert.Equal(3, *Module7.NumberOfLanesPointer((JunctionArmSideValues*)&lanes));
    }

    [Fact]
    public void NullArmsRoundaboutsAndSidesAreLeftAlone()
    {
        JunctionArm arm = default;
        Junction roundabout = default;
        // A null arm or a null roundabout gives null, and a null side is ignored.
        Assert.True(Module7.NextRoundaboutArm(null, (JunctionRoundabout*)&roundabout) == null);
        Assert.True(Module7.PreviousRoundaboutArm(&arm, null) == null);
        Module7.SetNumberOfLanes(null, 3);
    }

    [Fact]
    public void CorridorAlignmentIsAddedWithItsRangeAndDeleted()
    {
        sPLineVertex* source = stackalloc sPLineVertex[2];
        source[0] = new sPLineVertex { point = new sPoint { x = 1 }, next = &source[1] };
        source[1] = new sPLineVertex { point = new sPoint { x = 9 }, bulge = 0.5 };
        DwgEntityPLine line = new DwgEntityPLine { pline = new sPLine { vertices = source } };
        CADObjectIdentifier id = new CADObjectIdentifier { id = 42 };
        // Only the address of data is used, and the alignment keeps it in added->data.
        byte data;
        // Adds an alignment with type 3 and a range of 10 to 250, taken from a polyline of two
        // vertices.
        cCorridorAlignment* added = Module7.AddCorridorAlignment((cCorridorData*)&data, &id, &line, 3, 10.0, 250.0);
        cBaseLine* b = &added->baseLine;
        Assert.Equal((42L, 3, 10.0, 250.0), (b->id.id, b->type, b->start, b->end));
        // The alignment is a copy of the polyline, not the polyline itself.
        sPLineVertex* copy = b->alignment.pline.vertices;
        Assert.True(added->data == (cCorridorData*)&data && copy != source && copy->next != &source[1]);
        // Two vertices are copied, and the second keeps x = 9 and bulge 0.5.
        Assert.Equal((2, 9.0, 0.5), (Count(&b->alignment), copy->next->point.x, copy->next->bulge));
        // Without flag bit 0 the copy is released but the alignment itself is kept.
        Assert.True(Module7.DeleteCorridorAlignment(added, 0) == added);
        // With flag 0, the same alignment came back, and it now has no vertices.
        Assert.True(b->alignment.pline.vertices == null);
        // Flag 1 deletes the alignment, so added is not used after this call.
        Module7.DeleteCorridorAlignment(added, 1);
    }

    [Fact]
    public void BaseLinePolylineIsReplacedByACopyAndDestroyed()
    {
        sPLineVertex* source = stackalloc sPLineVertex[3];
        source[0].next = &source[1];
        source[1].next = &source[2];
        DwgEntityPLine three = new DwgEntityPLine { pline = new sPLine { vertices = source } };
        DwgEntityPLine one = new DwgEntityPLine { pline = new sPLine { vertices = &source[2] } };
        // Zeroing the 352 bytes gives the alignment no vertices before the first copy.
        cBaseLine* baseLine = (cBaseLine*)Module7.@new(352);
        *baseLine = default;
        // CopyPLine returns the number of vertices copied: 3, then 1 when the one-vertex line
        // replaces them.
        Assert.Equal(3, Module7.CopyPLine(&baseLine->alignment, &three));
        Assert.Equal(1, Module7.CopyPLine(&baseLine->alignment, &one));
        Assert.Equal(1, Count(&baseLine->alignment));
        // Destroying clears the vertices but keeps the base line, which is filled again and then
        // deleted with flag 1.
        Module7.DestroyBaseLine(baseLine);
        Assert.True(baseLine->alignment.pline.vertices == null);
        Module7.CopyPLine(&baseLine->alignment, &three);
        Module7.DeleteBaseLine(baseLine, 1);
    }

    [Fact]
    public void PreviousLaneLiesBetweenTheLinesBeforeIt()
    {
        sPLine* lines = stackalloc sPLine[3];
        cFeatureLineArray array = new cFeatureLineArray { lines = lines, count = 3 };
        sPLine* offside = null, nearside = null;
        // Lane 0 has no lines before it, and the outputs stay null.
        Assert.False(Module7.GetPreviousLaneLines(&array, 0, &offside, &nearside));
        Assert.True(offside == null && nearside == null);
        Assert.True(Module7.GetPreviousLaneLines(&array, 2, &offside, &nearside));
        Assert.True(nearside == &lines[1] && offside == &lines[2]);
        Assert.True(Module7.GetPreviousLaneLines(&array, 1, &offside, &nearside));
        Assert.True(nearside == &lines[0] && offside == &lines[1]);
        // Three lines hold two lanes, so lane 3 has no lane 2 before it.
        Assert.False(Module7.GetPreviousLaneLines(&array, 3, &offside, &nearside));
    }
}
