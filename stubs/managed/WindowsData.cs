// Stand-in for the CAD host's selection as the ribbon hands it to a tab rule: the selected
// objects' ids. The real host is not rebuilt.
using System.Collections;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.Windows.Data
{
    public interface IDataItem
    {
        ObjectId ObjectId { get; }
    }

    public class Selection : IEnumerable<IDataItem>
    {
        private readonly List<IDataItem> items = new List<IDataItem>();

        // The host's part: builds a selection of objects of the working database.
        public Selection(params ObjectId[] ids)
        {
            foreach (ObjectId id in ids)
                items.Add(new DataItem(id));
        }

        public int Count => items.Count;
        public IEnumerator<IDataItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private sealed class DataItem : IDataItem
        {
            public DataItem(ObjectId id) { ObjectId = id; }
            public ObjectId ObjectId { get; }
        }
    }
}
