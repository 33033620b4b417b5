/*
 * Fetches the enterprise layer standards a licence may use from the maker's server. The request is
 * the layerStandardsGet.php address that DalvoLor's layerStandardsGet LISP function builds, sent
 * through DalvoLor.getGeneralWebResponse; the server answers one standard per line. When the
 * request fails, getGeneralWebResponse hands back its "result1 = ...\r\nresultE = ..." error text
 * instead of a list, so that text is reported on the command line and no standards are returned.
 */
using System;

using Autodesk.AutoCAD.EditorInput;

using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ValleZo
{
    public class PgLayerStandard
    {
        /// <summary>
        /// Returns the layer standards the server lists for serial and user, one entry per
        /// non-blank line of the answer, trimmed and in the server's order. Returns an empty array
        /// when the server lists none or cannot be reached.
        /// </summary>
        public string[] getEnterprisePgLayerStandards(string serial, string user)
        {
            string webName = "http://www.landservices.example/layerStandardsGet.php?serialNumber=" + Uri.EscapeDataString(serial) + "&userName=" + Uri.EscapeDataString(user);
            string response = DalvoLor.getGeneralWebResponse(webName);

            if (response.StartsWith("result1 = ") && response.Contains("\r\nresultE = "))
            {
                Editor editor = AcApp.DocumentManager.MdiActiveDocument.Editor;
                editor.WriteMessage("\nERROR: Layer standards could not be read from the server: " +
                    response.Substring(response.IndexOf("\r\nresultE = ") + "\r\nresultE = ".Length));
                return new string[0];
            }

            string[] lines = response.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            System.Collections.Generic.List<string> standards = new System.Collections.Generic.List<string>();
            foreach (string line in lines)
            {
                if (line.Trim().Length > 0)
                    standards.Add(line.Trim());
            }
            return standards.ToArray();
        }
    }
}
