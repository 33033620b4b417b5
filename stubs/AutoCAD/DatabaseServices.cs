// Stands in for AutoCAD's and Civil 3D's .NET API (written here, in memory, so the plug-in can be
// built and run without AutoCAD): a drawing database of objects under ObjectIds, its block table
// with model space, transactions that keep or drop what was added, and the LISP value types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.Geometry;
using AcException = Autodesk.AutoCAD.Runtime.Exception;
using ErrorStatus = Autodesk.AutoCAD.Runtime.ErrorStatus;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    public enum FileOpenMode { OpenForReadAndWriteNoShare }

    /// <summary>Names an object of one database; Null names none.</summary>
    public struct ObjectId : IEquatable<ObjectId>
    {
        internal ObjectId(Database database, long number) { Db = database; Number = number; }
        internal Database Db { get; }
        /// <summary>The object's number in its database; also shown as its handle.</summary>
        internal long Number { get; }

        public static readonly ObjectId Null = default(ObjectId);
        public bool IsNull => Db == null;

        public bool Equals(ObjectId other) => Db == other.Db && Number == other.Number;
        public override bool Equals(object obj) => obj is ObjectId other && Equals(other);
        public override int GetHashCode() => Number.GetHashCode();
        public static bool operator ==(ObjectId a, ObjectId b) => a.Equals(b);
        public static bool operator !=(ObjectId a, ObjectId b) => !a.Equals(b);
        public override string ToString() => "(" + Number + ")";
    }

    public sealed class ObjectIdCollection : IEnumerable<ObjectId>
    {
        readonly List<ObjectId> ids = new List<ObjectId>();
        public int Count => ids.Count;
        public ObjectId this[int index] => ids[index];
        public int Add(ObjectId value) { ids.Add(value); return ids.Count - 1; }
        public IEnumerator<ObjectId> GetEnumerator() => ids.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Any object a database holds.</summary>
    public abstract class DBObject
    {
        public ObjectId ObjectId { get; internal set; }
        /// <summary>True while a transaction has it open for write (or it is newly added).</summary>
        internal bool WriteEnabled;

        /// <summary>Turns an object opened for read into one open for write.</summary>
        public void UpgradeOpen() { WriteEnabled = true; }

        internal void CheckWrite()
        {
            if (!WriteEnabled) throw new AcException(ErrorStatus.NotOpenForWrite);
        }

        /// <summary>Adds the objects this one owns (vertices) to the database it was added to.</summary>
        internal virtual void AddOwned(Database database) { }

        /// <summary>A copy not yet in any database (Database.Insert copies entities with it).</summary>
        internal virtual DBObject Copy()
        {
            var copy = (DBObject)MemberwiseClone();
            copy.ObjectId = ObjectId.Null;
            copy.WriteEnabled = false;
            return copy;
        }
    }

    /// <summary>The named objects dictionary; the plug-in only opens it.</summary>
    public sealed class DBDictionary : DBObject
    {
    }

    public sealed class BlockTable : DBObject
    {
        internal readonly List<BlockTableRecord> Records = new List<BlockTableRecord>();

        internal BlockTableRecord Find(string name) =>
            Records.FirstOrDefault(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>The id of the block definition of that name (any case); throws when none has it.</summary>
        public ObjectId this[string key]
        {
            get
            {
                var record = Find(key);
                if (record == null) throw new AcException(ErrorStatus.KeyNotFound);
                return record.ObjectId;
            }
        }

        public bool Has(string key) => Find(key) != null;
    }

    /// <summary>A block definition: model space, a block, or an xref.</summary>
    public sealed class BlockTableRecord : DBObject, IEnumerable<ObjectId>
    {
        public const string ModelSpace = "*Model_Space";

        internal readonly List<Entity> Entities = new List<Entity>();
        internal bool IsFromExternalReference;
        internal string PathName;

        public string Name { get; set; }

        /// <summary>Adds the entity to this block (open for write) and so to its database.</summary>
        public ObjectId AppendEntity(Entity entity)
        {
            CheckWrite();
            Append(entity);
            return entity.ObjectId;
        }

        internal void Append(Entity entity)
        {
            var database = ObjectId.Db;
            database.Add(entity);
            entity.WriteEnabled = true;
            database.TransactionManager.Top?.Opened.Add(entity);
            Entities.Add(entity);
            database.TransactionManager.Top?.Undo.Add(() => Entities.Remove(entity));
        }

        public IEnumerator<ObjectId> GetEnumerator() => Entities.Select(e => e.ObjectId).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A drawing: objects under ids, a block table with model space, and a file name.</summary>
    public sealed class Database : IDisposable
    {
        readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();
        long nextNumber = 1;
        internal readonly BlockTable BlockTable;
        internal readonly BlockTableRecord ModelSpaceRecord;
        internal bool IsDisposed;

        /// <summary>
        /// Always builds the empty tables (block table, model space, named objects dictionary),
        /// since ReadDwgFile reads nothing into them.
        /// </summary>
        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            TransactionManager = new TransactionManager();
            BlockTable = new BlockTable();
            Add(BlockTable);
            ModelSpaceRecord = new BlockTableRecord { Name = BlockTableRecord.ModelSpace };
            Add(ModelSpaceRecord);
            BlockTable.Records.Add(ModelSpaceRecord);
            var dictionary = new DBDictionary();
            Add(dictionary);
            NamedObjectsDictionaryId = dictionary.ObjectId;
        }

        public TransactionManager TransactionManager { get; }
        public ObjectId BlockTableId => BlockTable.ObjectId;
        /// <summary>Model space: the stand-in has no layouts, so it is always the current space.</summary>
        public ObjectId CurrentSpaceId => ModelSpaceRecord.ObjectId;
        public ObjectId NamedObjectsDictionaryId { get; }
        public string Filename { get; internal set; } = "";

        internal IEnumerable<DBObject> Objects => objects.Values;

        internal DBObject Find(ObjectId id) =>
            id.Db == this && objects.TryGetValue(id.Number, out var found) ? found : null;

        /// <summary>Gives the object an id here; an uncommitted transaction takes it out again.</summary>
        internal void Add(DBObject obj)
        {
            long number = nextNumber++;
            obj.ObjectId = new ObjectId(this, number);
            objects[number] = obj;
            TransactionManager.Top?.Undo.Add(() => objects.Remove(number));
            obj.AddOwned(this);
        }

        internal void Remove(DBObject obj)
        {
            long number = obj.ObjectId.Number;
            objects.Remove(number);
            TransactionManager.Top?.Undo.Add(() => objects[number] = obj);
        }

        void AddBlock(BlockTableRecord record)
        {
            Add(record);
            BlockTable.Records.Add(record);
            TransactionManager.Top?.Undo.Add(() => BlockTable.Records.Remove(record));
        }

        /// <summary>
        /// Adds an xref block definition named blockName that remembers fileName and returns its
        /// id; the same name attached again from the same file gives the existing definition.
        /// </summary>
        public ObjectId AttachXref(string fileName, string blockName)
        {
            var existing = BlockTable.Find(blockName);
            if (existing != null)
            {
                if (existing.IsFromExternalReference && existing.PathName == fileName) return existing.ObjectId;
                throw new AcException(ErrorStatus.DuplicateRecordName);
            }
            var record = new BlockTableRecord { Name = blockName, IsFromExternalReference = true, PathName = fileName };
            AddBlock(record);
            return record.ObjectId;
        }

        /// <summary>Removes the xref definition xrefId names and every reference to it.</summary>
        public void DetachXref(ObjectId xrefId)
        {
            if (!(Find(xrefId) is BlockTableRecord record) || !record.IsFromExternalReference)
                throw new AcException(ErrorStatus.InvalidInput);
            foreach (var owner in BlockTable.Records.ToList())
            {
                foreach (var reference in owner.Entities.OfType<BlockReference>().Where(r => r.BlockTableRecord == xrefId).ToList())
                {
                    owner.Entities.Remove(reference);
                    TransactionManager.Top?.Undo.Add(() => owner.Entities.Add(reference));
                    Remove(reference);
                }
            }
            BlockTable.Records.Remove(record);
            TransactionManager.Top?.Undo.Add(() => BlockTable.Records.Add(record));
            Remove(record);
        }

        /// <summary>
        /// Adds (or redefines) the block definition blockName holding copies of dataBase's
        /// model-space entities, with the blocks they refer to, and returns its id. A name holding
        /// a character that symbol names may not hold is refused.
        /// </summary>
        public ObjectId Insert(string blockName, Database dataBase, bool preserveSourceDatabase)
        {
            if (blockName.IndexOfAny("<>/\\\":;?*|,=`".ToCharArray()) >= 0) throw new AcException(ErrorStatus.InvalidInput);
            var record = BlockTable.Find(blockName);
            if (record == null)
            {
                record = new BlockTableRecord { Name = blockName };
                AddBlock(record);
            }
            else
            {
                foreach (var old in record.Entities.ToList()) { record.Entities.Remove(old); Remove(old); }
            }
            CopyEntities(dataBase.ModelSpaceRecord, record);
            return record.ObjectId;
        }

        void CopyEntities(BlockTableRecord from, BlockTableRecord to)
        {
            foreach (var entity in from.Entities)
            {
                var copy = (Entity)entity.Copy();
                if (copy is BlockReference reference && from.ObjectId.Db.Find(reference.BlockTableRecord) is BlockTableRecord source)
                {
                    var target = BlockTable.Find(source.Name);
                    if (target == null)
                    {
                        target = new BlockTableRecord { Name = source.Name, IsFromExternalReference = source.IsFromExternalReference, PathName = source.PathName };
                        AddBlock(target);
                        CopyEntities(source, target);
                    }
                    reference.BlockTableRecord = target.ObjectId;
                }
                to.Append(copy);
            }
        }

        /// <summary>
        /// Throws FileNotFound for a missing file; otherwise only takes the file's name, since a
        /// DWG reader is not rebuilt here, so the database stays empty.
        /// </summary>
        public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                throw new AcException(ErrorStatus.FileNotFound);
            Filename = fileName;
        }

        public void Dispose() { IsDisposed = true; }
    }

    public sealed class TransactionManager
    {
        internal readonly List<Transaction> Open = new List<Transaction>();
        internal Transaction Top => Open.Count == 0 ? null : Open[Open.Count - 1];

        public Transaction StartTransaction()
        {
            var transaction = new Transaction(this, Top);
            Open.Add(transaction);
            return transaction;
        }
    }

    /// <summary>
    /// Commit keeps what was added while it ran; Dispose without Commit takes it out again.
    /// Objects it opened are closed when it ends. Ending twice is harmless.
    /// </summary>
    public class Transaction : IDisposable
    {
        readonly TransactionManager manager;
        readonly Transaction parent;
        internal readonly List<Action> Undo = new List<Action>();
        internal readonly List<DBObject> Opened = new List<DBObject>();
        bool ended;

        internal Transaction(TransactionManager manager, Transaction parent)
        {
            this.manager = manager;
            this.parent = parent;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            if (id.IsNull) throw new AcException(ErrorStatus.NullObjectId);
            var obj = id.Db.Find(id);
            if (obj == null) throw new AcException(ErrorStatus.WasErased);
            if (mode == OpenMode.ForWrite) obj.WriteEnabled = true;
            Opened.Add(obj);
            return obj;
        }

        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            if (add && obj.ObjectId.IsNull) throw new AcException(ErrorStatus.NotInDatabase);
            obj.WriteEnabled = add;
            Opened.Add(obj);
        }

        public void Commit()
        {
            if (ended) return;
            // A committed inner transaction hands its changes to the one around it, which may
            // still drop them.
            var keeper = parent;
            while (keeper != null && keeper.ended) keeper = keeper.parent;
            keeper?.Undo.AddRange(Undo);
            End();
        }

        public void Dispose()
        {
            if (ended) return;
            for (int i = Undo.Count - 1; i >= 0; i--) Undo[i]();
            End();
        }

        void End()
        {
            ended = true;
            Undo.Clear();
            foreach (var obj in Opened) obj.WriteEnabled = false;
            Opened.Clear();
            manager.Open.Remove(this);
        }
    }

    public static class HostApplicationServices
    {
        static Database working;

        /// <summary>The database commands work on: the active document's unless set.</summary>
        public static Database WorkingDatabase
        {
            get => working ?? ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;
            set => working = value;
        }
    }

    // ---- entities ----

    public abstract class Entity : DBObject
    {
        public string Layer { get; set; } = "0";

        /// <summary>Gives the drawing's defaults: here layer "0".</summary>
        public void SetDatabaseDefaults() { Layer = "0"; }

        /// <summary>The name LIST shows for it.</summary>
        internal abstract string ListName { get; }
        /// <summary>The lines LIST shows under its name.</summary>
        internal abstract IEnumerable<string> ListDetails();

        internal static string Num(double value) => value.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture);
        internal static string Xyz(Point3d p) => "X=" + Num(p.X) + "  Y=" + Num(p.Y) + "  Z=" + Num(p.Z);
        internal static string Quote(string s) => "\"" + s + "\"";
    }

    public sealed class Circle : Entity
    {
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        internal override string ListName => "CIRCLE";
        internal override IEnumerable<string> ListDetails() => new[]
        {
            "center point, " + Xyz(Center),
            "radius " + Num(Radius),
        };
    }

    public sealed class Arc : Entity
    {
        public Arc(Point3d center, double radius, double startAngle, double endAngle)
        {
            Center = center; Radius = radius; StartAngle = startAngle; EndAngle = endAngle;
        }
        public Point3d Center { get; set; }
        public double Radius { get; set; }
        /// <summary>Radians, counterclockwise from the X axis.</summary>
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        internal override string ListName => "ARC";
        internal override IEnumerable<string> ListDetails() => new[]
        {
            "center point, " + Xyz(Center),
            "radius " + Num(Radius),
            "start angle " + Num(StartAngle),
            "end angle " + Num(EndAngle),
        };
    }

    public sealed class Line : Entity
    {
        public Line(Point3d pointer1, Point3d pointer2) { StartPoint = pointer1; EndPoint = pointer2; }
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        internal override string ListName => "LINE";
        internal override IEnumerable<string> ListDetails() => new[]
        {
            "from point, " + Xyz(StartPoint),
            "to point, " + Xyz(EndPoint),
        };
    }

    /// <summary>A lightweight polyline: 2D vertices with bulges and widths.</summary>
    public sealed class Polyline : Entity
    {
        struct Vertex { public Point2d Point; public double Bulge, StartWidth, EndWidth; }
        List<Vertex> vertices = new List<Vertex>();

        public int NumberOfVertices => vertices.Count;
        public Point2d GetPoint2dAt(int index) => vertices[index].Point;

        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
        {
            vertices.Insert(index, new Vertex { Point = pt, Bulge = bulge, StartWidth = startWidth, EndWidth = endWidth });
        }

        internal override DBObject Copy()
        {
            var copy = (Polyline)base.Copy();
            copy.vertices = new List<Vertex>(vertices);
            return copy;
        }

        internal override string ListName => "LWPOLYLINE";
        internal override IEnumerable<string> ListDetails()
        {
            yield return "vertices " + vertices.Count;
            foreach (var v in vertices)
            {
                string line = "at point, X=" + Num(v.Point.X) + "  Y=" + Num(v.Point.Y);
                if (v.Bulge != 0) line += "  bulge " + Num(v.Bulge);
                if (v.StartWidth != 0 || v.EndWidth != 0) line += "  widths " + Num(v.StartWidth) + " " + Num(v.EndWidth);
                yield return line;
            }
        }
    }

    public sealed class PolylineVertex3d : Entity
    {
        public PolylineVertex3d(Point3d position) { Position = position; }
        public Point3d Position { get; set; }
        internal override string ListName => "VERTEX";
        internal override IEnumerable<string> ListDetails() => new[] { "at point, " + Xyz(Position) };
    }

    public sealed class Polyline3d : Entity
    {
        List<PolylineVertex3d> vertices = new List<PolylineVertex3d>();

        /// <summary>Adds the vertex at the end; in a database the vertex gets an id there too.</summary>
        public ObjectId AppendVertex(PolylineVertex3d vertexToAppend)
        {
            var database = ObjectId.Db;
            if (database != null)
            {
                CheckWrite();
                database.Add(vertexToAppend);
                database.TransactionManager.Top?.Undo.Add(() => vertices.Remove(vertexToAppend));
            }
            vertices.Add(vertexToAppend);
            return vertexToAppend.ObjectId;
        }

        internal override void AddOwned(Database database)
        {
            foreach (var vertex in vertices.Where(v => v.ObjectId.IsNull)) database.Add(vertex);
        }

        internal override DBObject Copy()
        {
            var copy = (Polyline3d)base.Copy();
            copy.vertices = vertices.Select(v => (PolylineVertex3d)v.Copy()).ToList();
            return copy;
        }

        internal override string ListName => "POLYLINE";
        internal override IEnumerable<string> ListDetails() =>
            new[] { "3D polyline, vertices " + vertices.Count }.Concat(vertices.SelectMany(v => v.ListDetails()));
    }

    public enum AnnotativeStates { False = 0, True = 1, NotApplicable = 2 }

    public sealed class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
            BlockTableRecord = blockTableRecord;
        }
        public Point3d Position { get; set; }
        public ObjectId BlockTableRecord { get; internal set; }
        /// <summary>Radians.</summary>
        public double Rotation { get; set; }
        public Scale3d ScaleFactors { get; set; } = new Scale3d(1, 1, 1);
        public bool ForceAnnoAllVisible { get; set; }
        public AnnotativeStates Annotative { get; set; }

        internal override string ListName => "INSERT";
        internal override IEnumerable<string> ListDetails()
        {
            var block = BlockTableRecord.IsNull ? null : BlockTableRecord.Db.Find(BlockTableRecord) as BlockTableRecord;
            yield return "block name " + Quote(block?.Name ?? "?");
            yield return "at point, " + Xyz(Position);
            yield return "X scale factor " + Num(ScaleFactors.X);
            yield return "Y scale factor " + Num(ScaleFactors.Y);
            yield return "Z scale factor " + Num(ScaleFactors.Z);
            yield return "rotation angle " + Num(Rotation);
            if (block != null && block.IsFromExternalReference) yield return "xref path " + Quote(block.PathName);
        }
    }

    public enum AttachmentPoint { BaseLeft, BottomCenter, MiddleLeft, MiddleRight }

    public sealed class DBText : Entity
    {
        /// <summary>The text style current (TEXTSTYLE) when the text was made.</summary>
        internal readonly string TextStyleName;

        public DBText()
        {
            TextStyleName = Convert.ToString(ApplicationServices.Core.Application.GetSystemVariable("TEXTSTYLE"));
        }

        public AttachmentPoint Justify { get; set; } = AttachmentPoint.BaseLeft;
        /// <summary>AutoCAD's default text height (TEXTSIZE) in a new drawing.</summary>
        public double Height { get; set; } = 0.2;
        public string TextString { get; set; } = "";
        /// <summary>Radians.</summary>
        public double Rotation { get; set; }
        public Point3d Position { get; set; }
        public Point3d AlignmentPoint { get; set; }
        public AnnotativeStates Annotative { get; set; }

        internal override string ListName => "TEXT";
        internal override IEnumerable<string> ListDetails()
        {
            yield return "Style = " + Quote(TextStyleName);
            yield return "text " + Quote(TextString);
            yield return "start point, " + Xyz(Position);
            yield return "height " + Num(Height);
            yield return "rotation angle " + Num(Rotation);
            yield return "justify " + Justify;
            if (Justify != AttachmentPoint.BaseLeft) yield return "align point, " + Xyz(AlignmentPoint);
        }
    }

    // ---- LISP values ----

    /// <summary>AutoCAD's type codes for values passed to and from LISP.</summary>
    public enum LispDataType
    {
        None = 5000,
        Double = 5001,
        Point2d = 5002,
        Int16 = 5003,
        Angle = 5004,
        Text = 5005,
        ObjectId = 5006,
        SelectionSet = 5007,
        Orientation = 5008,
        Point3d = 5009,
        Int32 = 5010,
        Void = 5014,
        ListBegin = 5016,
        ListEnd = 5017,
        DottedPair = 5018,
        Nil = 5019,
        T_atom = 5021,
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value) { TypeCode = (short)typeCode; Value = value; }
        public short TypeCode { get; }
        public object Value { get; }
        public override string ToString() => "(" + TypeCode + "," + Value + ")";
    }

    public sealed class ResultBuffer : IEnumerable, IDisposable
    {
        readonly List<TypedValue> values = new List<TypedValue>();
        public ResultBuffer() { }
        public ResultBuffer(params TypedValue[] values) { this.values.AddRange(values); }
        public void Add(TypedValue value) { values.Add(value); }
        public TypedValue[] AsArray() => values.ToArray();
        public IEnumerator GetEnumerator() => values.GetEnumerator();
        public void Dispose() { }
    }
}
