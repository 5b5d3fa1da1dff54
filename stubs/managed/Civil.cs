// Stand-in for the civil extension of the CAD host's managed API: the active civil document with
// its alignment styles and default label style, its civil objects (CivilObjects.cs) and drawing
// units, over the working database. The real host is not rebuilt.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Civil.DatabaseServices;
using Autodesk.Civil.DatabaseServices.Styles;

namespace Autodesk.Civil.ApplicationServices
{
    /// <summary>
    /// Builds a civil document over one database, whose style and object collections all add to
    /// that database. Alignment styles are added under unique names, and each style makes a display
    /// style per type on first request, then returns that same one.
    /// </summary>
    public static class CivilApplication
    {
        /// <summary>
        /// Unlike the host's read-only property, this one can be set, and it stays null until
        /// something sets it.
        /// </summary>
        public static CivilDocument ActiveDocument { get; set; }
    }

    public class CivilDocument
    {
        public CivilDocument(Database database)
        {
            Styles = new DocumentStyles(database);
            Surfaces = new CivilObjectCollection(database);
            Corridors = new CivilObjectCollection(database);
            Assemblies = new CivilObjectCollection(database);
            Alignments = new CivilObjectCollection(database);
        }

        public DocumentStyles Styles { get; }
        public CivilObjectCollection Surfaces { get; }
        public CivilObjectCollection Corridors { get; }
        public CivilObjectCollection Assemblies { get; }
        public CivilObjectCollection Alignments { get; }
        public LengthUnit Units { get; set; } = LengthUnit.Metre;
    }
}

namespace Autodesk.Civil.DatabaseServices.Styles
{
    public enum AlignmentDisplayStyleType { }

    public class DocumentStyles
    {
        internal DocumentStyles(Database database) { AlignmentStyles = new AlignmentStyleCollection(database); }

        public AlignmentStyleCollection AlignmentStyles { get; }
        public LabelStylesNode LabelStyles { get; } = new LabelStylesNode();
    }

    public class StyleCollectionBase
    {
        protected readonly Dictionary<string, ObjectId> ids = new Dictionary<string, ObjectId>();

        // A missing name throws, as the host's does.
        public ObjectId this[string name] =>
            ids.TryGetValue(name, out ObjectId id) ? id : throw new ArgumentException("No style named " + name + ".");
    }

    public class AlignmentStyleCollection : StyleCollectionBase
    {
        private readonly Database database;

        internal AlignmentStyleCollection(Database database) { this.database = database; }

        public ObjectId Add(string name)
        {
            if (ids.ContainsKey(name))
                throw new ArgumentException("A style named " + name + " exists.");
            ObjectId id = database.Add(new AlignmentStyle());
            ids.Add(name, id);
            return id;
        }
    }

    public class DisplayStyle
    {
        public bool Visible { get; set; } = true;
    }

    public class AlignmentStyle : DBObject
    {
        private static readonly RXClass Class = new RXClass("AlignmentStyle", "ALIGNMENT_STYLE", null);
        private readonly Dictionary<AlignmentDisplayStyleType, DisplayStyle> model = new Dictionary<AlignmentDisplayStyleType, DisplayStyle>();
        private readonly Dictionary<AlignmentDisplayStyleType, DisplayStyle> plan = new Dictionary<AlignmentDisplayStyleType, DisplayStyle>();

        public AlignmentStyle() : base(Class) { }

        public bool EnableRadiusSnap { get; set; }
        public DisplayStyle GetDisplayStyleModel(AlignmentDisplayStyleType type) => Get(model, type);
        public DisplayStyle GetDisplayStylePlan(AlignmentDisplayStyleType type) => Get(plan, type);

        private static DisplayStyle Get(Dictionary<AlignmentDisplayStyleType, DisplayStyle> styles, AlignmentDisplayStyleType type)
        {
            if (!styles.TryGetValue(type, out DisplayStyle style))
                styles.Add(type, style = new DisplayStyle());
            return style;
        }
    }

    public class LabelStylesNode
    {
        public LabelStyle DefaultLabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public LabelPart Label { get; } = new LabelPart();
    }

    public class LabelPart
    {
        public Setting<bool> Visibility { get; } = new Setting<bool> { Value = true };
    }

    public class Setting<T>
    {
        public T Value { get; set; }
    }
}
