/*
 * Registers three runtime classes, adds one object of each to the working database and prints the
 * tab rule's answer for five selections. It then calls into Module7 the way its program does: a
 * bearing conversion, parsing JSON and reading it back, writing and reading a settings file entry,
 * listing the surfaces of a civil document, and a drive command for a vehicle. Each block sets up
 * the buffers and pinned strings that its calls write into or read from.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows.Data;
using Autodesk.ADPDesktopSDK;
using caldaRex;

// Does the host's part for the ribbon tab rule: fills the working database, then asks the rule.
var tracked = new RXClass("TrackedGeneral", "AutoTrackGeneralEntity", null);
// VEHICLE's parent is the tracked class, so the child object meets the rule through inheritance,
// while the line sits under an unrelated ENTITY class.
var vehicle = new RXClass("TrackedVehicle", "VEHICLE", tracked);
var line = new RXClass("Line", "LINE", new RXClass("Entity", "ENTITY", null));
Database db = HostApplicationServices.WorkingDatabase;
ObjectId general = db.Add(new DBObject(tracked));
ObjectId child = db.Add(new DBObject(vehicle));
ObjectId other = db.Add(new DBObject(line));

Console.WriteLine($"tracked entity:          {Functions.ShowMyTab(new Selection(general))}");
Console.WriteLine($"entity whose parent is:  {Functions.ShowMyTab(new Selection(child))}");
Console.WriteLine($"both:                    {Functions.ShowMyTab(new Selection(general, child))}");
Console.WriteLine($"with a line:             {Functions.ShowMyTab(new Selection(general, other))}");
Console.WriteLine($"empty selection:         {Functions.ShowMyTab(new Selection())}");

// A few calls into 002_part, as the rest of its program makes them.
unsafe
{
    Console.WriteLine($"bearing of the math angle 0 rad: {Module7.R2WCB(0.0)} degrees");

    JsonValue json;
    // syh gets 88 fresh bytes from @new, and its result goes into the first pointer-sized slot of
    // json, so json and impl refer to the same value that ParseJson fills and JsonText reads.
    JsonValueImpl* impl = Module7.syh((JsonValueImpl*)Module7.@new(88));
    *(JsonValueImpl**)&json = impl;
    // The 32-byte stack buffer serves as the string object that StdStrInit builds from the
    // literal, and it lives only until the unsafe block ends.
    byte* jsonText = stackalloc byte[32];
    Module7.StdStrInit((std.rf*)jsonText, "{\"lanes\":[3.5,3.25],\"name\":\"A1\"}");
    Console.WriteLine($"JSON parsed: {Module7.ParseJson(impl, (std.rf*)jsonText)}, read back: {Module7.JsonText(&json)}");

    string ini = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "caldaRex-example.ini");
    // The buffer holds 64 chars, the same 64 that is passed as the size to GetPrivateProfileString
    // below.
    char* iniText = stackalloc char[64];
    // fixed pins each string, so these char pointers stay valid only inside this block.
    fixed (char* section = "Drive", key = "Vehicle", value = "Bus", none = "", file = ini)
    {
        Module7.VTWritePrivateProfileString(section, key, value, file);
        Module7.GetPrivateProfileString(section, key, none, iniText, 64, file);
        Console.WriteLine($"settings file {ini}: Vehicle = {new string(iniText)} (hex-encoded)");
    }

    var civil = new Autodesk.Civil.ApplicationServices.CivilDocument(HostApplicationServices.WorkingDatabase);
    Autodesk.Civil.ApplicationServices.CivilApplication.ActiveDocument = civil;
    civil.Surfaces.Add(new Autodesk.Civil.DatabaseServices.Surface("Existing ground"));
    civil.Surfaces.Add(new Autodesk.Civil.DatabaseServices.Surface("Design"));
    LinkedList surfaces;
    // The list is initialised before _impListCadObjectsOfType fills it.
    Module7.InitLinkedList(&surfaces);
    Module7._impListCadObjectsOfType(null, 100, &surfaces);
    // Each entry begins with its header, so the loop follows header.next until it is null.
    for (var entry = (Module7.NamedCadObject*)Module7.GetListHead(&surfaces); entry != null; entry = (Module7.NamedCadObject*)entry->header.next)
        Console.WriteLine($"surface: {new string(entry->name)}");

    fixed (char* bus = "Bus")
    {
        // The entry borrows the pinned literal, so it must not be used once the fixed block ends.
        ObjectMapEntry id = new ObjectMapEntry { name = bus };
        Console.WriteLine($"park drive of a bus: {Module7._impDriveVehicle(1112, &id)}");
    }
}
