/*
 * Runs Module7 routines against a host drawing held in static state. NewDrawing sets both
 * CivilApplication.ActiveDocument and HostApplicationServices.WorkingDatabase, and the listing,
 * style, label and alignment checks read that active document, so NewDrawing has to run first in
 * each of those tests. Object listings fill a LinkedList, and Names turns its entries back into a
 * comma-joined string. The symbol-table tests open the layer, block and linetype tables of a fresh
 * host database and look records up by name. Membership in the "Host" xUnit collection keeps these
 * tests from running in parallel with other tests that share the same static state.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Civil.ApplicationServices;
using Autodesk.Civil.DatabaseServices;
using Autodesk.Civil.DatabaseServices.Styles;
using Xunit;
using static Acad.ErrorStatus;

// Jobs 16 (licence check), 17 (CAD object lists), 18 (drawing tables) and 25 (alignment styles
// and labels), against the managed and native CAD host stand-ins.
[Collection("Host")]
public unsafe class CadObjectTests
{
    /// <summary>
    /// Sets the working database and the active document in one expression and returns the
    /// document, so each test starts from an empty drawing rather than one left behind by an
    /// earlier test.
    /// </summary>
    static CivilDocument NewDrawing() => CivilApplication.ActiveDocument = new CivilDocument(HostApplicationServices.WorkingDatabase = new Database());

    /// <summary>
    /// Reads a list as its names joined by commas, in list order. Two entries A1 and A2 give
    /// "A1,A2", and an empty list gives an empty string.
    /// </summary>
    static string Names(LinkedList* list)
    {
        var names = new List<string>();
        // Each entry is read as a NamedCadObject, and its name is taken up to the first null
        // character.
        for (StructHeader* e = Module7.GetListHead(list); e != null; e = e->next)
            names.Add(new string(((Module7.NamedCadObject*)e)->name));
        return string.Join(",", names);
    }

    [Fact]
    public void LicenceIsRefusedAndFetchedOnce()
    {
        // The first check is expected to report Refused.
        Assert.Equal((int)adlsdkStatus.Refused, Module7.AeciCheckLicense());
        // A later check keeps what was fetched first instead of asking the service again; without
        // a status it reports none.
        Module7.lwt = false;
        Assert.Equal((int)adlsdkStatus.NoStatus, Module7.AeciCheckLicense());
        // Sets the shared flag back to true for the tests that follow.
        Module7.lwt = true;
    }

    // Job 6: the units factor comes from the drawing's units.
    [Fact]
    public void UnitsFactorFollowsTheDrawingUnits()
    {
        CivilDocument doc = NewDrawing();
        Assert.Equal(1e6, Module7.UnitsFactor(), 6);
        doc.Units = Autodesk.Civil.LengthUnit.Foot;
        // Switching to feet divides the default factor by 0.3048, the metres in a foot: 1e6 /
        // 0.3048 is about 3280839.9.
        Assert.Equal(1e6 / 0.3048, Module7.UnitsFactor(), 6);
    }

    [Fact]
    public void SurfacesCorridorsAndAssembliesOfTheDrawingAreListed()
    {
        CivilDocument doc = NewDrawing();
        doc.Surfaces.Add(new Surface("EG"));
        // Cut is built with the extra flag set and is expected to be absent from the surface
        // listing.
        doc.Surfaces.Add(new Surface("Cut", true));
        ObjectId c1 = doc.Corridors.Add(new Corridor("C1"));
        doc.Assemblies.Add(new Assembly("A1"));
        doc.Assemblies.Add(new Assembly("A2"));
        LinkedList list;
        Module7.InitLinkedList(&list);
        // Type code 400 lists the one corridor and returns 1. Each code picks one kind of drawing
        // object.
        Assert.Equal(1, Module7._impListCadObjectsOfType(null, 400, &list));
        Assert.Equal("C1", Names(&list));
        // The entry keeps the corridor's handle in id.id, which links a listed name back to its
        // drawing object.
        Assert.Equal(c1.Handle, ((Module7.NamedCadObject*)Module7.GetListHead(&list))->id.id);
        // Each list replaces what the list held before; volume surfaces are left out.
        Assert.Equal(-1, Module7._impListCadObjectsOfType(null, 100, &list));
        // Code 100 returns -1 even though one surface is listed, so the result for this code is
        // not a count.
        Assert.Equal("EG", Names(&list));
        Assert.Equal(2, Module7._impListCadObjectsOfType(null, 500, &list));
        // The two assemblies come back in the order they were added, and zlg is expected to give
        // 2.
        Assert.Equal(("A1,A2", 2), (Names(&list), Module7.zlg(&list)));
        // zmp is expected to give back the head entry, seen as a JunctionArm pointer.
        Assert.True(Module7.zmp(&list) == (JunctionArm*)Module7.GetListHead(&list));
        // Code 200 passes the support check yet its listing returns -11, while code 600 already
        // fails the support check with -11. The support result and the listing result are
        // therefore read separately.
        Assert.Equal((1, -11, -11), (Module7.HostSupportsCadObjectsOfType(200), Module7.HostSupportsCadObjectsOfType(600), Module7._impListCadObjectsOfType(null, 200, &list)));
        // Drops the entries of the last listing; only the list header itself lives on the stack.
        Module7.DropNamedCadObjectLList(&list);
    }

    [Fact]
    public void NullListsAndNoDocumentListNothing()
    {
        // Every list helper accepts a null list and answers null or 0.
        Assert.True(Module7.InitLinkedList(null) == null && Module7.GetListHead(null) == null && Module7.zmp(null) == null);
        Assert.Equal(0, Module7.zlg(null));
        // With no active document the listing returns 0, and the freshly initialised list keeps a
        // null head.
        CivilApplication.ActiveDocument = null;
        LinkedList list;
        Module7.InitLinkedList(&list);
        Assert.Equal(0, Module7._impListCadObjectsOfType(null, 400, &list));
        Assert.True(list.head == null);
    }

    [Fact]
    public void LayerAddedIsFoundAgainAndTablesLookUpTheirRecords()
    {
        AcDbDatabase* db = Module7.HostNewDatabase();
        AcDbLayerTable* layers;
        AcDbBlockTable* blocks;
        AcDbLinetypeTable* linetypes;
        AcDbObjectId added, found;
        Module7.GetLayerTable(db, &layers, AcDb.OpenMode.ForWrite);
        Module7.GetBlockTable(db, &blocks, AcDb.OpenMode.ForWrite);
        Module7.GetLinetypeTable(db, &linetypes, AcDb.OpenMode.ForRead);
        Assert.Equal(eOk, Module7.AddLayerTableRecord(layers, &added, (AcDbLayerTableRecord*)Module7.HostNewRecord("Roads")));
        AcDbSymbolTableRecord* car = Module7.HostNewRecord("Car");
        // Keeps the block record pointer so the lookup can be checked against the very object that
        // was added.
        Assert.Equal(eOk, Module7.AddBlockTableRecord(blocks, (AcDbBlockTableRecord*)car));
        fixed (char* roads = "ROADS", carName = "car", continuous = "Continuous")
        {
            // The layer was added as "Roads" but is found as "ROADS", so layer names match without
            // regard to case.
            Assert.Equal(eOk, Module7.GetLayerId(layers, roads, &found, false));
            Assert.True(Module7.aaek(&found, &added));
            // The lowercase "car" still finds the block "Car".
            Assert.Equal(eOk, Module7.snk(blocks, carName, &found, false));
            Assert.True(found.stub == car);
            // Continuous is found although nothing added it, so a new database already holds that
            // linetype.
            Assert.Equal(eOk, Module7.LinetypeTableGetAt(linetypes, continuous, &found, false));
        }
    }

    [Fact]
    public void ErasedRecordsAreFoundAndOpenedOnlyWhenAsked()
    {
        AcDbLayerTable* layers;
        AcDbObjectId old;
        AcDbObject* obj;
        Module7.GetLayerTable(Module7.HostNewDatabase(), &layers, AcDb.OpenMode.ForWrite);
        // snm adds the Old layer, which the lookup below then finds.
        Assert.Equal(eOk, Module7.snm(layers, (AcDbLayerTableRecord*)Module7.HostNewRecord("Old")));
        fixed (char* name = "Old")
        {
            Assert.Equal(eOk, Module7.GetLayerId(layers, name, &old, false));
            Module7.HostErase(old);
            Assert.Equal(eNotFound, Module7.GetLayerId(layers, name, &old, false));
            // After the erase, the plain lookup reports eNotFound. Passing true as the last
            // argument finds the erased record and refills old with its id.
            Assert.Equal(eOk, Module7.GetLayerId(layers, name, &old, true));
        }
        // Opening follows the same rule: eErased unless the last argument asks for erased objects.
        Assert.Equal(eErased, Module7.acdbOpenObject(&obj, old, AcDb.OpenMode.ForRead, false));
        Assert.Equal(eOk, Module7.acdbOpenObject(&obj, old, AcDb.OpenMode.ForRead, true));
    }

    [Fact]
    public void AlignmentStyleIsCreatedOnceAndFoundTheSecondTime()
    {
        CivilDocument doc = NewDrawing();
        using Transaction tr = HostApplicationServices.WorkingDatabase.TransactionManager.StartOpenCloseTransaction();
        fixed (char* name = "Vehicle path")
        {
            // The first call creates the style in this drawing and returns its id within tr.
            ObjectId id = Module7.GetCreateAlignmentStyleID(doc, tr, name);
            Assert.False(id.IsNull);
            // A second call with the same name returns the same id instead of making a second
            // style.
            Assert.Equal(id, Module7.GetCreateAlignmentStyleID(doc, tr, name));
            var style = (AlignmentStyle)tr.GetObject(id, OpenMode.ForRead);
            Assert.True(style.EnableRadiusSnap);
            // Display type 3 is hidden in plan, while type 1 is shown in the model view.
            Assert.False(style.GetDisplayStylePlan((AlignmentDisplayStyleType)3).Visible);
            Assert.True(style.GetDisplayStyleModel((AlignmentDisplayStyleType)1).Visible);
        }
    }

    [Fact]
    public void AlignmentStyleThatCannotBeSetUpGivesNull()
    {
        CivilDocument doc = NewDrawing();
        // A transaction of another drawing cannot open the new style.
        using Transaction other = new Database().TransactionManager.StartOpenCloseTransaction();
        // The failure shows up as a null id rather than as an exception.
        fixed (char* name = "Vehicle path")
            Assert.True(Module7.GetCreateAlignmentStyleID(doc, other, name).IsNull);
    }

    [Fact]
    public void LabelVisibilitySwitchesAndReportsTheFormerState()
    {
        // Keeps the setting object of the new drawing's default label style so its value can be
        // read after each call.
        Setting<bool> visibility = NewDrawing().Styles.LabelStyles.DefaultLabelStyle.Label.Visibility;
        // Each call returns the value held before it. That gives true on the first switch off,
        // false when the setting was already off, and false again when switching back on.
        Assert.True(Module7.SetCivil3DLabelVisibility(false));
        Assert.False(visibility.Value);
        Assert.False(Module7.SetCivil3DLabelVisibility(false));
        Assert.False(Module7.SetCivil3DLabelVisibility(true));
        Assert.True(visibility.Value);
    }

    [Fact]
    public void AlignmentTypeMustMatchUnlessAnyIsAccepted()
    {
        // The handle value itself is passed as the object id. missing is 100 past it, an id with
        // no alignment in the drawing.
        long handle = NewDrawing().Alignments.Add(new Alignment("AL", AlignmentKind.Offset)).Handle, missing = handle + 100;
        Assert.True(Module7.ValidateAlignmentType((AcDbObjectId*)&handle, (int)AlignmentKind.Offset));
        Assert.False(Module7.ValidateAlignmentType((AcDbObjectId*)&handle, (int)AlignmentKind.Centre));
        // Kind -1 accepts any alignment and is expected to pass even for an id with no object
        // behind it.
        Assert.True(Module7.ValidateAlignmentType((AcDbObjectId*)&missing, -1));
    }

    [Fact]
    public void NoActiveDocumentLeavesLabelsAlone()
    {
        CivilApplication.ActiveDocument = null;
        // Without an active document the call returns false.
        Assert.False(Module7.SetCivil3DLabelVisibility(true));
    }
}
