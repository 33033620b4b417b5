/*
 * File and folder names of the drawing session. ActiveDwgGetName gives the active drawing's name
 * without its folder and without ".dwg", using the same rules as ObjectCreation.isolateDrawingName
 * (backslash separators, case-sensitive extension).
 */
using Autodesk.AutoCAD.ApplicationServices;

using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ValleZo
{
    public static class FoldersFiles
    {
        /// <summary>
        /// Returns the active document's name stripped of folder and extension, so
        /// "C:\Jobs\Site.dwg" and "Site.dwg" both give "Site".
        /// </summary>
        public static string ActiveDwgGetName()
        {
            Document activeDocument = AcApp.DocumentManager.MdiActiveDocument;
            return ObjectCreation.isolateDrawingName(activeDocument.Name, true, true);
        }
    }
}
