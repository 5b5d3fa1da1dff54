// Stand-in for the CAD host's managed database: an in-memory working database of objects, each
// with an RX class, opened through transactions. The real host is not rebuilt.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    // Ids compare by handle, as a struct's fields do by default.
    public readonly struct ObjectId
    {
        public static readonly ObjectId Null = default;

        internal ObjectId(long handle) { Handle = handle; }

        public long Handle { get; }
        public bool IsNull => Handle == 0;
    }

    public class DBObject
    {
        private readonly RXClass rxClass;

        public DBObject(RXClass rxClass) { this.rxClass = rxClass; }

        public ObjectId ObjectId { get; internal set; }
        public bool IsWriteEnabled { get; internal set; }
        public RXClass GetRXClass() => rxClass;
        public void UpgradeOpen() { IsWriteEnabled = true; }
        public void DowngradeOpen() { IsWriteEnabled = false; }
    }

    public class Database
    {
        private readonly Dictionary<ObjectId, DBObject> objects = new Dictionary<ObjectId, DBObject>();
        private long lastHandle;

        public Database() { TransactionManager = new TransactionManager(this); }

        public TransactionManager TransactionManager { get; }

        // The host's part: puts an object into the database and hands back its id.
        public ObjectId Add(DBObject obj)
        {
            obj.ObjectId = new ObjectId(++lastHandle);
            objects.Add(obj.ObjectId, obj);
            return obj.ObjectId;
        }

        internal DBObject Open(ObjectId id, OpenMode mode)
        {
            if (!objects.TryGetValue(id, out DBObject obj))
                throw new ArgumentException("The object id is not in this database.", nameof(id));
            obj.IsWriteEnabled = mode == OpenMode.ForWrite;
            return obj;
        }
    }

    public class TransactionManager
    {
        private readonly Database database;

        internal TransactionManager(Database database) { this.database = database; }

        public Transaction StartOpenCloseTransaction() => new Transaction(database);
    }

    public class Transaction : IDisposable
    {
        private readonly Database database;

        internal Transaction(Database database) { this.database = database; }

        public bool IsCommitted { get; private set; }
        public DBObject GetObject(ObjectId id, OpenMode mode) => database.Open(id, mode);
        public void Commit() { IsCommitted = true; }
        public void Dispose() { }
    }

    public static class HostApplicationServices
    {
        public static Database WorkingDatabase { get; set; } = new Database();
    }
}
