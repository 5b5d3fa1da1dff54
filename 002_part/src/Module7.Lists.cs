using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Civil;
using Autodesk.Civil.ApplicationServices;
using Autodesk.Civil.DatabaseServices;

internal partial class Module7
{
    // A list entry naming one object of the drawing. Its header comes first, as in every list.
    internal unsafe struct NamedCadObject
    {
        public StructHeader header;
        public CADObjectIdentifier id;
        public fixed char name[256];
    }

    internal static unsafe void InitalizeLList(LinkedList* list) => list->head = null;
    internal static unsafe int CountLListElements(LinkedList* list)
    {
        int count = 0;
        for (StructHeader* node = list->head; node != null; node = node->next)
            count++;
        return count;
    }
    internal static unsafe void DropNamedCadObjectLList(LinkedList* list)
    {
        StructHeader* node = list->head;
        while (node != null)
        {
            StructHeader* next = node->next;
            @delete(node);
            node = next;
        }
        list->head = null;
    }
    /// <summary>
    /// Appends the drawing's surfaces to the list and returns how many; volume surfaces only when
    /// asked for.
    /// </summary>
    internal static unsafe int ListOfSurfacesCivil3D(DrawingSettings* Dwg, LinkedList* List, bool includeVolumeSurfaces)
    {
        CivilDocument document = CivilApplication.ActiveDocument;
        return AppendNamedCadObjects(List, document?.Surfaces, entity => includeVolumeSurfaces || !((Surface)entity).IsVolume);
    }
    // The corridor and assembly lists are emptied first, so they hold just the drawing's ones.
    internal static unsafe int ListOfCorridors(DrawingSettings* Dwg, LinkedList* List)
    {
        DropNamedCadObjectLList(List);
        return AppendNamedCadObjects(List, CivilApplication.ActiveDocument?.Corridors, null);
    }
    internal static unsafe int ListOfAssemblies(DrawingSettings* Dwg, LinkedList* List)
    {
        DropNamedCadObjectLList(List);
        return AppendNamedCadObjects(List, CivilApplication.ActiveDocument?.Assemblies, null);
    }
    // With no active document the drawing has none of them.
    private static unsafe int AppendNamedCadObjects(LinkedList* list, IEnumerable<ObjectId> ids, Func<CivilEntity, bool> wanted)
    {
        StructHeader** link = &list->head;
        while (*link != null)
            link = &(*link)->next;
        int count = 0;
        using (Transaction tr = HostApplicationServices.WorkingDatabase.TransactionManager.StartOpenCloseTransaction())
        {
            foreach (ObjectId id in ids ?? Array.Empty<ObjectId>())
            {
                CivilEntity entity = (CivilEntity)tr.GetObject(id, OpenMode.ForRead);
                if (wanted != null && !wanted(entity))
                    continue;
                NamedCadObject* entry = (NamedCadObject*)@new((ulong)sizeof(NamedCadObject));
                entry->header.next = null;
                entry->id.id = id.Handle;
                // Names are cut to fit the entry, which keeps room for the terminator.
                int length = Math.Min(entity.Name.Length, 255);
                entity.Name.AsSpan(0, length).CopyTo(new Span<char>(entry->name, 256));
                entry->name[length] = '\0';
                *link = &entry->header;
                link = &entry->header.next;
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// The type of the drawing's alignment whose handle the id holds, or -1 when there is none.
    /// </summary>
    internal static unsafe int GetAlignmentType(AcDbObjectId* AlignmentId)
    {
        CivilDocument document = CivilApplication.ActiveDocument;
        if (document == null)
            return -1;
        foreach (ObjectId id in document.Alignments)
        {
            if (id.Handle != *(long*)AlignmentId)
                continue;
            using (Transaction tr = HostApplicationServices.WorkingDatabase.TransactionManager.StartOpenCloseTransaction())
                return (int)((Alignment)tr.GetObject(id, OpenMode.ForRead)).Kind;
        }
        return -1;
    }
    // Drawing units per metre, the unit the module stores lengths in.
    internal static double GetDBUToDUFactor() => CivilApplication.ActiveDocument?.Units == LengthUnit.Foot ? 1.0 / 0.3048 : 1.0;
}
