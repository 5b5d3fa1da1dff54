// Stand-in for the civil objects of the CAD host's managed API: the named surfaces, corridors,
// assemblies and alignments of a drawing, each kept in its database, and the drawing's units. The
// real host is not rebuilt.
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Civil
{
    public enum LengthUnit { Foot, Metre }
}

namespace Autodesk.Civil.DatabaseServices
{
    public enum AlignmentKind { Centre, Offset }

    public class CivilObjectCollection : IEnumerable<ObjectId>
    {
        private readonly Database database;
        private readonly List<ObjectId> ids = new List<ObjectId>();

        internal CivilObjectCollection(Database database) { this.database = database; }

        // The host's part: puts an object into the drawing and hands back its id.
        public ObjectId Add(CivilEntity entity)
        {
            ObjectId id = database.Add(entity);
            ids.Add(id);
            return id;
        }

        public IEnumerator<ObjectId> GetEnumerator() => ids.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CivilEntity : DBObject
    {
        public CivilEntity(RXClass rxClass, string name) : base(rxClass) { Name = name; }

        public string Name { get; }
    }

    public class Surface : CivilEntity
    {
        private static readonly RXClass Class = new RXClass("Surface", "SURFACE", null);

        public Surface(string name, bool isVolume = false) : base(Class, name) { IsVolume = isVolume; }

        public bool IsVolume { get; }
    }

    public class Corridor : CivilEntity
    {
        private static readonly RXClass Class = new RXClass("Corridor", "CORRIDOR", null);

        public Corridor(string name) : base(Class, name) { }
    }

    public class Assembly : CivilEntity
    {
        private static readonly RXClass Class = new RXClass("Assembly", "ASSEMBLY", null);

        public Assembly(string name) : base(Class, name) { }
    }

    public class Alignment : CivilEntity
    {
        private static readonly RXClass Class = new RXClass("Alignment", "ALIGNMENT", null);

        public Alignment(string name, AlignmentKind type) : base(Class, name) { Kind = type; }

        public AlignmentKind Kind { get; }
    }
}
