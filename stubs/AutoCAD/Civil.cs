// Stands in for AutoCAD's and Civil 3D's .NET API (written here, in memory, so the plug-in can be
// built and run without AutoCAD): Civil 3D's document, which lists the drawing's surfaces,
// alignments and sites, and the TIN surface.
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Civil.DatabaseServices;
using AcException = Autodesk.AutoCAD.Runtime.Exception;
using ErrorStatus = Autodesk.AutoCAD.Runtime.ErrorStatus;

namespace Autodesk.Civil.ApplicationServices
{
    public static class CivilApplication
    {
        /// <summary>The Civil 3D side of AutoCAD's active document.</summary>
        public static CivilDocument ActiveDocument =>
            new CivilDocument(Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database);
    }

    public sealed class CivilDocument
    {
        readonly Database database;
        internal CivilDocument(Database database) { this.database = database; }

        static ObjectIdCollection Collect(IEnumerable<DBObject> objects)
        {
            var ids = new ObjectIdCollection();
            foreach (var obj in objects) ids.Add(obj.ObjectId);
            return ids;
        }

        /// <summary>The surfaces in the drawing's model space.</summary>
        public ObjectIdCollection GetSurfaceIds() => Collect(database.ModelSpaceRecord.Entities.OfType<Surface>());

        /// <summary>The alignments in the drawing's model space.</summary>
        public ObjectIdCollection GetAlignmentIds() => Collect(database.ModelSpaceRecord.Entities.OfType<Alignment>());

        /// <summary>The sites the drawing holds.</summary>
        public ObjectIdCollection GetSiteIds() => Collect(database.Objects.OfType<Site>());
    }
}

namespace Autodesk.Civil.DatabaseServices
{
    public abstract class Surface : Entity
    {
        public string Name { get; set; } = "";
    }

    public sealed class TinSurface : Surface
    {
        TinSurface() { }

        /// <summary>
        /// Adds a new empty TIN surface named surfaceName to the database's model space and
        /// returns its id. An empty name, one with a character names may not hold, or one already
        /// taken by a surface there is refused.
        /// </summary>
        public static ObjectId Create(Database database, string surfaceName)
        {
            if (string.IsNullOrWhiteSpace(surfaceName) || surfaceName.IndexOfAny("<>/\\\":;?*|,=`".ToCharArray()) >= 0)
                throw new AcException(ErrorStatus.InvalidInput);
            var modelSpace = database.ModelSpaceRecord;
            if (modelSpace.Entities.OfType<Surface>().Any(s => string.Equals(s.Name, surfaceName, System.StringComparison.OrdinalIgnoreCase)))
                throw new AcException(ErrorStatus.DuplicateRecordName);
            var surface = new TinSurface { Name = surfaceName };
            modelSpace.Append(surface);
            return surface.ObjectId;
        }

        internal override string ListName => "TIN SURFACE";
        internal override IEnumerable<string> ListDetails() => new[] { "name " + Quote(Name) };
    }

    /// <summary>An alignment; the stand-in never makes one, it is here so a drawing's count is read.</summary>
    internal sealed class Alignment : Entity
    {
        internal override string ListName => "ALIGNMENT";
        internal override IEnumerable<string> ListDetails() => new string[0];
    }

    /// <summary>A site; the stand-in never makes one, it is here so a drawing's count is read.</summary>
    internal sealed class Site : DBObject
    {
    }
}
