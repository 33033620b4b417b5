/*
 * Offers one dialog both as a typed command and as a LISP function. Each opens DataPath modally.
 * The function then returns DataPath's static current path to the calling script as a single text
 * value.
 */
using System.Windows.Forms;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

using ValleZo.Properties;

namespace ValleZo
{
    public class ProjectDataPath
    {

        [CommandMethod("AsePath")]
        public void ASEDataPath()
        {
            using (Form dlg = new DataPath())
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dlg);
        }

        [LispFunction("AsePath")]
        public ResultBuffer AsePath(ResultBuffer args)
        {
            using (Form dlg = new DataPath())
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dlg);

            TypedValue[] tvs = new TypedValue[1];
            // This is read only after ShowModalDialog returns, so it holds whatever DataPath left
            // in the static field when it closed.
            tvs[0] = new TypedValue((int)LispDataType.Text, DataPath.m_strCurrentPath);
            return new ResultBuffer(tvs);
        }

        /// <summary>
        /// Starts a transaction on the active document's database, opens its named objects
        /// dictionary for write and commits.
        /// </summary>
        public static void DataStorage()
        {
            Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Database db = ed.Document.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBDictionary nod = (DBDictionary)tr.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForWrite);
                tr.Commit();
            }
       }
	}
}
