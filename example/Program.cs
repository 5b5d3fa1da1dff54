using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows.Data;
using caldaRex;

// Does the host's part for the ribbon tab rule: fills the working database, then asks the rule.
var tracked = new RXClass("AutoTrackGeneral", "AutoTrackGeneralEntity", null);
var vehicle = new RXClass("AutoTrackVehicle", "AutoTrackVehicleEntity", tracked);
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
