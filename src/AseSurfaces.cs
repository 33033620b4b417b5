/*
 * Keeps the Civil 3D surface names the ASE surface commands share and does the surface work behind
 * DalvoLor's surface commands and LISP functions: it tells whether a surface exists, creates empty
 * TIN surfaces, builds the finished-grade (road model) surface and lets the user pick the
 * existing-ground (EG) surface in AseSurfacesLibrary. The finished-grade surface is the "Top" or
 * the "Datum" surface, as the road model output type recorded in the registry says
 * (DalvoLor.getRoadModelSurfaceType). Surface names are compared without regard to case. Surfaces
 * are created in one transaction on the active document's database while the document is locked,
 * because the call may come from a modeless window such as AseSurfacesToolBar. The LISP-facing
 * methods answer text: "True"/"False" for an existence check, the surface's name after a creation,
 * and "" when nothing could be created; problems are written to the command line.
 */
using System;
using System.Collections.Generic;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

using Autodesk.Civil.ApplicationServices;
using Autodesk.Civil.DatabaseServices;

using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ValleZo
{
    public static class AseSurfaces
    {
        #region Fields

        /// <summary>
        /// The existing-ground surface chosen in AseSurfacesLibrary; "" until one is chosen.
        /// </summary>
        public static string sSurfaceEG = "";

        /// <summary>
        /// Road model output surface type read from the registry: 1 (or more) builds the top
        /// surface, below 1 the datum surface.
        /// </summary>
        public static int roadModelSurfaceType = 1;

        public static string surfaceNameDatum = "Datum";
        public static string surfaceNameTop = "Top";

        /// <summary>
        /// The finished-grade surface the build works on; the top surface, as for the default
        /// roadModelSurfaceType of 1.
        /// </summary>
        public static string surfaceNameActive = surfaceNameTop;

        #endregion

        #region Surface Queries

        /// <summary>
        /// The names of the active drawing's surfaces, read in one transaction.
        /// </summary>
        public static List<string> SurfaceNames()
        {
            List<string> names = new List<string>();
            Database database = AcApp.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                foreach (ObjectId surfaceId in CivilApplication.ActiveDocument.GetSurfaceIds())
                {
                    Autodesk.Civil.DatabaseServices.Surface surface = (Autodesk.Civil.DatabaseServices.Surface)transaction.GetObject(surfaceId, OpenMode.ForRead);
                    names.Add(surface.Name);
                }
                transaction.Commit();
            }
            return names;
        }

        /// <summary>
        /// True when the active drawing holds a surface called name (case ignored).
        /// </summary>
        public static bool DoesSurfaceExist(string name)
        {
            return SurfaceNames().Exists(surfaceName => string.Equals(surfaceName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// LISP: (CheckForSurfaceDefinition "name") - answers "True" when the surface exists and
        /// "False" when it does not. Without a surface name the error goes to the command line and
        /// the answer is "False".
        /// </summary>
        public static string CheckForSurfaceDefinitionMethod(ResultBuffer args)
        {
            string surfaceName = surfaceNameArgument(args);
            if (surfaceName == "")
                return "False";
            return DoesSurfaceExist(surfaceName) ? "True" : "False";
        }

        #endregion

        #region Surface Creation

        /// <summary>
        /// LISP: (CreateEmptySurface "name") - creates an empty TIN surface called name unless the
        /// drawing already has one, and answers the name. Without a surface name, or when the
        /// surface cannot be created, the error goes to the command line and the answer is "".
        /// </summary>
        public static string CreateEmptySurfaceMethod(ResultBuffer args)
        {
            string surfaceName = surfaceNameArgument(args);
            if (surfaceName == "")
                return "";
            return createTinSurface(surfaceName);
        }

        /// <summary>
        /// LISP: (CreateAseTinSurface) - creates the active finished-grade surface (top or datum,
        /// as the registry says) unless it exists, and answers its name ("" when it cannot be
        /// created).
        /// </summary>
        public static string CreateAseTinSurfaceMethod()
        {
            DalvoLor.getRoadModelSurfaceType();
            return createTinSurface(surfaceNameActive);
        }

        /// <summary>
        /// Builds the finished-grade surface: picks the top or datum surface as the registry says,
        /// creates it when the drawing does not have it yet, and reports the outcome on the
        /// command line.
        /// </summary>
        public static void aseSurfaceFgBuild()
        {
            DalvoLor.getRoadModelSurfaceType();
            Editor editor = AcApp.DocumentManager.MdiActiveDocument.Editor;

            if (DoesSurfaceExist(surfaceNameActive))
            {
                editor.WriteMessage("\nFinished grade surface '" + surfaceNameActive + "' is already in the drawing.");
            }
            else if (createTinSurface(surfaceNameActive) != "")
            {
                editor.WriteMessage("\nFinished grade surface '" + surfaceNameActive + "' built.");
            }
        }

        /// <summary>
        /// Creates an empty TIN surface called surfaceName in the active drawing unless a surface
        /// of that name exists, and returns surfaceName. Returns "" and writes the reason to the
        /// command line when Civil 3D refuses the surface (an invalid name, for instance).
        /// </summary>
        private static string createTinSurface(string surfaceName)
        {
            Document document = AcApp.DocumentManager.MdiActiveDocument;
            Database database = document.Database;

            using (document.LockDocument())
            {
                if (DoesSurfaceExist(surfaceName))
                    return surfaceName;

                try
                {
                    using (Transaction transaction = database.TransactionManager.StartTransaction())
                    {
                        TinSurface.Create(database, surfaceName);
                        transaction.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    document.Editor.WriteMessage("\nERROR: Surface '" + surfaceName + "' could not be created: " + ex.Message);
                    return "";
                }
            }
            return surfaceName;
        }

        /// <summary>
        /// Returns the surface name passed as the first LISP argument (a leading list opener is
        /// skipped, so (list "EG") works too). Returns "" and writes an error to the command line
        /// when no arguments or no name were passed.
        /// </summary>
        private static string surfaceNameArgument(ResultBuffer args)
        {
            Editor editor = AcApp.DocumentManager.MdiActiveDocument.Editor;
            if (args == null)
            {
                editor.WriteMessage("\nERROR: No Lisp arguments passed to C#.net!");
                return "";
            }

            foreach (TypedValue argument in args.AsArray())
            {
                if (argument.TypeCode == (int)LispDataType.ListBegin)
                    continue;
                if (argument.TypeCode == (int)LispDataType.Text && Convert.ToString(argument.Value).Trim() != "")
                    return Convert.ToString(argument.Value).Trim();
                break;
            }
            editor.WriteMessage("\nERROR: No surface name passed to C#.net!");
            return "";
        }

        #endregion

        #region Surface Selection

        /// <summary>
        /// Opens AseSurfacesLibrary modally and returns the existing-ground surface chosen there,
        /// or the previous sSurfaceEG when the dialog is cancelled. The list shows the surfaces of
        /// the active drawing; dataPath names the ASE project the choice is made for and is not
        /// read here.
        /// </summary>
        public static string EgSurfaceManager(string dataPath)
        {
            System.Windows.Forms.Form _dlg = new AseSurfacesLibrary();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
            return sSurfaceEG;
        }

        #endregion
    }
}
