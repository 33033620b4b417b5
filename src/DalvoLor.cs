/*
 * Exposes AutoCAD and Civil 3D commands and LISP-callable functions that mostly hand work to LISP
 * routines, WinForms dialogs and web requests. Many commands queue a command string on the active
 * document, sometimes under a document lock, and return before that string runs. The preference
 * functions unpack positional LISP arguments into public static fields, show a modal dialog, then
 * read those same statics back into a LISP list, or return a one-item ("cancel") list when the
 * static cancel flag is set. The licensing and layer-standard functions build a query URL from
 * escaped arguments and return the server's reply text to LISP. A few registry helpers record
 * window position, size and state under the current user's hive.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.IO;
using System.Net;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Civil.DatabaseServices;
using Autodesk.Civil.ApplicationServices;

using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ValleZo
{
    /// <summary>
    /// Every field below is public static, except _pgStationOffsetFormatRules and a few instance
    /// counters and messages. Values set by one LISP call therefore persist and are seen by later
    /// calls and by any dialog in the same session.
    /// </summary>
    public class DalvoLor
    {
        /// <summary>
        /// Set by the toolbar commands before their form opens. aseAuthorize splices it verbatim
        /// into a queued LISP expression, so AseSurfaceOptions, which does not set it, inherits
        /// whatever the last toolbar command stored.
        /// </summary>
        public static string _commandName = "";
        public static string sPavingFeatureAlignment;
        public static string sPavingFeatureType;
        public static string sPavingFeatureComponent;
        public static string sPavingFeatureMode;
        /// <summary>
        /// Shared by every commandProcessor call and overwritten on each one. It holds the document
        /// that was active at the most recent call.
        /// </summary>
        public static Autodesk.AutoCAD.ApplicationServices.Document _document;
        /// <summary>
        /// The lock taken in commandProcessor is stored here and disposed in that method's finally
        /// block. It is never held across calls.
        /// </summary>
        public static Autodesk.AutoCAD.ApplicationServices.DocumentLock _documentLock;
        public static string _layerKey;
        public static string _layerName;
        /// <summary>
        /// Overwritten by both layerStandardsPut and BugDevWishUx from their argument at index 2.
        /// </summary>
        public static string _userName;
        /// <summary>
        /// Overwritten by both layerStandardsPut and BugDevWishUx from their argument at index 1.
        /// </summary>
        public static string _serialNumber;
        /// <summary>
        /// Filled from getEnterprisePgLayerStandards in layerStandardsPut, using the serial number
        /// and user name, before the layer preferences dialog is shown.
        /// </summary>
        public static string[] _layerStandards;
        /// <summary>
        /// Returned as-is by pgPreferencesLayers once its dialog closes. layerStandardsPut appends
        /// the apply flag to it, so it must be non-null by the time that dialog returns.
        /// </summary>
        public static ResultBuffer _pgPreferencesLayersResult;
        /// <summary>
        /// Read from LISP through Convert.ToByte, so the incoming value must fall between 0 and
        /// 255. It goes back to LISP widened to a 16-bit integer.
        /// </summary>
        public static byte _pgPreferencesApply;
        /// <summary>
        /// Holds argument 1 of pgPviStationRulePreferencesAdjust. This field and the offset fields
        /// below map, in order, to arguments 1 through 11 and to list items 2 through 12 of the
        /// reply.
        /// </summary>
        public static short _pgPviStationingRule;
        public static short _pgPviOffsetShow;
        public static short _pgPviOffsetLeadingZeroShow;
        public static string _pgPviOffsetPrefix;
        public static short _pgPviOffsetPrecision;
        public static short _pgPviOffsetDirectionStyle;
        public static short _pgPviOffsetUnits;
        public static string _pgPviOffsetDelimiter1;
        public static string _pgPviOffsetDelimiter2;
        public static string _pgPviOffsetSuffix;
        public static short _pgPviOffsetTransitionsOnly;

        /// <summary>
        /// Instance field rebuilt on every pgPviStationRulePreferencesAdjust call from the eleven
        /// static values, then passed into the stationing dialog's constructor.
        /// </summary>
        public PgStationOffsetFormatObject _pgStationOffsetFormatRules;

        /// <summary>
        /// This field and the symbol fields below mirror arguments 1 to 10 of pgGbGcSymPreferences,
        /// except useVH and useTX, which are forced to zero on every call.
        /// </summary>
        public static short pgGbGcSymbol_apply;
        public static short pgGbGcSymbol_placement;
        public static double pgGbGcSymbol_scaleFactorX;
        public static double pgGbGcSymbol_scaleFactorY;
        public static double pgGbGcSymbol_offsetX;
        public static double pgGbGcSymbol_offsetY;
        /// <summary>
        /// Read from argument 7 of pgGbGcSymPreferences but left out of the list that function
        /// returns.
        /// </summary>
        public static short pgVerticalScaleFactor;
        public static short pgGbGcSymbol_useGB;
        public static short pgGbGcSymbol_useOG;
        public static short pgGbGcSymbol_useBK;
        public static short pgGbGcSymbol_useVH;
        public static short pgGbGcSymbol_useTX;

        /// <summary>
        /// Pipe-delimited assembly list from LISP. For example, "1130_A|1200_B" is split into
        /// arr_assemblies as two entries.
        /// </summary>
        public static string assembliesCollectionFiltered;
        /// <summary>
        /// This and the four assembly name fields below are replaced by assemblyNameValidate with a
        /// full entry from arr_assemblies, or with the fixed default name when nothing matches.
        /// </summary>
        public static string str_assemblyDividedOffset;
        public static string str_assemblyDividedMedian;
        public static string str_assemblyDividedReturn;
        public static string str_assemblyLocalOffset;
        public static string str_assemblyLocalReturn;
        public static short int_rebuild2DControl;
        public static short int_rebuildAfterDialog;
        public static short int_surfaceType;
        public static short int_autoGenerate;
        public static short int_autoDelete;
        public static short int_incrementLinearNormal;
        public static short int_incrementLinearMinimum;
        public static short int_incrementCurvedMinimum;
        public static short int_incrementCurvedNormal;
        public static short int_curbControlReference;
        /// <summary>
        /// Stored as decimal after Convert.ToDecimal and turned back into double when the corridor
        /// preferences list goes back to LISP.
        /// </summary>
        public static decimal dbl_pavementThicknessDivided;
        public static decimal dbl_pavementThicknessLocal;
        /// <summary>
        /// Search list for getActualAssemblyName. It must be split from
        /// assembliesCollectionFiltered before any assembly name is validated.
        /// </summary>
        public static string[] arr_assemblies;
        /// <summary>
        /// Only int1, string1, decimal1 and double1 are assigned, all in BugDevWishUx. int1 arrives
        /// through Convert.ToByte, so it stays within 0 to 255.
        /// </summary>
        public static short _bugDevWishUx_int1;
        public static short _bugDevWishUx_int2;
        public static string _bugDevWishUx_string1;
        public static string _bugDevWishUx_string2;
        public static decimal _bugDevWishUx_decimal1;
        public static decimal _bugDevWishUx_decimal2;
        public static double _bugDevWishUx_double1;
        public static double _bugDevWishUx_double2;

        public void Initialize()
        {
        }

        /// <summary>
        /// Locks the active document, queues commandName on its command line, and always releases
        /// the lock. Callers end their strings with a space so the command line treats it as Enter.
        /// </summary>
        public static void commandProcessor(string commandName)
        {
            // The active document is read fresh on each call, so the command goes to whichever
            // drawing has focus at that moment.
            _document = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            _documentLock = _document.LockDocument();

            try
            {
                // The string is queued, not run inline. It activates the document and is not
                // echoed, and it executes after this method has returned and the lock has been
                // released.
                _document.SendStringToExecute(commandName, true, false, false);
            }
            catch (System.Exception ex)
            {
                // A failure to queue is only shown to the user and is not rethrown, so callers
                // carry on as if the command had been sent.
                MessageBox.Show("Exception: " + ex.Message);
            }
            finally
            {
                // Disposing in finally releases the lock on both the success path and the
                // exception path.
                _documentLock.Dispose();
            }        
        }

        public string sMessage001 = "This method or operation has not yet been implemented.";
        public string sMessage002 = "\nHello World!\n";
        public string sMessage003 = "\nCivil 3D DotNet interface now available!\n";
        /// <summary>
        /// This counter and the two below it are set only by acCivil3dInfo, on the instance that
        /// ran the command.
        /// </summary>
        public int iAlignmentsCount = 0;
        public int iSitesCount = 0;
        public int iSurfacesCount = 0;
        /// <summary>
        /// The field initializer reads the active document's editor when an instance is
        /// constructed, so it is bound to the document that was active then.
        /// </summary>
        Editor acEditor = AcApp.DocumentManager.MdiActiveDocument.Editor;
        /// <summary>
        /// Read by pgPviStationRulePreferencesAdjust after its dialog closes and sent to LISP as 1
        /// or 0 at the head of the reply list.
        /// </summary>
        public static bool _settingsChanged = false;
        /// <summary>
        /// Checked after each preference dialog closes. When true, the caller returns a ("cancel")
        /// list instead of the settings.
        /// </summary>
        public static bool dialogCanceled = false;

        /// <summary>
        /// Performs a GET and returns the whole response body as one text typed value. On any
        /// exception it returns a text value combining whatever body was read and the exception
        /// message, using the same type code, so callers must inspect the text to tell the two
        /// cases apart.
        /// </summary>
        public static ResultBuffer getMyWebResponse(string webAddress)
        {
            ResultBuffer result = null;
            // Declared outside the try so the catch block can include any body already read, for
            // example when the failure happens after ReadToEnd.
            string result1 = "";
            try
            {
                // Create a request for the URL. 
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(webAddress);
                request.UserAgent = "Northwind, LLC Client";

                // Get the response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();

                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);

                // Read the content fully up to the end.
                result1 = reader.ReadToEnd();
                // The response is closed only after the body has been fully read into result1.
                response.Close();

                TypedValue[] tvArray = new TypedValue[1];

                // The body becomes a single typed value, so LISP gets one string no matter how
                // long or multi-line the reply is.
                tvArray[0] = new TypedValue(5005, result1.ToString());
                result = new ResultBuffer(tvArray);

          
                return result;
            }
            catch (System.Exception exception)
            {
                string resultE = exception.Message;
                TypedValue[] tvArray = new TypedValue[1];
                // Error text takes the form "result1 = <body or empty>\r\nresultE = <message>".
                // For example, a connection failure before any read yields "result1 = " followed
                // by the exception message on the next line.
                tvArray[0] = new TypedValue(5005, "result1 = " + result1.ToString() + "\r\nresultE = " + resultE.ToString());
                result = new ResultBuffer(tvArray);
                return result;
            }
        }

        /// <summary>
        /// Same request flow as getMyWebResponse, but it returns a plain string instead of a
        /// ResultBuffer. The error branch formats its text the same way.
        /// </summary>
        public static string getGeneralWebResponse(string webAddress)
        {
            string result = "";
            string result1 = "";
            try
            {
                // Create a request for the URL. 
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(webAddress);
                request.UserAgent = "Northwind, LLC Client";

                // Get the response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();

                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);

                // Read the content fully up to the end.
                result1 = reader.ReadToEnd();
                response.Close();

                result = result1;

                return result;
            }
            catch (System.Exception exception)
            {
                string resultE = exception.Message;
                result = "result1 = " + result1 + "\r\nresultE = " + resultE;
                return result;
            }
        }

        /// <summary>
        /// Wraps one text value in a LISP list. An empty message becomes "cancel", so "" gives
        /// ("cancel") and "done" gives ("done").
        /// </summary>
        public static ResultBuffer getDefaultRbReturnObject(
            string message
            )
        {
            var returnMessage = message == "" ? "cancel" : message;
            //return string
            TypedValue[] tvArray = new TypedValue[3];
            // ListBegin and ListEnd surround the text so LISP receives a list rather than a bare
            // string, matching the cancel replies of the preference functions.
            tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
            tvArray[1] = new TypedValue((int)LispDataType.Text, returnMessage);
            tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
            var result = new ResultBuffer(tvArray);
            return result;

        }

        #region Civil3D-DotNet Interface Commands
        #region New Civil3D ActiveX Commands: Design Menu
        /// <summary>
        /// Diagnostic LISP function. A null argument list shows a message box and returns null.
        /// Otherwise it shows one message box per argument with its type code and value, then
        /// returns the arguments unchanged.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("ProfileDrawingCreate2")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer ProfileDrawingCreate2(ResultBuffer myLispArgs)
        {
            if (myLispArgs == null)
            {
                MessageBox.Show("No Arguments passed to the .NET function!");
                return myLispArgs;
            }
            else
            {
                System.Array arrayArguments = myLispArgs.AsArray();
                Autodesk.AutoCAD.DatabaseServices.TypedValue curTv = new TypedValue();
                int arrayNumberElements = arrayArguments.Length;
                for (int arrayIndex = 0; arrayIndex < arrayNumberElements; arrayIndex++)
                {
                    // Each element of AsArray is a TypedValue and is unboxed before its code and
                    // value are shown.
                    curTv = (TypedValue)(arrayArguments.GetValue(arrayIndex));
                   
                    MessageBox.Show("TypeCode of argument #'" + arrayIndex.ToString() +
                            "' = " + curTv.TypeCode.ToString() +
                            "\nValue of argument = " + curTv.Value.ToString());
                    
                }
                
            }
            return myLispArgs;
        }
        #endregion
        #region New Civil3D ActiveX Commands: Utilities Menu

        /// <summary>
        /// Determines the number of drawing objects in the active drawing.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("acCivil3dInfo")]
        public void acCivil3dInfo()
        {

            // Uses the Civil 3D view of the active drawing, which is what provides the alignment,
            // site and surface id collections.
            Autodesk.Civil.ApplicationServices.CivilDocument mdlDocument = Autodesk.Civil.ApplicationServices.CivilApplication.ActiveDocument;

            // Get ObjectIds
            ObjectIdCollection alignmentIds = mdlDocument.GetAlignmentIds();
            ObjectIdCollection siteIds = mdlDocument.GetSiteIds();
            ObjectIdCollection surfaceIds = mdlDocument.GetSurfaceIds();

            // Show a summary
            string message;
            // For example, 2 alignments, 1 site and 0 surfaces produce "This drawing contains 2
            // alignments, 1 sites and 0 surfaces."
            message = string.Format("\nThis drawing contains {0} alignments, {1} sites and {2} surfaces.\n", alignmentIds.Count, siteIds.Count, surfaceIds.Count);

            // The counts are also kept on this instance after the message is written.
            iAlignmentsCount = alignmentIds.Count;
            iSitesCount = siteIds.Count;
            iSurfacesCount = surfaceIds.Count;

            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(message);

        }
        #endregion
        #endregion
        #region Window Settings
        /// <summary>
        /// Queues an authorization check in LISP and then reads the active data path from the
        /// registry. Its callers set _commandName first.
        /// </summary>
        public static void aseAuthorize()
        {
            // _commandName goes in without quotes. With "toolbar_surfaces", the queued text is
            // (setq gsActiveCommand toolbar_surfaces) (check_auth) followed by a space.
            commandProcessor("(setq gsActiveCommand " + DalvoLor._commandName + ") (check_auth) ");
            // Runs right away, not after the queued LISP, so the data path is read before
            // check_auth has had a chance to execute.
            AseDesign.sDataPath = AseRegistry.RegKeyActiveDataPathGet();

        }

        /// <summary>
        /// Displays the About window.
        /// </summary>
        [CommandMethod("AboutAse14")]
        public static void AboutAse14()
        {
            System.Windows.Forms.Form _dlg = new AboutAse14();
            // Modeless, so the command returns while the form stays open and the user can keep
            // working in the drawing.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(_dlg);
        }

        /// <summary>
        /// Displays the splash window.
        /// </summary>
        [CommandMethod("splashInitialized")]
        public static void splashInitialized()
        {
            System.Windows.Forms.Form _dlg = new Splash_Initialized();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(_dlg);
        }

        /// <summary>
        /// Creates the registry keys for the window position and stores the window state.
        /// </summary>
        [CommandMethod("WindowPositionStore")]
        public static void WindowPositionStore()
        {
            // Registry.GetValue with a null default returns null both when the value is absent and
            // when the Window key itself is absent, so either case takes the branch.
            object regKey = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "PositionX", null);
            if (regKey == null)
            {
                // Creates a subkey named PositionX beneath Window, not a value. Close releases the
                // handle right away.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ASE-Software\AutoCAD\Window\PositionX").Close(); //Creates new Subkey for the name
            }


            regKey = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "PositionY", null);
            if (regKey == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ASE-Software\AutoCAD\Window\PositionY").Close(); //Creates new Subkey for the name
            }

            // Unlike the position keys, the State subkey is created unconditionally. CreateSubKey
            // opens it if it already exists.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ASE-Software\AutoCAD\Window\State").Close();
            // SetValue writes the State value on the Window key itself, creating the key if
            // needed, so the stored state here is always "Maximized".
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "State", "Maximized");

        }

        /// <summary>
        /// Creates the registry keys for the window size.
        /// </summary>
        [CommandMethod("WindowSizeStore")]
        public static void WindowSizeStore()
        {
            // Same pattern as WindowPositionStore. Only a missing Width or Height value triggers
            // creation of a subkey of that name, and no sizes are written.
            object regKey = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "Width", null);
            if (regKey == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ASE-Software\AutoCAD\Window\Width").Close(); //Creates new Subkey for the name
            }


            regKey = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "Height", null);
            if (regKey == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ASE-Software\AutoCAD\Window\Height").Close(); //Creates new Subkey for the name
            }

        }

        /// <summary>
        /// Stores the main window state in the registry.
        /// </summary>
        public static void WindowStateStore()
        {
            // Writes the main window's current state as its enum name into the same State value
            // that WindowPositionStore sets.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD\Window", "State", AcApp.MainWindow.WindowState.ToString());

        }
        #endregion
        #region LISP Extension Module
        /// <summary>
        /// Displays the modal splash window.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("NetProjectSplashWindow")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer NetProjectSplashWindow(ResultBuffer LispArguments)
        {
            System.Windows.Forms.Form _dlg = new Splash_Initialized();
            // Modal, so the LISP call blocks until the splash form closes, then hands its
            // arguments back unchanged.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
            return (LispArguments);
        }

        /// <summary>
        /// Displays modal warning window if requested path does not exist.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("DataPathFolderWarning")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer DataPathFolderWarning(ResultBuffer LispArguments)
        {
            System.Windows.Forms.Form _dlg = new AsePathWarning();
            // Blocks until the warning is dismissed. The arguments are returned untouched, so the
            // LISP caller gets back exactly what it passed.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
            return (LispArguments);
        }

        /// <summary>
        /// Displays modal warning window (Quick Design) if requested path does not exist.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("DataPathFolderWarningQuick")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer DataPathFolderWarningQuick(ResultBuffer LispArguments)
        {
            System.Windows.Forms.Form _dlg = new AsePathWarningQuick();
            // The Quick Design variant of the warning behaves the same way, modal and returning
            // the arguments unchanged.
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
            return (LispArguments);
        }


        #endregion
        #region Main Menu Bar Buttons
        /// <summary>
        /// Displays the utilities menu window.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("toolbar_aseTools")]
        public static void toolbar_aseTools()
        {
            // The command name is recorded before the form opens, so a later aseAuthorize call
            // uses it.
            DalvoLor._commandName = "toolbar_aseTools";
            System.Windows.Forms.Form _dlg = new tools();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(_dlg);
        }

        /// <summary>
        /// Displays the design window.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("toolbar_aseDesign")]
        public static void toolbar_aseDesign()
        {
            // Same order as toolbar_aseTools: record the name, then open the design form
            // modelessly.
            DalvoLor._commandName = "toolbar_aseDesign";
            System.Windows.Forms.Form _dlg = new AseDesign();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(_dlg);
        }

        #endregion
        #region TOOLBAR ACTIVATION
        #region DATA FOLDER DISPLAY BAR

        /// <summary>
        /// Displays the current data path.
        /// </summary>
        public static void dataPathDisplay()
        {
            // The trailing space acts as Enter, so the LISP command runs without waiting for more
            // input.
            commandProcessor("DESIGN_DATA_PATH_DISPLAY ");
        }
        public static void dataPathSet()
        {
            commandProcessor("DESIGN_DATA_PATH_SET ");
        }
        /// <summary>
        /// Queues a LISP expression rather than a command name. The parentheses make LISP evaluate
        /// DATA_PATH_IDENTIFY as a function call.
        /// </summary>
        public static void AseDataPathEnsureRecord()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;

            // The using block releases the lock once the string has been queued, which is before
            // the LISP actually runs.
            using (mdlDocument.LockDocument())
            {
                mdlDocument.SendStringToExecute("( DATA_PATH_IDENTIFY ) ", true, false, false);
            }
        }
        #endregion
        #region COGO TABLE PARAMETERS BAR
        public static void bmcImportDialog()
        {
            // Like every commandProcessor wrapper in this region, it only queues the command and
            // returns at once.
            commandProcessor("BmcImportDlg ");
        }
        #endregion
        #region INITIALIZE BAR
        
        /// <summary>
        /// Initializes datum settings.
        /// </summary>
        public static void initializeAse()
        {
            // Queued under the document lock taken inside commandProcessor.
            commandProcessor("INITIALIZE_ASE ");
        }
        public static void labelSettings()
        {
            commandProcessor("DIALOG_ASE_LABELS ");
        }
        public static void restoreStartupSettings()
        {
            // The command string is passed verbatim, so any rename on the LISP side has to be
            // mirrored here.
            commandProcessor("RESTORE_SYSTEM_VARIABLES ");
        }
        public static void bmcDefine()
        {
            commandProcessor("EXPORT_BASE_PRIMITIVES ");
        }
        public static void bmc_tolerances()
        {
            commandProcessor("bmctol ");
        }
        #endregion
        #region DATA PROCESSING SCREEN

        /// <summary>
        /// This wrapper and the five data-list wrappers below each queue one fixed LISP command,
        /// with the trailing space ending it.
        /// </summary>
        public static void setSurfaceEg()
        {
            commandProcessor("ASESELECTSURFACEEG ");
        }
        public static void aseDataListL2()
        {
            commandProcessor("ASE_DATA_LIST_L2 ");
        }
        public static void aseDataListL1()
        {
            commandProcessor("ASE_DATA_LIST_L1 ");
        }
        public static void aseDataListCL()
        {
            commandProcessor("ASE_DATA_LIST_CL ");
        }
        public static void aseDataListR1()
        {
            commandProcessor("ASE_DATA_LIST_R1 ");
        }
        public static void aseDataListR2()
        {
            commandProcessor("ASE_DATA_LIST_R2 ");
        }

        #region WEBRESOURCES_BAR

        public static void aboutAse()
        {
            commandProcessor("ABOUT_ASE ");
        }
        public static void aseWebsite()
        {
            // Hands the address to the shell, which opens it with the system's default handler.
            // Nothing here waits for or checks the result.
            System.Diagnostics.Process.Start("http://www.landservices.example/");
        }
        public static void userGuide()
        {
            // Opens a fixed help address through the shell, in the same way as aseWebsite.
            System.Diagnostics.Process.Start("https://onedrive.live.com/view.aspx?cid=YOUR_ONEDRIVE_CID&id=documents&resid=YOUR_ONEDRIVE_RESID&app=OneNote&authkey=YOUR_ONEDRIVE_AUTHKEY&&wd=target%28%2F%2FHOME%E2%86%92.one%7C17f2940b-9a9e-4318-aa66-2c5dd362722e%2FWelcome%21%7C885bd8c4-fafc-46f3-abc4-965355bbe014%2F%29");
        }

        public static void troubleshootingGuide()
        {
            System.Diagnostics.Process.Start("https://onedrive.live.com/view.aspx?cid=YOUR_ONEDRIVE_CID&id=documents&resid=YOUR_ONEDRIVE_RESID&app=OneNote&authkey=YOUR_ONEDRIVE_AUTHKEY&&wd=target%28%2F%2FHOME%E2%86%92.one%7C93c692f4-487c-45c1-834e-5accd08711e2%2FIntroduction%7C9a129dd7-1388-41ec-adcf-40317227e66b%2F%29");
        }
        public static void downloadsPage()
        {
            System.Diagnostics.Process.Start("http://www.landservices.example/downloads.php");
        }
        #endregion
        public static void barScale()
        {
            // Another wrapper that queues a single command through commandProcessor.
            commandProcessor("barScale ");
        }

        #endregion
        #endregion
        #region .NET SURFACE METHODS

        #region AseSurfaceMenu

        /// <summary>
        /// Displays the Surface Management form.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("AseSurfaceMgt")]        
        public static void AseSurfaceMgt()
        {
            // The name must be set before aseAuthorize runs, because that method splices it into
            // the queued LISP.
            DalvoLor._commandName = "toolbar_surfaces";
            // Authorization is queued and the data path refreshed before the modeless form opens,
            // but the queued LISP check runs only after this command finishes.
            aseAuthorize();
            System.Windows.Forms.Form _dlg = new AseSurfacesToolBar();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModelessDialog(_dlg);

        }

        /// <summary>
        /// Displays the surface options dialog.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("AseSurfaceOptions")]
        public static void AseSurfaceOptions()
        {
            // No command name is set here, so the authorization string carries whatever
            // _commandName a toolbar command last stored.
            aseAuthorize();
            // Refreshes the data path before the modal options dialog is built.
            AseDesign.aseRefreshDataPath();
            System.Windows.Forms.Form _dlg = new AseSurfaceOptionsDialog();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);

        }

        /// <summary>
        /// Builds a list of surfaces and layers relative to a given enterprise grading (EG) standard.
        /// </summary>
        public static void aseDesignSurfaceModifyEg()
        {
            // Delegates to EgSurfaceModify, which refreshes the data path and stores the chosen
            // existing-ground surface.
            EgSurfaceModify();
        }

        public static void aseSurfaceSelectEg()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;

            // The data_path symbol is evaluated on the LISP side, so the surface manager receives
            // whatever that LISP variable holds when the string runs.
            mdlDocument.SendStringToExecute("( EgSurfaceModify( List data_path ) ) ", true, false, false);
        }

        /// <summary>
        /// Builds the finished grade surface.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("AseSurfaceBuild")]
        public static void AseSurfaceBuild()
        {

            // All the build work happens in AseSurfaces. The return that follows is redundant.
            AseSurfaces.aseSurfaceFgBuild();
            return;

        }

        /// <summary>
        /// Allows users to select surface names, styles and build criteria settings for an Enterprise/Det grading standard.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("aseSelectSurfaceEG")]
        public static void aseSelectSurfaceEG()
        {
            // Modal, so the command does not finish until the surface library form closes.
            System.Windows.Forms.Form _dlg = new AseSurfacesLibrary();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
        }
        #endregion
        #region SURFACE CREATION AND MODIFICATION
        /// <summary>
        /// Method determines surface existence via target standard
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("CheckForSurfaceDefinition")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer CheckForSurfaceDefinition(ResultBuffer Arguments)
        {

            // The helper's result is passed straight through and returned to LISP as one text
            // value.
            var results = AseSurfaces.CheckForSurfaceDefinitionMethod(Arguments);
            TypedValue[] tvArray = new TypedValue[1];
            tvArray[0] = new TypedValue((int)LispDataType.Text, results);
            var reBuf = new ResultBuffer(tvArray);
            return reBuf;

        }

        [Autodesk.AutoCAD.Runtime.LispFunction("SelectUserLayerObjects")]
        public static void SelectUserLayerObjects(ResultBuffer Arguments)
        {
            System.Array aseArguments = Arguments.AsArray();
            // The first argument is cast directly to string, so LISP must pass a string there or
            // the cast throws.
            string surfaceName = (string)(((TypedValue)(aseArguments.GetValue(0))).Value);
            if (AseSurfaces.DoesSurfaceExist(surfaceName))
            {
            }
            else
            {
      
            }

        }

        [Autodesk.AutoCAD.Runtime.LispFunction("EgSurfaceModify20121102")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer EgSurfaceModify20121102(ResultBuffer Arguments)
        {
            string surfaceEG = "";
            System.Array args = Arguments.AsArray();
            // Only the argument at index 1 is read. Convert.ToString lets the path arrive as any
            // typed value.
            string surfaceDataPath = System.Convert.ToString((((TypedValue)(args.GetValue(1))).Value));
            // The selected surface name is kept in AseSurfaces.sSurfaceEG and also returned to
            // LISP as text.
            surfaceEG = AseSurfaces.EgSurfaceManager(surfaceDataPath);
            AseSurfaces.sSurfaceEG = surfaceEG;
            TypedValue[] tvArray = new TypedValue[1];
            tvArray[0] = new TypedValue((int)LispDataType.Text, surfaceEG);
            var resBuf = new ResultBuffer(tvArray);
            return resBuf;
        }

        public static void EgSurfaceModify()
        {
            // Same effect as the LISP version, but the path comes from aseRefreshDataPath instead
            // of an argument.
            string surfaceEG = AseSurfaces.EgSurfaceManager(AseDesign.aseRefreshDataPath());
            AseSurfaces.sSurfaceEG = surfaceEG;
        }

        /// <summary>
        /// Creates a TIN surface and returns the result to LISP.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("CreateAseTinSurface")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer CreateAseTinSurface(ResultBuffer Arguments)
        {

            // The LISP arguments are ignored here. The helper takes no input and its result is
            // returned as text.
            var results = AseSurfaces.CreateAseTinSurfaceMethod();
            TypedValue[] tvArray = new TypedValue[1];
            tvArray[0] = new TypedValue((int)LispDataType.Text, results);
            var reBuf = new ResultBuffer(tvArray);
            return reBuf;


        }

        /// <summary>
        /// Method creates a static surface based on user parameters
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("CreateEmptySurface")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer CreateEmptySurface(ResultBuffer Arguments)
        {

            // Unlike CreateAseTinSurface, the raw arguments are forwarded to the helper.
            var results = AseSurfaces.CreateEmptySurfaceMethod(Arguments);
            TypedValue[] tvArray = new TypedValue[1];
            tvArray[0] = new TypedValue((int)LispDataType.Text, results);
            var reBuf = new ResultBuffer(tvArray);
            return reBuf;

        }

        public static void AddAseBreakLines_0()
        {
        }

        public void CreateEmptyTinVolumeSurface_0(ResultBuffer Arguments)
        {
        }

        public static void aseDesignCreateVolumeSurface0()
        {
        }

        public static void aseDesignSurfaceVolumeUpdate_0()
        {
        }
        #endregion
        #region DISPLAY SETTINGS AND PROTOTYPES

        [Autodesk.AutoCAD.Runtime.CommandMethod("DIALOG_DEFINITION_DisplaySettings")]
        public static void DIALOG_DEFINITION_DisplaySettings()
        {
            // Modal display settings form. ProtoTypeDialog below opens the same form.
            System.Windows.Forms.Form _dlg = new AseDisplaySettings();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
        }

        [Autodesk.AutoCAD.Runtime.CommandMethod("ProtoType")]
        public static void ProtoType()
        {
            int counter = 0;
            counter++;
        }

        [Autodesk.AutoCAD.Runtime.CommandMethod("ProtoTypeDialog")]
        public static void ProtoTypeDialog()
        {
            System.Windows.Forms.Form _dlg = new AseDisplaySettings();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
        }

        [Autodesk.AutoCAD.Runtime.CommandMethod("acHelloWorld")]
        public void HelloWorld2()
        {
            MessageBox.Show("Alex added a new public method to the 'GeneralSupport' namespace class 'Class1'");
        }

        [Autodesk.AutoCAD.Runtime.LispFunction("c:helloworld")]
        public void hw(ResultBuffer args)
        {
            // Writes to the editor of whichever document is active when LISP calls the function.
            Editor editor = AcApp.DocumentManager.MdiActiveDocument.Editor;
            editor.WriteMessage('\n' + "Hello World!" + '\n');
        }

        [Autodesk.AutoCAD.Runtime.LispFunction("getArg")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer dNetLispDemo02(ResultBuffer myLispArgs)
        {
            // A null argument list only shows a warning and still returns null to LISP.
            if (myLispArgs == null)
            {
                MessageBox.Show("No Arguments passed to the .NET function!");
            }
            else
            {
                System.Array arrayArguments = myLispArgs.AsArray();
                TypedValue curTv = new TypedValue();
                int arrayNumberElements = arrayArguments.Length;
                // Reports the argument count first, then one message box per argument, so the
                // number of boxes grows with the argument count.
                MessageBox.Show("'" + arrayNumberElements.ToString() + "' arguments were passed to the .NET method.\n");
                for (int arrayIndex = 0; arrayIndex < arrayNumberElements; arrayIndex++)
                {
                    curTv = (TypedValue)(arrayArguments.GetValue(arrayIndex));

                    MessageBox.Show("TypeCode of argument #'" + arrayIndex.ToString() +
                            "' = " + curTv.TypeCode.ToString() +
                            "\nValue of argument = " + curTv.Value.ToString());
                }
            }
            // The arguments go back unchanged, which makes this a pass-through probe.
            return myLispArgs;
        }
        #endregion
        #region BasinFramework
        public static void aseBasinFrameWorkOff()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;

            // Queues the LISP call under a lock that is released once queuing is done.
            using (mdlDocument.LockDocument())
            {
                mdlDocument.SendStringToExecute("( BasinFrameWorkOff ) ", true, false, false);
            }

        }
        #endregion
        #region Basin Specifications

        [Autodesk.AutoCAD.Runtime.CommandMethod("BasinModifySpecsNet")]
        public static void BasinModifySpecsNet()
        {

            // Modal basin specification form. Control returns only after it closes.
            System.Windows.Forms.Form _dlg = new AseBasins();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
            
        }
        #endregion
        #region Basin Specification Overrides

        /// <summary>
        /// Allows the user to add or exclude a basin from a subbasin selection
        /// </summary>
        [Autodesk.AutoCAD.Runtime.CommandMethod("BasinOverridesAddDialog")]
        public static void BasinOverridesAddDialog()
        {
            // Modal overrides form for adding a basin to, or excluding it from, a subbasin
            // selection.
            System.Windows.Forms.Form _dlg = new BasinOverrides();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);

        }
        #endregion

        /// <summary>
        /// Resets Feature Definitions - Feature Marker Settings (Civil 3 2014+).
        /// </summary>
        public static void aseDesignPreferencesMarkers()
        {
            // This wrapper and the preference wrappers below it queue their dialog command without
            // taking a document lock first, unlike the paving and grade-break wrappers.
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_DESIGN_MARKERS ", true, false, false);
        }
        /// <summary>
        /// Resets Feature Definitions - Flow Labels
        /// </summary>
        public static void aseDesignPreferencesFlowLabels()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_FLOW_LABELS ", true, false, false);
        }

        public static void aseDesignPreferencesLinks()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_LINKS_CONNECTIONS ", true, false, false);
        }

        /// <summary>
        /// Resets Feature Definition Settings for 'Finished Floor Elevations'.
        /// </summary>
        public static void aseDesignPreferencesPadDesign()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            // The trailing space ends the command name on the command line.
            mdlDocument.SendStringToExecute("DIALOG_FINISHED_FLOORS ", true, false, false);
        }

        /// <summary>
        /// Resets Feature Definitions - 'Finished Floor' Label settings
        /// </summary>
        public static void aseDesignPreferencesPadLabels()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_FINISHED_FLOOR_LABEL_FORMAT ", true, false, false);
        }

        
        /// <summary>
        /// Resets Feature Definitions - Pad Tie settings
        /// </summary>
        public static void aseDesignPreferencesPadTies()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_PAD_TIES ", true, false, false);
        }

        /// <summary>
        /// Resets Feature Definitions - Retaining 'Walls' Preferences, Labels, Unit Types, etc.
        /// </summary>
        public static void aseDesignPreferencesWalls()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_RETAINING_WALLS ", true, false, false);
        }

        public static void aseDesignPreferencesRoadModels()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            // Queues the site-level road model preferences dialog command.
            mdlDocument.SendStringToExecute("DIALOG_3DRM_PREFS_SITE ", true, false, false);
        }

        public static void aseDesignAlignmentFeatures()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            mdlDocument.SendStringToExecute("DIALOG_ALIGNMENT_FEATURES ", true, false, false);
        }


        public static void aseDesignProjectParameters()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            // Queues the project parameters command the same way as the preference wrappers above.
            mdlDocument.SendStringToExecute("EDIT_PROJECT_PARAMETERS ", true, false, false);
        }

        /// <summary>
        /// Opens the manual auditing dialog.
        /// </summary>
        public static void aseDesignAudit()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            // Lock taken for the length of the queuing call only. The dialog runs later, once the
            // command line is idle.
            using (mdlDocument.LockDocument())
            {
                mdlDocument.SendStringToExecute("DIALOG_MANUAL_AUDITING ", true, false, false);
            }
        }

        #region PAVING Properties

        [Autodesk.AutoCAD.Runtime.CommandMethod("PavingReferenceSelectNet")]
        public void PavingReferenceSelectNet()
        {
            // Modal paving reference form for an instance command. The method returns once the
            // form closes.
            System.Windows.Forms.Form _dlg = new PavingReference();
            Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);

        }
        /// <summary>
        /// Displays a settings summary of features as they relate to the acm profile standard.
        /// </summary>
        public static void asePavingFeaturesEdit()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // The string is queued inside the lock. Its own trailing space terminates it.
                mdlDocument.SendStringToExecute("DATA_EDIT_BC-HT ", true, false, false);
            }
        }

        /// <summary>
        /// Purges all feature definitions.
        /// </summary>
        public static void asePavingFeaturesPurgeAll()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // Queues the purge command. What it removes is determined by the LISP command, not
                // by this code.
                mdlDocument.SendStringToExecute("FEAT_DEFS_PURGE ", true, false, false);
            }
        }
        #region Feature_GB

        /*** 3. Linear-Surface (LinSf) Gradebreaks ***/
        #region LinSf_Gradebreaks-GB


        public static void PavingFeaturesGradeBreakDefineCL()
        {
            // The fifteen grade-break wrappers in this region follow one pattern: define, undefine
            // or display, each for CL, L1, R1, L2 and R2. They differ only in the command text.
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                mdlDocument.SendStringToExecute("DATA_DEFINE_GB_CL-IB ", true, false, false);
            }

        }
        public static void PavingFeaturesGradeBreakDefineL1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // Same as the CL variant, with the L1 command text.
                mdlDocument.SendStringToExecute("DATA_DEFINE_GB_L1-IB ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDefineR1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R1 variant of the define command.
                mdlDocument.SendStringToExecute("DATA_DEFINE_GB_R1-IB ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDefineL2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // L2 variant of the define command.
                mdlDocument.SendStringToExecute("DATA_DEFINE_GB_L2-IB ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDefineR2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R2 variant of the define command.
                mdlDocument.SendStringToExecute("DATA_DEFINE_GB_R2-IB ", true, false, false);
            }
        }

        public static void PavingFeaturesGradeBreakUndefineCL()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // Undefine variants use a different command naming form than the define variants,
                // so each string has to match its LISP command exactly.
                mdlDocument.SendStringToExecute("DATA_UNDEFINE_GRADE-BREAK_CL ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakUndefineL1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // L1 undefine, queued under a lock.
                mdlDocument.SendStringToExecute("DATA_UNDEFINE_GRADE-BREAK_L1 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakUndefineR1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R1 undefine, queued under a lock.
                mdlDocument.SendStringToExecute("DATA_UNDEFINE_GRADE-BREAK_R1 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakUndefineL2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // L2 undefine, queued under a lock.
                mdlDocument.SendStringToExecute("DATA_UNDEFINE_GRADE-BREAK_L2 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakUndefineR2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R2 undefine, queued under a lock.
                mdlDocument.SendStringToExecute("DATA_UNDEFINE_GRADE-BREAK_R2 ", true, false, false);
            }
        }

        public static void PavingFeaturesGradeBreakDisplayCL()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // The display variants queue their commands in the same way as define and
                // undefine.
                mdlDocument.SendStringToExecute("DATA_DISPLAY_GRADE-BREAK_CL ", true, false, false);
            }
 
        }
        public static void PavingFeaturesGradeBreakDisplayL1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // L1 display variant.
                mdlDocument.SendStringToExecute("DATA_DISPLAY_GRADE-BREAK_L1 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDisplayR1()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R1 display variant.
                mdlDocument.SendStringToExecute("DATA_DISPLAY_GRADE-BREAK_R1 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDisplayL2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // L2 display variant.
                mdlDocument.SendStringToExecute("DATA_DISPLAY_GRADE-BREAK_L2 ", true, false, false);
            }
        }
        public static void PavingFeaturesGradeBreakDisplayR2()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {
                // R2 display variant.
                mdlDocument.SendStringToExecute("DATA_DISPLAY_GRADE-BREAK_R2 ", true, false, false);
            }
        }
        #endregion /* LinSf_Gradebreaks-GB */
        #endregion


        #region PARAMETERS

        /// <summary>
        /// Sends session details to a registry endpoint and returns the reply text. Arguments 1 to
        /// 6 are read in order. Index 0 is not read, so LISP must put a placeholder there.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("postSessionSpecs")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer postSessionSpecs(ResultBuffer arguments)
        {
            string webNameClarion,
            aseUserName,
            aseSerialNumber,
            aseVersionRelease,
            aseVersion,
            aseBuild,
            autoCadSpecs;

            if (arguments == null)
            {
                // With no arguments, LISP gets a single typed value holding 0 rather than a list,
                // which differs from the text reply on the normal path.
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue(5003, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                aseSerialNumber = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                aseUserName = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                aseVersionRelease = Convert.ToString(((TypedValue)(aseArguments.GetValue(3))).Value);
                aseVersion = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                aseBuild = Convert.ToString(((TypedValue)(aseArguments.GetValue(5))).Value);
                autoCadSpecs = Convert.ToString(((TypedValue)(aseArguments.GetValue(6))).Value);
                // Each value is escaped with Uri.EscapeDataString before it goes into the query.
                // For example, "a b&c" becomes "a%20b%26c", so separators in user data cannot
                // break the query string.
                webNameClarion = "http://www.landservices.example/appuseregistry.php?cl=" + Uri.EscapeDataString(aseSerialNumber) + "&user=" + Uri.EscapeDataString(aseUserName) +
                    "&se=" + Uri.EscapeDataString(aseVersionRelease) + "&ve=" + Uri.EscapeDataString(aseVersion) + "&bu=" + Uri.EscapeDataString(aseBuild) + "&sp=" + Uri.EscapeDataString(autoCadSpecs);

                // A network failure still returns text, using the "result1 = ... resultE = ..."
                // format from getMyWebResponse.
                return getMyWebResponse(webNameClarion);
            }
        }

        [Autodesk.AutoCAD.Runtime.LispFunction("getSingularAuthorization")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer getSingularAuthorization(ResultBuffer arguments) 
        {
            // Argument order differs from the query order: index 1 is the cl value, 2 the se value
            // and 3 the user value.
            string clarionSerial,
            userName,
            aseSerial,
            webName;

            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue(5003, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                clarionSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                aseSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(3))).Value);
                // The request is built and sent inline instead of through getMyWebResponse, so no
                // user-agent is set here.
                webName = "http://www.landservices.example/aseSentinel.php?cl=" + Uri.EscapeDataString(clarionSerial) + "&user=" + Uri.EscapeDataString(userName) +
                    "&se=" + Uri.EscapeDataString(aseSerial);
                try
                {

                    // Create a request for the URL. 
                    HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(webName);
                    // GET is stated explicitly, although it is also the default method.
                    request.Method = "GET";

                    // Get the response.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                    // Get the stream containing content returned by the server.
                    Stream dataStream = response.GetResponseStream();

                    // Open the stream using a StreamReader for easy access.
                    StreamReader reader = new StreamReader(dataStream);

                    // Read the content fully up to the end.
                    string responseFromServer = reader.ReadToEnd();
                    response.Close();

                    TypedValue[] tvArray = new TypedValue[1];
                    tvArray[0] = new TypedValue(5005, responseFromServer.ToString());
                    return new ResultBuffer(tvArray);
                }
                catch (System.Exception ex)
                {
                    // The failure reply is the bare exception message, without the "result1 = "
                    // prefix that getMyWebResponse adds.
                    string responseFromServer = ex.Message;
                    TypedValue[] tvArray = new TypedValue[1];
                    tvArray[0] = new TypedValue(5005, responseFromServer.ToString());
                    return new ResultBuffer(tvArray);
                }
            }
        }

        /// <summary>
        /// Same arguments as getSingularAuthorization, but it targets the second endpoint and goes
        /// through getMyWebResponse, so it sends the user-agent and uses the combined error format.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("getSingularAuthorization2")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer getSingularAuthorization2(ResultBuffer arguments)
        {
            string clarionSerial,
            userName,
            aseSerial,
            webName;

            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue(5003, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                clarionSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                aseSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(3))).Value);
                webName = "http://www.landservices.example/aseSentinel2.php?cl=" + Uri.EscapeDataString(clarionSerial) + "&user=" + Uri.EscapeDataString(userName) +
                    "&se=" + Uri.EscapeDataString(aseSerial);

                return getMyWebResponse(webName);
            }
        }

        /// <summary>
        /// Adds an action value from argument 4, placed in the query before the se parameter.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("getSingularAuthorization3")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer getSingularAuthorization3(ResultBuffer arguments)
        {
            string clarionSerial,
            userName,
            aseSerial,
            aseAction,
            webName;

            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue(5003, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                clarionSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                aseSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(3))).Value);
                aseAction = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                webName = "http://www.landservices.example/aseSentinel2.php?cl=" + Uri.EscapeDataString(clarionSerial) + "&user=" + Uri.EscapeDataString(userName) +
                    "&act=" + Uri.EscapeDataString(aseAction) + "&se=" + Uri.EscapeDataString(aseSerial);

                return getMyWebResponse(webName);
            }
        }

        /// <summary>
        /// Reads only two arguments. Index 1 is the serial and index 2 the user name, the reverse
        /// of their order in the query.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("netGetLicensingStatus")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer netGetLicensingStatus(ResultBuffer arguments)
        {
            string userName,
            aseSerial,
            webName;

            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue(5003, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                aseSerial = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                webName = "http://www.landservices.example/aseLicenseStatus.php?user=" + Uri.EscapeDataString(userName) + "&se=" + Uri.EscapeDataString(aseSerial);
                return getMyWebResponse(webName);
                
            }
        }
        #endregion
        #endregion

        #endregion
        #region ROADMODEL METHODS

        /// <summary>
        /// Transfers the Current ROADMODEL Output Surface to Registry
        /// </summary>
        public static void recordRoadModelSurfaceType()
        {
            Autodesk.AutoCAD.ApplicationServices.Document mdlDocument = AcApp.DocumentManager.MdiActiveDocument;
            using (mdlDocument.LockDocument())
            {

                // The output surface type is recorded by LISP. getRoadModelSurfaceType reads it
                // back from the registry later.
                mdlDocument.SendStringToExecute("( 3DrmOutputSurfaceTypeRecordToRegistry ) ", true, false, false);
            }
        }

        /// <summary>
        /// Reads the road model output surface type from the registry.
        /// </summary>
        public static void getRoadModelSurfaceType()
        {
            // Reads roadModelSurfaceType from the application-variables registry key, defaulting
            // to 1 when it is absent.
            AseSurfaces.roadModelSurfaceType = (AseRegistry.RegKeyIntegerGet( AseRegistry.RegKeyApplicationVariables , "roadModelSurfaceType" , 1 ));
            // A value below 1 selects the datum surface name and anything else selects the top
            // name. For example, 0 gives datum, while 1 or 2 give top.
            if (AseSurfaces.roadModelSurfaceType < 1) AseSurfaces.surfaceNameActive = AseSurfaces.surfaceNameDatum; else AseSurfaces.surfaceNameActive = AseSurfaces.surfaceNameTop;
        }

        #region Preferences - RoadModel Gui

        #region "Site"  RoadModel 0972 Preferences 


        /// <summary>
        /// Copy Data from what Lisp is sending from DCL to the public variables here:
        ///  Command name for DCL: dcl_CorridorSite_Preferences
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("aseCorridorPreferences_site")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer aseCorridorPreferences_site(ResultBuffer arguments)
        {
            // Loads corridor site preferences from LISP, shows the site preferences dialog, and
            // returns the settings as a list. Index 0 is ignored and indices 1 to 18 map to the
            // static fields in the order below.
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                // The null-argument reply is a bare integer 0, not a list, so LISP must check its
                // type before treating it as a list.
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                // Convert.ToString/ToInt16/ToDecimal throw if an argument is missing or not
                // convertible, and that exception goes back to the LISP caller.
                assembliesCollectionFiltered = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                int_rebuild2DControl = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(2))).Value);
                int_rebuildAfterDialog = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(3))).Value);
                str_assemblyDividedOffset = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                str_assemblyDividedMedian = Convert.ToString(((TypedValue)(aseArguments.GetValue(5))).Value);
                str_assemblyDividedReturn = Convert.ToString(((TypedValue)(aseArguments.GetValue(6))).Value);
                str_assemblyLocalOffset = Convert.ToString(((TypedValue)(aseArguments.GetValue(7))).Value);
                str_assemblyLocalReturn = Convert.ToString(((TypedValue)(aseArguments.GetValue(8))).Value);
                int_surfaceType = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(9))).Value);
                int_autoGenerate = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(10))).Value);
                int_autoDelete = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(11))).Value);
                dbl_pavementThicknessDivided = Convert.ToDecimal(((TypedValue)(aseArguments.GetValue(12))).Value);
                dbl_pavementThicknessLocal = Convert.ToDecimal(((TypedValue)(aseArguments.GetValue(13))).Value);
                int_incrementLinearNormal = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(14))).Value);
                int_incrementLinearMinimum = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(15))).Value);
                int_incrementCurvedMinimum = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(16))).Value);
                int_incrementCurvedNormal = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(17))).Value);
                int_curbControlReference = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(18))).Value);

                // The pipe character is the only separator. Empty segments stay in the array as
                // empty strings.
                char[] delimit = new char[] { '|' };

                // Must happen before the assembly names are validated below, because
                // getActualAssemblyName searches arr_assemblies.
                arr_assemblies = assembliesCollectionFiltered.Split(delimit);

                // Each name is swapped for the matching full entry from the assembly list, or the
                // default name when none matches.
                str_assemblyLocalReturn = assemblyNameValidate(str_assemblyLocalReturn);
                str_assemblyLocalOffset = assemblyNameValidate(str_assemblyLocalOffset);
                str_assemblyDividedOffset = assemblyNameValidate(str_assemblyDividedOffset);
                str_assemblyDividedReturn = assemblyNameValidate(str_assemblyDividedReturn);
                str_assemblyDividedMedian = assemblyNameValidate(str_assemblyDividedMedian);

                System.Windows.Forms.Form _dlg = new corridorModelPreferences_Site();
                // The modal dialog blocks here. Whatever the statics hold once it closes is what
                // gets returned.
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);


                // The cancel flag is read from shared static state and is not reset in this
                // method.
                if (!dialogCanceled)
                {
                    // 19 slots: ListBegin, 17 values, ListEnd. The filtered collection at input
                    // index 1 is not echoed back, so input argument n comes back at list position
                    // n minus 1.
                    TypedValue[] tvArray = new TypedValue[19];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Int16, int_rebuild2DControl);
                    tvArray[2] = new TypedValue((int)LispDataType.Int16, int_rebuildAfterDialog);
                    tvArray[3] = new TypedValue((int)LispDataType.Text, str_assemblyDividedOffset);
                    tvArray[4] = new TypedValue((int)LispDataType.Text, str_assemblyDividedMedian);
                    tvArray[5] = new TypedValue((int)LispDataType.Text, str_assemblyDividedReturn);
                    tvArray[6] = new TypedValue((int)LispDataType.Text, str_assemblyLocalOffset);
                    tvArray[7] = new TypedValue((int)LispDataType.Text, str_assemblyLocalReturn);
                    tvArray[8] = new TypedValue((int)LispDataType.Int16, int_surfaceType);
                    tvArray[9] = new TypedValue((int)LispDataType.Int16, int_autoGenerate);
                    tvArray[10] = new TypedValue((int)LispDataType.Int16, int_autoDelete);
                    // The decimal thicknesses are turned back into double, because LISP reals
                    // travel as doubles.
                    tvArray[11] = new TypedValue((int)LispDataType.Double, Convert.ToDouble(dbl_pavementThicknessDivided));
                    tvArray[12] = new TypedValue((int)LispDataType.Double, Convert.ToDouble(dbl_pavementThicknessLocal));
                    tvArray[13] = new TypedValue((int)LispDataType.Int16, int_incrementLinearNormal);
                    tvArray[14] = new TypedValue((int)LispDataType.Int16, int_incrementLinearMinimum);
                    tvArray[15] = new TypedValue((int)LispDataType.Int16, int_incrementCurvedMinimum);
                    tvArray[16] = new TypedValue((int)LispDataType.Int16, int_incrementCurvedNormal);
                    tvArray[17] = new TypedValue((int)LispDataType.Int16, int_curbControlReference);
                    tvArray[18] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
                else
                {
                    // Cancel reply is ("cancel"), the same shape getDefaultRbReturnObject builds
                    // for an empty message.
                    TypedValue[] tvArray = new TypedValue[3];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Text, "cancel");
                    tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }



            }
        }


        /// <summary>
        /// Matches aseCorridorPreferences_site step for step: the same argument layout, the same
        /// site preferences dialog and the same reply lists.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("aseCorridorPreferences_align")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer aseCorridorPreferences_align(ResultBuffer arguments)
        {
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                assembliesCollectionFiltered = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                int_rebuild2DControl = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(2))).Value);
                int_rebuildAfterDialog = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(3))).Value);
                str_assemblyDividedOffset = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                str_assemblyDividedMedian = Convert.ToString(((TypedValue)(aseArguments.GetValue(5))).Value);
                str_assemblyDividedReturn = Convert.ToString(((TypedValue)(aseArguments.GetValue(6))).Value);
                str_assemblyLocalOffset = Convert.ToString(((TypedValue)(aseArguments.GetValue(7))).Value);
                str_assemblyLocalReturn = Convert.ToString(((TypedValue)(aseArguments.GetValue(8))).Value);
                int_surfaceType = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(9))).Value);
                int_autoGenerate = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(10))).Value);
                int_autoDelete = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(11))).Value);
                dbl_pavementThicknessDivided = Convert.ToDecimal(((TypedValue)(aseArguments.GetValue(12))).Value);
                dbl_pavementThicknessLocal = Convert.ToDecimal(((TypedValue)(aseArguments.GetValue(13))).Value);
                int_incrementLinearNormal = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(14))).Value);
                int_incrementLinearMinimum = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(15))).Value);
                int_incrementCurvedMinimum = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(16))).Value);
                int_incrementCurvedNormal = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(17))).Value);
                int_curbControlReference = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(18))).Value);

                char[] delimit = new char[] { '|' };

                // Rebuilds the shared assembly list from this call's argument, replacing any list
                // left by an earlier call.
                arr_assemblies = assembliesCollectionFiltered.Split(delimit);

                str_assemblyLocalReturn = assemblyNameValidate(str_assemblyLocalReturn);
                str_assemblyLocalOffset = assemblyNameValidate(str_assemblyLocalOffset);
                str_assemblyDividedOffset = assemblyNameValidate(str_assemblyDividedOffset);
                str_assemblyDividedReturn = assemblyNameValidate(str_assemblyDividedReturn);
                str_assemblyDividedMedian = assemblyNameValidate(str_assemblyDividedMedian);

                System.Windows.Forms.Form _dlg = new corridorModelPreferences_Site();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);


                if (!dialogCanceled)
                {
                    TypedValue[] tvArray = new TypedValue[19];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Int16, int_rebuild2DControl);
                    tvArray[2] = new TypedValue((int)LispDataType.Int16, int_rebuildAfterDialog);
                    tvArray[3] = new TypedValue((int)LispDataType.Text, str_assemblyDividedOffset);
                    tvArray[4] = new TypedValue((int)LispDataType.Text, str_assemblyDividedMedian);
                    tvArray[5] = new TypedValue((int)LispDataType.Text, str_assemblyDividedReturn);
                    tvArray[6] = new TypedValue((int)LispDataType.Text, str_assemblyLocalOffset);
                    tvArray[7] = new TypedValue((int)LispDataType.Text, str_assemblyLocalReturn);
                    tvArray[8] = new TypedValue((int)LispDataType.Int16, int_surfaceType);
                    tvArray[9] = new TypedValue((int)LispDataType.Int16, int_autoGenerate);
                    tvArray[10] = new TypedValue((int)LispDataType.Int16, int_autoDelete);
                    tvArray[11] = new TypedValue((int)LispDataType.Double, Convert.ToDouble(dbl_pavementThicknessDivided));
                    tvArray[12] = new TypedValue((int)LispDataType.Double, Convert.ToDouble(dbl_pavementThicknessLocal));
                    tvArray[13] = new TypedValue((int)LispDataType.Int16, int_incrementLinearNormal);
                    tvArray[14] = new TypedValue((int)LispDataType.Int16, int_incrementLinearMinimum);
                    tvArray[15] = new TypedValue((int)LispDataType.Int16, int_incrementCurvedMinimum);
                    tvArray[16] = new TypedValue((int)LispDataType.Int16, int_incrementCurvedNormal);
                    tvArray[17] = new TypedValue((int)LispDataType.Int16, int_curbControlReference);
                    tvArray[18] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
                else
                {
                    TypedValue[] tvArray = new TypedValue[3];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Text, "cancel");
                    tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }



            }
        }


        /// <summary>
        /// Strips a short leading prefix up to the first underscore, then resolves the rest against
        /// arr_assemblies. For example, "1130_Foo" has its underscore at index 4, which is below 6,
        /// so "Foo" is looked up.
        /// </summary>
        private string assemblyNameValidate(string nameInput)
        {
            string foundName = "";


            // An underscore at index 6 or later keeps the whole input. A name with no underscore
            // is also looked up unchanged.
            if (nameInput.Contains("_") && nameInput.IndexOf("_") < 6)
                foundName = getActualAssemblyName(nameInput.Substring(nameInput.IndexOf("_") + 1));
            else
                foundName = getActualAssemblyName(nameInput);

            return foundName;

        }

        /// <summary>
        /// Linear search returning the first entry whose text from index 5 onward equals nickName,
        /// or the fixed default assembly name when none matches.
        /// </summary>
        private string getActualAssemblyName(string nickName)
        {
            string actualName = "";
            short i = 0;

            // The loop stops at the first match, so if duplicate entries exist, the earliest one
            // wins.
            while (actualName == "" && i < arr_assemblies.Length)
            {

                // Entries of 6 characters or fewer are skipped. For example, "1130_Foo" (length 8)
                // gives Substring(5) "Foo" and matches the nickname "Foo".
                if (arr_assemblies[i].Length > 6 && arr_assemblies[i].Substring(5) == nickName)
                    actualName = arr_assemblies[i];
                else
                    i++;
            }

            // Also reached when arr_assemblies is empty, because the loop body never runs.
            if (actualName == "")
                actualName = "1130_ASElongVerticalCurbGutter";

            return actualName;
        }



        #endregion

        #region FEATURE DEFINITION MODELS > STATIONING > GLOBAL
        /// <summary>
        /// Collects stationing and offset format settings from LISP arguments 1 to 11, shows the
        /// stationing rule dialog with them, and returns the resulting values with a changed flag
        /// in front.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("pgPviStationRulePreferencesAdjust")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer pgPviStationRulePreferencesAdjust(ResultBuffer arguments)
        {
            // "cancel" is the reply text both for missing arguments and for a cancelled dialog, so
            // LISP sees ("cancel") in either case.
            string result = "cancel";
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[3];
                tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                tvArray[1] = new TypedValue((int)LispDataType.Text, result);
                tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                _pgPviStationingRule = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(1))).Value);
                _pgPviOffsetShow = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(2))).Value);
                _pgPviOffsetLeadingZeroShow = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(3))).Value);
                _pgPviOffsetPrefix = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                _pgPviOffsetPrecision = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(5))).Value);
                _pgPviOffsetDirectionStyle = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(6))).Value);
                _pgPviOffsetUnits = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(7))).Value);
                _pgPviOffsetDelimiter1 = Convert.ToString(((TypedValue)(aseArguments.GetValue(8))).Value);
                _pgPviOffsetDelimiter2 = Convert.ToString(((TypedValue)(aseArguments.GetValue(9))).Value);
                _pgPviOffsetSuffix = Convert.ToString(((TypedValue)(aseArguments.GetValue(10))).Value);
                _pgPviOffsetTransitionsOnly = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(11))).Value);
                
                // The format object is built from the statics just read, so the dialog starts with
                // LISP's current values.
                _pgStationOffsetFormatRules = new PgStationOffsetFormatObject(_pgPviStationingRule, _pgPviOffsetShow, _pgPviOffsetLeadingZeroShow,
                    _pgPviOffsetPrefix, _pgPviOffsetPrecision, _pgPviOffsetDirectionStyle, _pgPviOffsetUnits, _pgPviOffsetDelimiter1, _pgPviOffsetDelimiter2,
                    _pgPviOffsetSuffix, _pgPviOffsetTransitionsOnly);

                // The dialog gets the format object in its constructor. The reply below is still
                // built from the static fields, not from that object.
                Form dialog = new pgPviStationingRule(_pgStationOffsetFormatRules);

                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(dialog);
                
                if (!dialogCanceled)
                {
                    // 14 slots: ListBegin, the changed flag, the eleven settings in argument
                    // order, ListEnd.
                    TypedValue[] tvArray = new TypedValue[14];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    // The boolean goes out as 1 or 0 because the list carries 16-bit integers, not
                    // booleans.
                    tvArray[1] = new TypedValue((int)LispDataType.Int16, _settingsChanged ? 1 : 0);
                    tvArray[2] = new TypedValue((int)LispDataType.Int16, _pgPviStationingRule);
                    tvArray[3] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetShow);
                    tvArray[4] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetLeadingZeroShow);
                    tvArray[5] = new TypedValue((int)LispDataType.Text, _pgPviOffsetPrefix);
                    tvArray[6] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetPrecision);
                    tvArray[7] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetDirectionStyle);
                    tvArray[8] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetUnits);
                    tvArray[9] = new TypedValue((int)LispDataType.Text, _pgPviOffsetDelimiter1);
                    tvArray[10] = new TypedValue((int)LispDataType.Text, _pgPviOffsetDelimiter2);
                    tvArray[11] = new TypedValue((int)LispDataType.Text, _pgPviOffsetSuffix);
                    tvArray[12] = new TypedValue((int)LispDataType.Int16, _pgPviOffsetTransitionsOnly);
                    tvArray[13] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
                else
                {
                    TypedValue[] tvArray = new TypedValue[3];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Text, result);
                    tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
            }
        }
        #endregion
        
        #region FEATURE DEFINITION MODELS > GRADEBREAKS & GRADECONTROL > PVI SYMBOLS
        /// <summary>
        /// Exchanges grade-break and grade-control symbol settings with LISP through a modal
        /// dialog, reading arguments 1 to 10 and returning a 13-slot list.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("pgGbGcSymPreferences")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer pgGbGcSymPreferences(ResultBuffer arguments)
        {
            string result = "cancel";
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[3];
                tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                tvArray[1] = new TypedValue((int)LispDataType.Text, result);
                tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();

                pgGbGcSymbol_apply = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(1))).Value);
                pgGbGcSymbol_placement = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(2))).Value);
                pgGbGcSymbol_scaleFactorX = Convert.ToDouble(((TypedValue)(aseArguments.GetValue(3))).Value);
                pgGbGcSymbol_scaleFactorY = Convert.ToDouble(((TypedValue)(aseArguments.GetValue(4))).Value);
                pgGbGcSymbol_offsetX = Convert.ToDouble(((TypedValue)(aseArguments.GetValue(5))).Value);
                pgGbGcSymbol_offsetY = Convert.ToDouble(((TypedValue)(aseArguments.GetValue(6))).Value);
                pgVerticalScaleFactor = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(7))).Value);
                // Each short flag is read straight from the argument list.
                pgGbGcSymbol_useGB = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(8))).Value);                // Used in both program and gui settings
                pgGbGcSymbol_useOG = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(9))).Value);                // Used in both program and gui settings
                pgGbGcSymbol_useBK = Convert.ToInt16(((TypedValue)(aseArguments.GetValue(10))).Value);               // Used in both program and gui settings
                // Forced to zero on every call whatever LISP holds, and sent back as fixed zeros
                // in list slots 10 and 11.
                pgGbGcSymbol_useVH = 0;                                                                                 // Used in program only
                pgGbGcSymbol_useTX = 0;                                                                                 // Used in program only
                
                Form Dialog = new PgGbGcSymbolPreferences();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(Dialog);

                if (!dialogCanceled)
                {
                    // 13 slots: ListBegin, apply, placement, four doubles, three use flags, two
                    // fixed zeros, ListEnd. pgVerticalScaleFactor is not included.
                    TypedValue[] tvArray = new TypedValue[13];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Int16, pgGbGcSymbol_apply);
                    tvArray[2] = new TypedValue((int)LispDataType.Int16, pgGbGcSymbol_placement);
                    tvArray[3] = new TypedValue((int)LispDataType.Double, pgGbGcSymbol_scaleFactorX);
                    tvArray[4] = new TypedValue((int)LispDataType.Double, pgGbGcSymbol_scaleFactorY);
                    tvArray[5] = new TypedValue((int)LispDataType.Double, pgGbGcSymbol_offsetX);
                    tvArray[6] = new TypedValue((int)LispDataType.Double, pgGbGcSymbol_offsetY);
                    tvArray[7] = new TypedValue((int)LispDataType.Int16, pgGbGcSymbol_useGB);
                    tvArray[8] = new TypedValue((int)LispDataType.Int16, pgGbGcSymbol_useOG);
                    tvArray[9] = new TypedValue((int)LispDataType.Int16, pgGbGcSymbol_useBK);
                    // Literal zeros rather than the useVH and useTX fields. Both fields are set to
                    // zero above anyway.
                    tvArray[10] = new TypedValue((int)LispDataType.Int16, 0);
                    tvArray[11] = new TypedValue((int)LispDataType.Int16, 0);
                    tvArray[12] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
                else
                {
                    TypedValue[] tvArray = new TypedValue[3];
                    tvArray[0] = new TypedValue((int)LispDataType.ListBegin, "(");
                    tvArray[1] = new TypedValue((int)LispDataType.Text, result);
                    tvArray[2] = new TypedValue((int)LispDataType.ListEnd, ")");
                    return new ResultBuffer(tvArray);
                }
            }
        }


        #endregion

        #region PREFERENCES > LAYERS
        [Autodesk.AutoCAD.Runtime.LispFunction("pgPreferencesLayers")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer pgPreferencesLayers(ResultBuffer arguments)
        {
            // The arguments are only checked for null and are otherwise unused.
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Windows.Forms.Form _dlg = new PgPreferencesLayers();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);

                // Returns whatever the shared result buffer holds once the dialog closes. It may
                // carry values left by an earlier call.
                return _pgPreferencesLayersResult;
                

            }
        }

        /// <summary>
        /// Client server comm.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("layerStandardsGet")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer layerStandardsGet(ResultBuffer arguments)
        {
            string serialNumber,
            userName,
            webName;

            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                // Index 1 is the serial number and index 2 the user name, and both are escaped
                // into the query string.
                serialNumber = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                webName = "http://www.landservices.example/layerStandardsGet.php?serialNumber=" + Uri.EscapeDataString(serialNumber) + "&userName=" + Uri.EscapeDataString(userName);
                // The layer standards come back from the server as a single text value, or as
                // error text on failure.
                return getMyWebResponse(webName);
            }
        }


        /// <summary>
        /// Client server comm.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("layerStandardsPut")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer layerStandardsPut(ResultBuffer arguments)
        {
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                // These two values are also kept in the shared static fields, overwriting those
                // set by any earlier call.
                _serialNumber = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                _userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                _pgPreferencesApply = Convert.ToByte(((TypedValue)(aseArguments.GetValue(3))).Value);
                PgLayerStandard pgLayerStandard = new PgLayerStandard();
                // Loads the enterprise layer standards before the dialog is created, so the dialog
                // can work from _layerStandards.
                _layerStandards = pgLayerStandard.getEnterprisePgLayerStandards(_serialNumber, _userName);
                Form _dlg = new PgPreferencesLayers();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
                // Appends the apply flag as the last element of the shared buffer. Repeated calls
                // each add another element to the same buffer if it is not replaced in between.
                _pgPreferencesLayersResult.Add(new TypedValue((int)LispDataType.Int16, (short)_pgPreferencesApply));
                return _pgPreferencesLayersResult;
            }
        }

        #endregion

        #region BUG - DevWish - UX
        [Autodesk.AutoCAD.Runtime.LispFunction("BugDevWishUx")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer BugDevWishUx(ResultBuffer arguments)
        {
            if (arguments == null)
            {
                MessageBox.Show("Northwind ERROR: No Arguments were passed to .NET!");
                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Int16, 0);
                return new ResultBuffer(tvArray);
            }
            else
            {
                System.Array aseArguments = arguments.AsArray();
                _serialNumber = Convert.ToString(((TypedValue)(aseArguments.GetValue(1))).Value);
                _userName = Convert.ToString(((TypedValue)(aseArguments.GetValue(2))).Value);
                // Convert.ToByte throws OverflowException for values outside 0 to 255 before the
                // result is widened into the short field.
                _bugDevWishUx_int1 = Convert.ToByte(((TypedValue)(aseArguments.GetValue(3))).Value);
                _bugDevWishUx_string1 = Convert.ToString(((TypedValue)(aseArguments.GetValue(4))).Value);
                _bugDevWishUx_decimal1 = Convert.ToDecimal(((TypedValue)(aseArguments.GetValue(5))).Value);
                _bugDevWishUx_double1 = Convert.ToDouble(((TypedValue)(aseArguments.GetValue(6))).Value);
                Form _dlg = new DevBugWishManager();
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(_dlg);
                // The reply is always ("BugDevWishUx method stub"), whatever the dialog did.
                return getDefaultRbReturnObject("BugDevWishUx method stub");
            }
        }

        #endregion

        #region Xrefs
        /// <summary>
        /// Attaches a drawing as an xref from nine positional arguments: name, X, Y, Z, rotation,
        /// scale X, Y, Z, layer. On success it returns the new reference's ObjectId.
        /// </summary>
        [Autodesk.AutoCAD.Runtime.LispFunction("xrefAttach10")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer xrefAttach10(ResultBuffer listFromAcad)
        {
            // The default reply is the text "error". It is replaced only if the attach succeeds.
            TypedValue[] tvArray = new TypedValue[1];
            tvArray[0] = new TypedValue((int)LispDataType.Text, "error");
            ResultBuffer result = new ResultBuffer(tvArray);

            // Argument parsing happens before the try block, so a missing or unconvertible
            // argument throws to the LISP caller instead of producing the "error" reply.
            System.Array array = listFromAcad.AsArray();
            // Name and Path
            string xrefName = Convert.ToString(((TypedValue)(array.GetValue(0))).Value);
            Point3d insertPoint = new Point3d(Convert.ToDouble(((TypedValue)(array.GetValue(1))).Value), Convert.ToDouble(((TypedValue)(array.GetValue(2))).Value), Convert.ToDouble(((TypedValue)(array.GetValue(3))).Value));
            double insertRotation = Convert.ToDouble(((TypedValue)(array.GetValue(4))).Value);
            Scale3d insertScale = new Scale3d(Convert.ToDouble(((TypedValue)(array.GetValue(5))).Value), Convert.ToDouble(((TypedValue)(array.GetValue(6))).Value), Convert.ToDouble(((TypedValue)(array.GetValue(7))).Value));
            string xrefLayer = Convert.ToString(((TypedValue)(array.GetValue(8))).Value);

            try
            {
                // The whole attach is done by the helper. This method only converts its ObjectId
                // for LISP.
                ObjectId xrefReferenceId = ObjectCreation.xrefAttachDrawing(xrefName, insertPoint, insertRotation, insertScale, xrefLayer);
                tvArray = new TypedValue[1];
                // On success LISP gets an entity name rather than text, so it can tell the outcome
                // from the value's type.
                tvArray[0] = new TypedValue((int)LispDataType.ObjectId, xrefReferenceId);
                result = new ResultBuffer(tvArray);
            }
            catch (System.Exception error)
            {
                // The error is shown to the user, and the default "error" reply built at the start
                // is returned.
                MessageBox.Show("Xref Attach Error:" + error.Message);
            }

            return result;
        }
        #endregion
        #region Angular Measurement Functions

        /// <summary>
        /// For DegreesToRadians and RadiansToDegrees - Only takes one argument
        /// </summary>
        /// <param name="LispArguments"></param>
        /// <returns></returns>
        [Autodesk.AutoCAD.Runtime.LispFunction("DegreesToRadians")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer DegreesToRadians(ResultBuffer LispArguments)
        {
            // A null argument list is replaced by an empty buffer so AsArray yields zero elements
            // instead of failing.
            System.Array arrayArguments = (LispArguments ?? new ResultBuffer()).AsArray();
            if (arrayArguments.Length == 0)
            {
                Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                editor.WriteMessage("\nERROR: No Lisp arguments passed to C#.net!");
                // Returns the original argument, which is null when LISP passed nothing, after
                // writing the error to the command line.
                return LispArguments;
            }
            else
            {
                double returnResult;
                // Only the first argument is used. Any more are ignored.
                double arg0 = Convert.ToDouble(((TypedValue)(arrayArguments.GetValue(0))).Value);
                // For example, 180 gives π (about 3.14159) and 90 gives about 1.5708.
                returnResult = Math.PI * ( arg0 / 180.0);

                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Double, returnResult);
                return new ResultBuffer(tvArray);

            }

        }
        /// <summary>
        /// For DegreesToRadians and RadiansToDegrees - Only takes one argument
        /// </summary>
        /// <param name="LispArguments"></param>
        /// <returns></returns>
        [Autodesk.AutoCAD.Runtime.LispFunction("RadiansToDegrees")]
        public Autodesk.AutoCAD.DatabaseServices.ResultBuffer RadiansToDegrees(ResultBuffer LispArguments)
        {

            // Same null handling as DegreesToRadians: a null list becomes empty and takes the
            // error path.
            System.Array arrayArguments = (LispArguments ?? new ResultBuffer()).AsArray();
            if (arrayArguments.Length == 0)
            {
                Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                
                editor.WriteMessage("\nERROR: No Lisp arguments passed to C#.net!");
                return LispArguments;
            }
            else
            {
                double returnResult;
                double arg0 = Convert.ToDouble(((TypedValue)(arrayArguments.GetValue(0))).Value);
                // For example, π gives 180 and 1 gives about 57.2958.
                returnResult = 180.0 * (arg0 / Math.PI );

                TypedValue[] tvArray = new TypedValue[1];
                tvArray[0] = new TypedValue((int)LispDataType.Double, returnResult);
                return new ResultBuffer(tvArray);

            }

        }
            

        #endregion
        #endregion
        #endregion
    }
}
