using System;
using System.Runtime.InteropServices;

internal partial class Module7
{
    /// <summary>
    /// A junction's arms are its list, in order round it. Bit 0 of flags, set in both roundabout
    /// callers' 2051 and 1027, wraps at the ends of the list, as a roundabout's arms close a loop;
    /// 2048 and 1024 name the direction that the function already gives. Otherwise the last arm
    /// has no next and the first no previous one.
    /// </summary>
    internal static unsafe JunctionArm* GetNextArm(Junction* junction, JunctionArm* arm, int flags)
    {
        JunctionArm* next = arm->next;
        return next == null && (flags & 1) != 0 ? (JunctionArm*)junction->arms.head : next;
    }
    internal static unsafe JunctionArm* GetPreviousArm(Junction* junction, JunctionArm* arm, int flags)
    {
        JunctionArm* first = (JunctionArm*)junction->arms.head, previous = null, last = null;
        for (JunctionArm* each = first; each != null; each = each->next)
        {
            if (each->next == arm)
                previous = each;
            last = each;
        }
        return arm == first && (flags & 1) != 0 ? last : previous;
    }
    // Creates a corridor alignment over a copy of the alignment polyline; a corridor alignment is
    // a base line with its corridor's data.
    internal static unsafe cCorridorAlignment* sla(cCorridorData* corridorData, CADObjectIdentifier* ID, DwgEntityPLine* alignment, int type)
    {
        cCorridorAlignment* self = (cCorridorAlignment*)@new((ulong)sizeof(cCorridorAlignment));
        new Span<byte>(self, sizeof(cCorridorAlignment)).Clear();
        self->data = corridorData;
        self->baseLine.id = *ID;
        self->baseLine.type = type;
        sjx(&self->baseLine.alignment, alignment);
        return self;
    }
    internal static unsafe void skn(cCorridorAlignment* self, double start_distance, double end_distance)
    {
        self->baseLine.start = start_distance;
        self->baseLine.end = end_distance;
    }
    // A corridor alignment owns nothing beyond its base line's vertices, which free as any list
    // does; the corridor data is only referred to.
    internal static unsafe void sjc(cKrxBase* self) => skf(self);
    internal static unsafe void skf(cKrxBase* self) => DropNamedCadObjectLList((LinkedList*)&((cBaseLine*)self)->alignment.pline);
    /// <summary>
    /// Replaces dest's vertices by a copy of source's and returns how many were copied.
    /// </summary>
    internal static unsafe int sjx(DwgEntityPLine* dest, DwgEntityPLine* source)
    {
        DropNamedCadObjectLList((LinkedList*)&dest->pline);
        sPLineVertex** link = &dest->pline.vertices;
        int count = 0;
        for (sPLineVertex* vertex = source->pline.vertices; vertex != null; vertex = vertex->next)
        {
            sPLineVertex* copy = (sPLineVertex*)@new((ulong)sizeof(sPLineVertex));
            *copy = *vertex;
            copy->next = null;
            *link = copy;
            link = &copy->next;
            count++;
        }
        return count;
    }
    /// <summary>
    /// The feature lines run from the nearside out, so lane i lies between line i on its nearside
    /// and line i + 1 on its offside. False when the array has no such lane.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool sls(cFeatureLineArray* featureLines, uint lane, sPLine** offside_line, sPLine** nearside_line)
    {
        if (lane + 1U >= featureLines->count)
            return false;
        *nearside_line = featureLines->lines + lane;
        *offside_line = featureLines->lines + lane + 1;
        return true;
    }
}
