// Stands in for the CAD host's native drawing database: databases with block, layer and linetype
// tables, named table records, entities and RX classes, all kept in memory. A native pointer or an
// object id to any of them is a handle: its index in one table, plus one, so 0 stays null.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module7
{
    internal class HostObject
    {
        internal string Name;
        internal long Owner;
        internal long Class;
        internal bool Erased;
        internal bool Open;
        internal int Colour;
        // Records of a table, entities of a block record.
        internal readonly List<long> Items = new List<long>();
    }

    internal sealed class HostDatabase : HostObject
    {
        internal long BlockTable, LayerTable, LinetypeTable, ModelSpace;
    }

    internal sealed class HostClass : HostObject
    {
        internal string DxfName;
        internal long Parent;
        internal IntPtr NameText, DxfNameText;
    }

    internal sealed class HostText : HostObject
    {
        internal string Text;
        internal sPoint Position, Normal;
        internal double Height, WidthFactor, Rotation;
    }

    static readonly List<HostObject> hostObjects = new List<HostObject>();
    static long hostWorkingDatabase;

    static long HostAdd(HostObject o)
    {
        hostObjects.Add(o);
        return hostObjects.Count;
    }

    internal static HostObject HostObjectAt(void* handle) => (long)handle > 0 && (long)handle <= hostObjects.Count ? hostObjects[(int)((long)handle - 1)] : null;

    internal static T HostObjectAt<T>(void* handle) where T : HostObject => HostObjectAt(handle) as T;

    // A new drawing holds the model space block, layer "0" and linetype "Continuous", and becomes
    // the working database.
    internal static AcDbDatabase* HostNewDatabase()
    {
        HostDatabase db = new HostDatabase();
        long h = HostAdd(db);
        db.BlockTable = HostNewTable(h, "*Model_Space");
        db.LayerTable = HostNewTable(h, "0");
        db.LinetypeTable = HostNewTable(h, "Continuous");
        db.ModelSpace = HostObjectAt((void*)db.BlockTable).Items[0];
        hostWorkingDatabase = h;
        return (AcDbDatabase*)h;
    }

    static long HostNewTable(long db, string firstRecord)
    {
        HostObject table = new HostObject { Owner = db };
        long h = HostAdd(table);
        table.Items.Add(HostAdd(new HostObject { Name = firstRecord, Owner = h }));
        return h;
    }

    // A record stays outside any table until abir adds it.
    internal static AcDbSymbolTableRecord* HostNewRecord(string name) => (AcDbSymbolTableRecord*)HostAdd(new HostObject { Name = name });

    // The names are kept as wide strings for the life of the process, as the host's class
    // descriptions are; a class with no DXF name gives null for it.
    internal static AcRxClass* HostNewClass(string name, string dxfName, AcRxClass* parent) => (AcRxClass*)HostAdd(new HostClass
    {
        Name = name,
        DxfName = dxfName,
        Parent = (long)parent,
        NameText = Marshal.StringToHGlobalUni(name),
        DxfNameText = dxfName == null ? IntPtr.Zero : Marshal.StringToHGlobalUni(dxfName)
    });

    internal static void HostErase(AcDbObjectId id) => HostObjectAt(id.stub).Erased = true;

    internal static List<long> HostModelSpace(AcDbDatabase* database) => HostObjectAt((void*)HostObjectAt<HostDatabase>(database).ModelSpace).Items;

    internal static AcDbDatabase* HostWorkingDatabase() => (AcDbDatabase*)hostWorkingDatabase;

    internal static Acad.ErrorStatus HostAppendEntity(AcDbDatabase* database, AcDbEntity* entity)
    {
        long modelSpace = HostObjectAt<HostDatabase>(database).ModelSpace;
        HostObjectAt(entity).Owner = modelSpace;
        HostObjectAt((void*)modelSpace).Items.Add((long)entity);
        return Acad.ErrorStatus.eOk;
    }

    internal static AcDbText* HostNewText(char* text, sPoint* position, sPoint* normal, double height, double widthFactor, double rotation) => (AcDbText*)HostAdd(new HostText
    {
        Text = new string(text),
        Position = *position,
        Normal = *normal,
        Height = height,
        WidthFactor = widthFactor,
        Rotation = rotation
    });

    internal static void HostSetColour(AcDbEntity* entity, int RGBColour) => HostObjectAt(entity).Colour = RGBColour;

    static Acad.ErrorStatus HostOpenTable(AcDbDatabase* database, int which, void** pTable)
    {
        HostDatabase db = HostObjectAt<HostDatabase>(database);
        long table = which == 0 ? db.BlockTable : which == 1 ? db.LayerTable : db.LinetypeTable;
        HostObjectAt((void*)table).Open = true;
        *pTable = (void*)table;
        return Acad.ErrorStatus.eOk;
    }

    internal static Acad.ErrorStatus abip(AcDbDatabase* database, AcDbBlockTable** pTable, AcDb.OpenMode mode) => HostOpenTable(database, 0, (void**)pTable);

    internal static Acad.ErrorStatus abip(AcDbDatabase* database, AcDbLayerTable** pTable, AcDb.OpenMode mode) => HostOpenTable(database, 1, (void**)pTable);

    internal static Acad.ErrorStatus abip(AcDbDatabase* database, AcDbLinetypeTable** pTable, AcDb.OpenMode mode) => HostOpenTable(database, 2, (void**)pTable);

    // Table record names match case-insensitively; erased records count only when asked for.
    static long HostFindRecord(HostObject table, string name, bool getErased)
    {
        foreach (long record in table.Items)
        {
            HostObject r = HostObjectAt((void*)record);
            if ((getErased || !r.Erased) && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase))
                return record;
        }
        return 0;
    }

    internal static Acad.ErrorStatus abio(AcDbSymbolTable* table, char* entryName, AcDbObjectId* recordId, bool getErasedRec)
    {
        long record = HostFindRecord(HostObjectAt(table), new string(entryName), getErasedRec);
        if (record == 0)
            return Acad.ErrorStatus.eNotFound;
        recordId->stub = (AcDbStub*)record;
        return Acad.ErrorStatus.eOk;
    }

    internal static Acad.ErrorStatus abir(AcDbSymbolTable* table, AcDbSymbolTableRecord* pRecord)
    {
        AcDbObjectId recordId;
        return abir(table, &recordId, pRecord);
    }

    internal static Acad.ErrorStatus abir(AcDbSymbolTable* table, AcDbObjectId* recordId, AcDbSymbolTableRecord* pRecord)
    {
        HostObject t = HostObjectAt(table), r = HostObjectAt(pRecord);
        if (HostFindRecord(t, r.Name, false) != 0)
            return Acad.ErrorStatus.eDuplicateName;
        r.Owner = (long)table;
        t.Items.Add((long)pRecord);
        recordId->stub = (AcDbStub*)pRecord;
        return Acad.ErrorStatus.eOk;
    }

    // Every caller passes 0 for pClass (the class to open the object as), so it is not checked.
    internal static Acad.ErrorStatus acdbOpenObject(AcDbObject** pObj, AcDbObjectId id, AcDb.OpenMode mode, bool openErased, long pClass)
    {
        HostObject o = HostObjectAt(id.stub);
        *pObj = null;
        if (o == null)
            return Acad.ErrorStatus.eNullId;
        if (o.Erased && !openErased)
            return Acad.ErrorStatus.eErased;
        o.Open = true;
        *pObj = (AcDbObject*)id.stub;
        return Acad.ErrorStatus.eOk;
    }

    // Closes the object that an object pointer holds and lets go of it.
    internal static void aaex(boj* holder)
    {
        HostObjectAt(*(void**)holder).Open = false;
        *(long*)holder = 0;
    }

    internal static AcRxClass* absj(AcRxClass* rxClass) => (AcRxClass*)HostObjectAt<HostClass>(rxClass).Parent;

    internal static char* absk(AcRxClass* rxClass) => (char*)HostObjectAt<HostClass>(rxClass).NameText;

    internal static char* absl(AcRxClass* rxClass) => (char*)HostObjectAt<HostClass>(rxClass).DxfNameText;

    // The host's characters are already UTF-16, so the text comes back as it is; both numbers are
    // 0 in every caller.
    internal static char* AcadCharToChar(char* text, int codePage, int flags) => text;
}
