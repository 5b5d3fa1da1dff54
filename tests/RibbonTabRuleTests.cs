/*
 * Checks the ribbon tab rule by building a class tree and a fresh working database, then passing
 * selections of its objects. The test expects true only when all selected objects are of the
 * tracked class or its direct child. The Host collection keeps tests that replace the shared
 * working database from running at once.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows.Data;
using caldaRex;
using Xunit;

// Job 1: the ribbon tab rule, through the host's working database and selection.
[Collection("Host")]
public class RibbonTabRuleTests
{
    [Fact]
    public void ShowMyTabQualifiesThroughClassOrParentOnly()
    {
        var tracked = new RXClass("TrackedGeneral", "AutoTrackGeneralEntity", null);
        var child = new RXClass("TrackedVehicle", "VEHICLE", tracked);
        var grandChild = new RXClass("TrackedTrailer", "TRAILER", child);
        var line = new RXClass("Line", "LINE", new RXClass("Entity", "ENTITY", null));
        Database db = HostApplicationServices.WorkingDatabase = new Database();
        ObjectId a = db.Add(new DBObject(tracked)), b = db.Add(new DBObject(child));
        ObjectId c = db.Add(new DBObject(line)), d = db.Add(new DBObject(grandChild));

        Assert.True(Functions.ShowMyTab(new Selection(a, b)));
        Assert.False(Functions.ShowMyTab(new Selection(a, c)));
        // A grandchild of the tracked class does not qualify, and an empty selection gives false.
        Assert.False(Functions.ShowMyTab(new Selection(d)));
        Assert.False(Functions.ShowMyTab(new Selection()));
    }
}
