/*
 * Creates AutoCAD entities in the active drawing's database and returns their ObjectIds. Each
 * static helper starts its own transaction, opens the block table for read and model space (or the
 * current space) for write, builds the entity, appends it, registers it with
 * AddNewlyCreatedDBObject and commits. Methods tagged with LispFunction unpack the ResultBuffer
 * from a Lisp call, pass the values to the matching static helper and wrap the returned ObjectId
 * in a one-item ResultBuffer, which Lisp receives as an entity name. The text methods pick a
 * justification and may add π to the rotation by comparing the rotation's sine and cosine with a
 * flip tolerance read from AseRegistry, and they switch the TEXTSTYLE system variable only while
 * the text is made. Several helpers also refresh the shared static sDrawingName before they start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.IO.Packaging;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace ValleZo
{
    /// <summary>
    /// All members are static except the LispFunction methods, which are instance methods, so the
    /// host creates an instance of this class to run them; those methods keep no state of their
    /// own.
    /// </summary>
    public class ObjectCreation
    {
        public static string sMessage001 = "This method or operation has not yet been implemented.";
        public static string sMessage002 = "\n";
        public static string sMessage003 = "\nASE now connected to Civil 3D database.\n";
        /// <summary>
        /// Shared by every caller: DrawCircle2d, DrawLine2d, InsertBlock and InsertBlock01
        /// overwrite it with FoldersFiles.ActiveDwgGetName() each time they run, so it holds the
        /// value from the most recent of those calls.
        /// </summary>
        public static string sDrawingName;
        public static int iAlignmentsCount = 0;
        public static int iSitesCount = 0;
        public static int iSurfacesCount = 0;

        /// <summary>
        /// Attaches fileName as an external reference and places one reference to it in the current
        /// space at insertion, with rotation, scale3d and layer applied, all in one transaction. The xref is
        /// named from the file name alone, so a fileName ending in "\Plans\Base.dwg" gives "Base".
        /// The active document is used without a document lock.
        /// </summary>
        public static ObjectId xrefAttachDrawing(string fileName, Point3d insertion, double rotation, Scale3d scale3d, string layer)
        {
            // Local Variables
            String xrefName = isolateDrawingName(fileName, true, true);

            ObjectId oidAttachDrawing=ObjectId.Null; // The Objectid of the external reference attached in the current document.
            Document xAcadDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database xCurDb = xAcadDoc.Database; // Current Database
            Transaction myTransaction = xCurDb.TransactionManager.StartTransaction();
            using (myTransaction) // Using block for the transaction assures that 'Transaction Dispose' will be called:{}
            {
                // AttachXref returns the id of the xref's block table record, and the
                // BlockReference below is built from that definition.
                oidAttachDrawing = xCurDb.AttachXref(fileName, xrefName); // The external reference resides at its original position in external drawing

                BlockReference bRefXref = new BlockReference(insertion, oidAttachDrawing); // The external reference inserted in this drawing asxref

                // CurrentSpaceId targets whichever space is active, so the reference lands in
                // model space or the current layout. InsertDrawingAsBlock1 works the same way,
                // while the entity helpers always use model space.
                BlockTableRecord btrCurrentSpace = (BlockTableRecord)myTransaction.GetObject(xCurDb.CurrentSpaceId, OpenMode.ForWrite);

                bRefXref.Rotation = rotation;
                bRefXref.ScaleFactors = scale3d;
                bRefXref.Layer = layer;
                // Append the reference to the containing block record - e.g., blocktable record ModelSpace or PaperSpace.
                btrCurrentSpace.AppendEntity(bRefXref);

                // Tell what you have appended
                myTransaction.AddNewlyCreatedDBObject(bRefXref, true);
                // Assign the insertion objectId handle to returned objectId
                oidAttachDrawing = bRefXref.ObjectId;

                // End the Transaction
                myTransaction.Commit();

            } // Using block for the transaction assures that 'Transaction Dispose' will be called:{}

            // The variable was overwritten after the append, so callers get the BlockReference's
            // id and not the id that AttachXref returned.
            return (oidAttachDrawing);
        }

        /// <summary>
        /// Removes the folder part and the ".dwg" text from fileName, as the two flags ask, and
        /// returns what remains; with both flags false the input comes back unchanged. With both
        /// flags true, "C:\Dwg\Site.dwg" becomes "Site.dwg" and then "Site". Only backslashes count
        /// as separators and the extension match is case-sensitive, so "Site.DWG" keeps its
        /// extension. An empty string comes back empty, and a null fileName throws as soon as
        /// either flag is true.
        /// </summary>
        public static string isolateDrawingName(string fileName, bool stripPath, bool stripExtension)
        {
            // Note: To call isolateDrawingName:
            // string drawingName = isolateDrawingName(FolderPath + DrawingFile + "." + ".dwg", true, true);
            string sIsolateDrawingName = fileName;
            // Isolate and strip the full-specified path
            if (stripPath == true)
            {
                // LastIndexOf cuts at the final backslash, so the whole folder part goes in one
                // pass and the loop body runs at most once.
                while (sIsolateDrawingName.Contains(@"\"))
                {
                    sIsolateDrawingName = sIsolateDrawingName.Substring(sIsolateDrawingName.LastIndexOf(@"\") + 1);
                } // end-while
            } // end-if
            // Isolate and strip the extension
            if (stripExtension == true)
            {
                // Remove truncates from the first ".dwg" to the end of the string, so
                // "Site.dwg.bak" also ends as "Site" and "Old.dwgs" becomes "Old".
                while (sIsolateDrawingName.Contains(@".dwg"))
                {
                    sIsolateDrawingName = sIsolateDrawingName.Remove(sIsolateDrawingName.IndexOf(@".dwg"));
                }
            }
            return sIsolateDrawingName;
        }

        // Note: The function xrefDetach supports xrefAttachDrawing.
        public static void xrefDetach(ObjectId oidReference)
        {
            // Local Variables
            Document xAcadDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // The detach goes straight through the active document's database: no transaction or
            // document lock is opened, and DetachXref acts on whatever id the caller passes.
            Database xCurDb = xAcadDoc.Database; // Current Database

            // Begin Detach
            xCurDb.DetachXref(oidReference);
            // End Detach
        }

        /// <summary>
        /// Draws a fixed circle, centre (1000, 1000, 0) and radius 100, in model space of the
        /// active document and then redraws the screen. Unlike AddCircle it takes a document lock
        /// and does not call SetDatabaseDefaults.
        /// </summary>
        public static void DrawCircle2d()
        {
            DocumentCollection acDocMgr = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;
            ObjectCreation.sDrawingName = FoldersFiles.ActiveDwgGetName();
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;
            // The lock lets this run from a modeless window or other code outside a command, where
            // the active document cannot be changed without one.
            using (DocumentLock acLckDoc = acDoc.LockDocument())
            {
                using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
                {
                    BlockTable mBlockTable;
                    mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord mBlockTableRecord;
                    mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    Circle acCirc = new Circle();
                    acCirc.Center = new Point3d(1000.0, 1000.0, 0.0);
                    acCirc.Radius = 100.0;
                    mBlockTableRecord.AppendEntity(acCirc);
                    myTransaction.AddNewlyCreatedDBObject(acCirc, true);
                    myTransaction.Commit();
                    myTransaction.Dispose();
                }
            }

            // This runs after the lock and transaction are released; it selects the same document
            // as active again, and UpdateScreen then forces a redraw so the new circle shows at
            // once.
            acDocMgr.MdiActiveDocument = acDoc;
            Autodesk.AutoCAD.ApplicationServices.Core.Application.UpdateScreen();
        }

        /// <summary>
        /// Lisp entry point: expects a point and a radius, draws the circle through AddCircle and
        /// returns its entity name.
        /// </summary>
        [LispFunction("aseCircle")]
        public ResultBuffer aseCircle(ResultBuffer LispArguments)
        {
            Array args = LispArguments.AsArray();

            // Retrieve arguments from Visual Lisp
            Point3d Center = (Point3d)(((TypedValue)args.GetValue(0)).Value);
            double Radius = Convert.ToDouble(((TypedValue)args.GetValue(1)).Value);

            // Add circle in AutoCAD drawing
            ObjectId circleId = ObjectCreation.AddCircle(Center, Radius);

            // Convert Circle Object to Vlisp ENAME
            TypedValue[] circleEname = new TypedValue[] { new TypedValue((int)LispDataType.ObjectId, circleId) };

            // Return ENAME of new circle
            return new ResultBuffer(circleEname);

        }

        /// <summary>
        /// Adds a circle to model space of the active document and returns its ObjectId. It takes
        /// no document lock, so it relies on a caller that may already change the document, such as
        /// a Lisp function or a command.
        /// </summary>
        public static ObjectId AddCircle(Point3d Center, double Radius)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                Circle acCirc = new Circle();
                // SetDatabaseDefaults gives the circle the database's current layer, colour,
                // linetype and similar settings before its geometry is set.
                acCirc.SetDatabaseDefaults();
                acCirc.Center = new Point3d(Center.X, Center.Y, Center.Z);
                acCirc.Radius = Radius;

                mBlockTableRecord.AppendEntity(acCirc);
                myTransaction.AddNewlyCreatedDBObject(acCirc, true);

                myTransaction.Commit();
                myTransaction.Dispose();

                // The caller can still use the returned id after the transaction has committed and
                // closed.
                return acCirc.ObjectId;
            }
        }

        /// <summary>
        /// Lisp entry point taking centre, radius, start angle and end angle, in that order; it
        /// returns the new arc's entity name.
        /// </summary>
        [LispFunction("aseArc")]
        public ResultBuffer aseArc(ResultBuffer LispArguments)
        {
            Array args = LispArguments.AsArray();
            Point3d Center = (Point3d)(((TypedValue)args.GetValue(0)).Value);
            double Radius = Convert.ToDouble(((TypedValue)args.GetValue(1)).Value);
            double AngleStart = Convert.ToDouble(((TypedValue)args.GetValue(2)).Value);
            double AngleEnd = Convert.ToDouble(((TypedValue)args.GetValue(3)).Value);

            ObjectId arcId = ObjectCreation.AddArc(Center, Radius, AngleStart, AngleEnd);

            // Convert Arc Object to Vlisp ENAME
            TypedValue[] arcEname = new TypedValue[] { new TypedValue((int)LispDataType.ObjectId, arcId) };

            // Return ENAME of new arc
            return new ResultBuffer(arcEname);
        }

        /// <summary>
        /// Adds an arc to model space without a document lock and returns its ObjectId.
        /// </summary>
        public static ObjectId AddArc(Point3d Center, double Radius, double AngleStart, double AngleEnd)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                // Arc angles are radians measured counterclockwise from the X axis. For example,
                // centre (0, 0, 0), radius 10, start 0 and end π/2 give the quarter arc from (10,
                // 0, 0) to (0, 10, 0).
                Arc acArc = new Arc(Center, Radius, AngleStart, AngleEnd);
                acArc.SetDatabaseDefaults();

                mBlockTableRecord.AppendEntity(acArc);
                myTransaction.AddNewlyCreatedDBObject(acArc, true);

                myTransaction.Commit();

                return acArc.ObjectId;
            }
        }

        /// <summary>
        /// Draws a line on layer sLayerName in model space under a document lock and returns its
        /// id. Both end points are flattened onto Z = 0, so (10, 20, 5) to (30, 40, 7) becomes (10,
        /// 20, 0) to (30, 40, 0).
        /// </summary>
        public static ObjectId DrawLine2d(Point3d ptStart, Point3d ptEnd, string sLayerName)
        {
            ObjectCreation.sDrawingName = FoldersFiles.ActiveDwgGetName();

            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (DocumentLock acLckDoc = acDoc.LockDocument())
            {
                using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
                {
                    BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                    Line acLine = new Line(new Point3d(ptStart.X, ptStart.Y, 0.0), new Point3d(ptEnd.X, ptEnd.Y, 0.0));
                    acLine.SetDatabaseDefaults();
                    mBlockTableRecord.AppendEntity(acLine);
                    // The layer is set after SetDatabaseDefaults, so it replaces the current layer
                    // that call assigned; sLayerName has to name a layer that exists in the
                    // drawing.
                    acLine.Layer = sLayerName;
                    myTransaction.AddNewlyCreatedDBObject(acLine, true);

                    myTransaction.Commit();
                    myTransaction.Dispose();

                    // The following statement returns an objectId:{}
                    return acLine.ObjectId;
                }
            }
        }

        /// <summary>
        /// Lisp entry point: takes a start point and an end point, draws the line through AddLine
        /// and returns its entity name.
        /// </summary>
        [LispFunction("aseAddLine")]
        public ResultBuffer aseAddLine(ResultBuffer LispArguments)
        {
            Array args = LispArguments.AsArray();
            Point3d ptStart = (Point3d)(((TypedValue)args.GetValue(0)).Value); // Start of line
            Point3d ptEnd = (Point3d)(((TypedValue)args.GetValue(1)).Value);  // End of line

            ObjectId lineId = ObjectCreation.AddLine(ptStart, ptEnd);

            // Convert Line Object to Vlisp ENAME
            TypedValue[] lineEname = new TypedValue[] { new TypedValue((int)LispDataType.ObjectId, lineId) };

            // Return ENAME of new line
            return new ResultBuffer(lineEname);
        }

        /// <summary>
        /// Adds a line to model space and keeps the Z value of both points. Unlike DrawLine2d, it
        /// sets no layer and takes no document lock.
        /// </summary>
        public static ObjectId AddLine(Point3d ptStart, Point3d ptEnd)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Line acLine = new Line(new Point3d(ptStart.X, ptStart.Y, ptStart.Z), new Point3d(ptEnd.X, ptEnd.Y, ptEnd.Z));
                mBlockTableRecord.AppendEntity(acLine);
                myTransaction.AddNewlyCreatedDBObject(acLine, true);

                myTransaction.Commit();
                myTransaction.Dispose();

                return acLine.ObjectId;
            }
        }

        /// <summary>
        /// Builds an open lightweight polyline in model space from a flat run of X and Y reals and
        /// returns its id. Element 0 and the last element of Vertices are never read; the pairs sit
        /// between them. With a length of 6 the loop runs for i = 1 and i = 3, reading X1, Y1 from
        /// elements 1 and 2 and X2, Y2 from elements 3 and 4. With a length of 7 it still reads
        /// only elements 1 to 4, so an unpaired number is ignored; integers are read as reals.
        /// </summary>
        public static ObjectId AddLightweightPolyline(Array Vertices)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline acPoly = new Polyline();
                acPoly.SetDatabaseDefaults();
                for (int i = 1; i <= Vertices.Length - 3 ; i+=2)
                {
                    TypedValue tvValueX = (TypedValue)(Vertices.GetValue(i));
                    double dValueX = Convert.ToDouble(tvValueX.Value);

                    TypedValue tvValueY = (TypedValue)(Vertices.GetValue(i + 1));
                    double dValueY = Convert.ToDouble(tvValueY.Value);

                    // Inserting at index 0 puts each new vertex in front of the earlier ones, so
                    // the polyline runs in reverse input order: X1 Y1 X2 Y2 gives (X2, Y2) and
                    // then (X1, Y1). A zero bulge and zero widths give straight segments with no
                    // width.
                    acPoly.AddVertexAt(0, new Point2d(dValueX, dValueY), 0, 0, 0);
                }
                mBlockTableRecord.AppendEntity(acPoly);
                myTransaction.AddNewlyCreatedDBObject(acPoly, true);

                myTransaction.Commit();
                myTransaction.Dispose();
                return acPoly.ObjectId;
            }
        }

        /// <summary>
        /// The whole argument array, including its first and last elements, goes to
        /// AddLightweightPolyline, which skips those two itself.
        /// </summary>
        [LispFunction("aseAddLightweightPolyline")]
        public ResultBuffer aseAddLightweightPolyline(ResultBuffer LispArguments)
        {
            Array args = LispArguments.AsArray();
            ObjectId polyId = ObjectCreation.AddLightweightPolyline(args);

            // Convert Polyline Object to Vlisp ENAME
            TypedValue[] polyEname = new TypedValue[] { new TypedValue((int)LispDataType.ObjectId, polyId) };
            return new ResultBuffer(polyEname);
        }

        /// <summary>
        /// Lisp entry point for a 3D polyline: the full argument array goes to Add3DPolyline, which
        /// reads only the elements between the first and the last.
        /// </summary>
        [LispFunction("aseAdd3DPolyline")]
        public ResultBuffer aseAdd3DPolyline(ResultBuffer LispArguments)
        {
            Array args = LispArguments.AsArray();
            ObjectId polyId = ObjectCreation.Add3DPolyline(args);

            // Convert Polyline Object to Vlisp ENAME
            TypedValue[] polyEname = new TypedValue[] { new TypedValue((int)LispDataType.ObjectId, polyId) };
            return new ResultBuffer(polyEname);
        }

        /// <summary>
        /// Builds a 3D polyline in model space from the points in Vertices and returns its id.
        /// Elements 1 to Length - 2 must each hold a Point3d; for a length of 5 the loop reads
        /// elements 1, 2 and 3 and appends them in that order.
        /// </summary>
        public static ObjectId Add3DPolyline(Array Vertices)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database currentDb = acDoc.Database;

            using (Transaction myTransaction = currentDb.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(currentDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(mBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                Polyline3d acPoly = new Polyline3d();
                acPoly.SetDatabaseDefaults();
                // The polyline is appended and registered before any vertex is added, so each
                // vertex joins a polyline that is already in the database and can be registered
                // with the transaction straight away.
                mBlockTableRecord.AppendEntity(acPoly);
                myTransaction.AddNewlyCreatedDBObject(acPoly, true);

                for (int i = 1; i < Vertices.Length - 1; i++)
                {
                    TypedValue tvValue = (TypedValue)(Vertices.GetValue(i));
                    // Convert 3D Point from VLA(aseMake3dPoints) function.
                    Point3d p3dValue = (Point3d)(tvValue.Value);
                    // Create new poly vertex
                    PolylineVertex3d acPolyVert = new PolylineVertex3d(p3dValue);
                    // Add to polyline
                    acPoly.AppendVertex(acPolyVert);
                    // Let AutoCAD know about it
                    myTransaction.AddNewlyCreatedDBObject(acPolyVert, true);
                }
                myTransaction.Commit();
                myTransaction.Dispose();

                return acPoly.ObjectId;
            }
        }

        /// <summary>
        /// Inserts a reference to the block definition sBlockName into model space at pInsertion,
        /// rotated by dRotation radians, scaled by the three factors and placed on sLayerName,
        /// under a document lock, and
        /// returns the reference's id. The definition must already exist: the block table indexer
        /// is used without a Has check, so a missing name throws, unlike in InsertBlock01.
        /// </summary>
        public static ObjectId InsertBlock(string sBlockName, Point3d pInsertion, double dRotation, double dScaleX, double dScaleY, double dScaleZ, string sLayerName)
        {
            ObjectCreation.sDrawingName = FoldersFiles.ActiveDwgGetName();
            ObjectId oIdReturn;
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = acDoc.Database;

            using (DocumentLock acLckDoc = acDoc.LockDocument())
            {
                using (Transaction myTransaction = acCurDb.TransactionManager.StartTransaction())
                { 

                    BlockTable acBlkTbl;
                    acBlkTbl = myTransaction.GetObject(acCurDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockReference acBlkRef;
                    BlockTableRecord acBlkTblRec;
                    acBlkTblRec = myTransaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    BlockTableRecord OBbtr = (BlockTableRecord)myTransaction.GetObject(acBlkTbl[sBlockName], OpenMode.ForRead);
                    ObjectId blkIdB = OBbtr.ObjectId;

                    acBlkRef = new BlockReference(pInsertion, blkIdB);
                    acBlkTblRec.AppendEntity(acBlkRef);
                    myTransaction.AddNewlyCreatedDBObject(acBlkRef, true);

                    // Rotation, scale and layer are set after the reference is registered but
                    // before Commit, so they are saved with it.
                    acBlkRef.Rotation = dRotation;
                    acBlkRef.ScaleFactors = new Scale3d(dScaleX, dScaleY, dScaleZ);
                    acBlkRef.Layer = sLayerName;

                    oIdReturn = acBlkRef.ObjectId;

                    myTransaction.Commit();
                    myTransaction.Dispose();
                }
            }

            return oIdReturn;
        }




        /// <summary>
        /// Inserts a block reference as InsertBlock does, but takes no document lock and returns
        /// nothing, and it first checks that sBlockName is defined. When the name is missing, a
        /// message goes to the command line and nothing is added, but the transaction is still
        /// committed.
        /// </summary>
        public static void InsertBlock01(string sBlockName, Point3d pInsertion, double dRotation, double dScaleX, double dScaleY, double dScaleZ, string sLayerName)
        {
            ObjectCreation.sDrawingName = FoldersFiles.ActiveDwgGetName();
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = acDoc.Database;
            Editor acEd = acDoc.Editor;

            using (Transaction myTransaction = acCurDb.TransactionManager.StartTransaction())
            {
                BlockTable acBlkTbl;
                acBlkTbl = myTransaction.GetObject(acCurDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockReference acBlkRef;
                BlockTableRecord acBlkTblRec;
                acBlkTblRec = myTransaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                if (acBlkTbl.Has(sBlockName) == true) // Checks that a valid subject block name exists.
                {
                    BlockTableRecord OBbtr = (BlockTableRecord)myTransaction.GetObject(acBlkTbl[sBlockName], OpenMode.ForRead);
                    ObjectId blkIdB = OBbtr.ObjectId;

                    acBlkRef = new BlockReference(pInsertion, blkIdB);
                    acBlkTblRec.AppendEntity(acBlkRef);
                    myTransaction.AddNewlyCreatedDBObject(acBlkRef, true);

                    acBlkRef.Rotation = dRotation;
                    acBlkRef.ScaleFactors = new Scale3d(dScaleX, dScaleY, dScaleZ);
                    acBlkRef.Layer = sLayerName;
                } else {
                    acEd.WriteMessage("\nBlock: '" + sBlockName + "' was not found in the drawing.");
                }
                myTransaction.Commit();
                myTransaction.Dispose();
            }
        } // End_InsertBlock01:{}

        /// <summary>
        /// Reads the drawing file sFileName into a separate database and inserts its contents into
        /// the working database as a block definition named from the file name alone, as
        /// xrefAttachDrawing names its xref; no block reference is placed. The side database is
        /// disposed by the using block once Insert has copied from it. Only AutoCAD runtime exceptions are
        /// caught, and their ErrorStatus is shown in a message box; other exceptions reach the
        /// caller.
        /// </summary>
        public static void InsertDrawingAsBlock0(string sFileName)
        {
            // https://knowledge.autodesk.com/support/autocad/learn-explore/caas/sfdcarticles/sfdcarticles/How-to-insert-an-AutoCAD-drawing-as-a-block-using-ObjectARX.html
            try
            {
                using (Database database = ObjectCreation.GetDatabaseFromFile(sFileName))
                {
                    // insert the drawing as a block into the current drawing 
                    HostApplicationServices.WorkingDatabase.Insert(isolateDrawingName(sFileName, true, true), database, false);
                }
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ErrorStatus.ToString());
            }
        }

        /// <summary>
        /// Returns a new database, not tied to any document, filled from SourceFileName. The caller
        /// owns it and must dispose it, as InsertDrawingAsBlock0 does with its using block.
        /// </summary>
        private static Database GetDatabaseFromFile(string SourceFileName)
        {
            // Create a database and read in the source drawing 
            Database sourceDrawingDb = new Database(false, true);
            // ReadDwgFile throws if the file cannot be opened or read, so the caller never
            // receives a half-filled database; that database is disposed here.
            try
            {
                sourceDrawingDb.ReadDwgFile(SourceFileName, FileOpenMode.OpenForReadAndWriteNoShare, false, null);
            }
            catch
            {
                sourceDrawingDb.Dispose();
                throw;
            }
            return sourceDrawingDb;
        }


        /// <summary>
        /// Inserts a reference to an already defined block into the current space of the working
        /// database, on sLayerName and with csScale3d, and returns the reference's id. When name is
        /// not defined, a message box reports it together with the drawing's file name. The
        /// transaction then ends without Commit, so nothing changes, and ObjectId.Null is returned.
        /// </summary>
        public static ObjectId InsertDrawingAsBlock1(string name, Point3d point3d, Scale3d csScale3d, string sLayerName)
        { // The block is inserted into the current space.
            ObjectId rVal = ObjectId.Null; 
            Database db = HostApplicationServices.WorkingDatabase;
            using (Transaction myTransaction = db.TransactionManager.StartTransaction())
            {
                BlockTable mBlockTable = myTransaction.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord mBlockTableRecord = myTransaction.GetObject(db.CurrentSpaceId, OpenMode.ForRead) as BlockTableRecord;

                if (mBlockTable.Has(name) == true) // Checks that a valid subject block name exists.
                {
                    // The current space is opened for read first and upgraded to write only once
                    // the block is known to exist, so a missing block never opens it for write.
                    mBlockTableRecord.UpgradeOpen();

                    BlockTableRecord OBbtr = (BlockTableRecord)myTransaction.GetObject(mBlockTable[name], OpenMode.ForRead);

                    BlockReference bRef = new BlockReference(point3d, OBbtr.ObjectId);
                    mBlockTableRecord.AppendEntity(bRef);
                    myTransaction.AddNewlyCreatedDBObject(bRef, true);

                    rVal = bRef.ObjectId;
                    bRef.Layer = sLayerName;
                    // These properties are set after registration but before Commit, so they are
                    // stored with the reference.
                    bRef.ForceAnnoAllVisible = true;
                    bRef.ScaleFactors = csScale3d;
                    bRef.Annotative = (Autodesk.AutoCAD.DatabaseServices.AnnotativeStates)0;
                    myTransaction.Commit();
                    rVal = bRef.ObjectId;



                } else {
                    MessageBox.Show("Block : '" + name + "' was NOT found in drawing: '" + db.Filename);
                }
            }
            return rVal;
        }

        /// <summary>
        /// Creates single-line text in model space at pInsertion, using MiddleLeft or MiddleRight
        /// and adding π when needed so the label reads upright. The flip tolerance from AseRegistry
        /// goes through Geometrics.degreesToRadians2 and then Math.Cos, and the resulting cosine is
        /// the threshold every case compares against. TEXTSTYLE is switched to CvlBody while the
        /// text is made, and no document lock is taken.
        /// </summary>
        public static void CreateTextMiddleLeftOrRight(Point3d pInsertion, double dRotation, double dRotationText, double dHeight,
            string sValue, string sStyle, string sLayerName)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = acDoc.Database;

            using (Transaction myTransaction = acCurDb.TransactionManager.StartTransaction())
            {
                // Open the Block table for read
                BlockTable acBlkTbl;
                acBlkTbl = myTransaction.GetObject(acCurDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord acBlkTblRec;

                // The document's current style is captured first so it can be put back after the
                // text is appended.
                string sCurStyle = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("TEXTSTYLE").ToString(); // Capture the document's style.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", "CvlBody"); // Set the User's style.
                // Open the Block table record Model space for write
                acBlkTblRec = myTransaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                // Create a single-line DBText object
                DBText pText = new DBText();
                double dFlipTolerance = AseRegistry.GetLabelFlipTolerance();
                double dFRadians = Geometrics.degreesToRadians2(dFlipTolerance);
                double dCosUnSigned = Math.Cos(dFRadians); // Cosine of the flip tolerance.

                double dCosRadians = Math.Cos(dRotationText);
                double dSinRadians = Math.Sin(dRotationText);
                // Worked with a threshold of 0: rotation π/6 has sine 0.5 and cosine 0.87, so it
                // stays MiddleLeft at π/6. Rotation 2π/3 has sine 0.87 and cosine −0.5, so it
                // becomes MiddleRight at 5π/3.
                if (dSinRadians >= 0.0) // In the top half.
                {
                    if (dCosRadians >= dCosUnSigned)
                    {
                        pText.Justify = AttachmentPoint.MiddleLeft;
                    }
                    else
                    {
                        pText.Justify = AttachmentPoint.MiddleRight;
                        dRotationText += Math.PI;
                    }
                }
                else
                { // In the bottom half.
                    // In the bottom half the same cosine test picks the same justification.
                    // With a threshold of 0, rotation 5π/3 (cosine 0.5) stays MiddleLeft, while
                    // 4π/3 (cosine −0.5) becomes MiddleRight and gets π added, giving 7π/3.
                    if (dCosRadians >= dCosUnSigned)
                    {
                        pText.Justify = AttachmentPoint.MiddleLeft;
                    }
                    else
                    {
                        pText.Justify = AttachmentPoint.MiddleRight;
                        dRotationText += Math.PI;
                    }
                }

                pText.Layer = sLayerName;
                pText.Annotative = (Autodesk.AutoCAD.DatabaseServices.AnnotativeStates)0;
                pText.TextString = sValue;
                pText.Rotation = dRotationText;
                // With a justification other than the default, AlignmentPoint is what anchors the
                // text, and Position is set to the same point as well.
                pText.AlignmentPoint = pInsertion;
                pText.Position = pInsertion;

                acBlkTblRec.AppendEntity(pText);

                // The style is restored before the transaction commits, so the document keeps its
                // own TEXTSTYLE once this method returns.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", sCurStyle); // Restore the document's style.
                myTransaction.AddNewlyCreatedDBObject(pText, true);

                myTransaction.Commit();
            }
            return;
        } // End_CreateText:{}

        // Used in Network Module:{}
        #region CsCreateSingleLineText
        public static void CsCreateSingleLineText(Point3d pInsertion, double dRotationText, double dHeight, string sValue, string sStyle, string sLayerName)
        {
            // Creates single-line text in model space under a document lock, with style sStyle,
            // height dHeight and layer sLayerName. The justification, and whether π is added to
            // the rotation, depend on the rotation's half-plane, the flip tolerance from
            // AseRegistry and the layer name. Layers C-SSWR-STAN and G-MTCH-ANNO have their own
            // rules; every other layer gets MiddleLeft or MiddleRight.
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = acDoc.Database;

            using (DocumentLock acLckDoc = acDoc.LockDocument())
            {
                using (Transaction myTransaction = acCurDb.TransactionManager.StartTransaction())
                {
                    // Open the Block table for read
                    BlockTable acBlkTbl;
                    acBlkTbl = myTransaction.GetObject(acCurDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                    BlockTableRecord acBlkTblRec;

                    string sCurStyle = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("TEXTSTYLE").ToString(); // Capture the document's style.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", sStyle); // Set the User's style.
                    // Open the Block table record Model space for write
                    acBlkTblRec = myTransaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                    // Create a single-line DBText object
                    DBText pText = new DBText();
                    double dFlipTolerance = AseRegistry.GetLabelFlipTolerance();
                    double dFRadians = Geometrics.degreesToRadians2(dFlipTolerance);
                    // dCosUnSigned is the cosine threshold used by every comparison below; the
                    // literal angles 45, 135, 225 and 315 go through the same degreesToRadians2
                    // conversion before their cosines are taken.
                    double dCosUnSigned = Math.Cos(dFRadians); // Cosine of the flip tolerance.

                    double dCosRadians = Math.Cos(dRotationText);
                    double dSinRadians = Math.Sin(dRotationText);
                    // The top half (sine ≥ 0) compares the cosine with +dCosUnSigned, but the
                    // bottom half compares it with −dCosUnSigned, so the two halves flip
                    // differently. With a threshold of 0.2, a cosine of −0.1 flips in the top
                    // half, because −0.1 is below 0.2, but not in the bottom half, because −0.1 is
                    // not below −0.2.
                    if (dSinRadians >= 0.0) // In the top half.
                    {
                        if (dCosRadians >= dCosUnSigned)
                        {
                            // For C-SSWR-STAN, passing the extra cosine test against the 45
                            // literal turns this otherwise unflipped case into MiddleRight with π
                            // added.
                            if (sLayerName == "C-SSWR-STAN" && dCosRadians >= Math.Cos(Geometrics.degreesToRadians2(45)))
                            {
                                pText.Justify = AttachmentPoint.MiddleRight;
                                dRotationText = dRotationText + Math.PI;
                            }
                            else if (sLayerName == "G-MTCH-ANNO" && dCosRadians >= Math.Cos(Geometrics.degreesToRadians2(45)))
                            {
                                // For G-MTCH-ANNO, both branches here give BottomCenter with the
                                // rotation unchanged, whatever the result of the 45 test.
                                pText.Justify = AttachmentPoint.BottomCenter;
                            }
                            else if (sLayerName == "G-MTCH-ANNO")
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                            }
                            else
                            {
                                pText.Justify = AttachmentPoint.MiddleLeft;
                            }
                        }
                        else
                        {
                            // In this flipped region, C-SSWR-STAN and G-MTCH-ANNO keep the
                            // rotation as given when the cosine passes the 135 test. Other
                            // G-MTCH-ANNO rotations, and all other layers, get π added.
                            if (sLayerName == "C-SSWR-STAN" && dCosRadians <= Math.Cos(Geometrics.degreesToRadians2(135)))
                            {
                                pText.Justify = AttachmentPoint.MiddleLeft;
                            }
                            else if (sLayerName == "G-MTCH-ANNO" && dCosRadians <= Math.Cos(Geometrics.degreesToRadians2(135)))
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                            }
                            else if (sLayerName == "G-MTCH-ANNO")
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                                dRotationText = dRotationText + Math.PI;
                            }
                            else
                            {
                                // Default for other layers: with a threshold of 0 and rotation
                                // 3π/4 (cosine −0.71), the text becomes MiddleRight with rotation
                                // 7π/4.
                                pText.Justify = AttachmentPoint.MiddleRight;
                                dRotationText = dRotationText + Math.PI;
                            }
                        } // End_if-else:{}
                    } // End_If
                    else // In the bottom half.:{}
                    {
                        // In the bottom half, only a cosine below −dCosUnSigned leads to the
                        // flipped cases. With a threshold of 0, rotation 5π/4 (cosine −0.71) ends
                        // as MiddleRight at 9π/4, while 7π/4 (cosine 0.71) falls to the else
                        // branch and stays MiddleLeft at 7π/4.
                        if (dCosRadians < -1.0 * dCosUnSigned)
                        {
                            if (sLayerName == "C-SSWR-STAN" && dCosRadians <= Math.Cos(Geometrics.degreesToRadians2(225)))
                            {
                                pText.Justify = AttachmentPoint.MiddleLeft;
                            }
                            else if (sLayerName == "G-MTCH-ANNO" && dCosRadians <= Math.Cos(Geometrics.degreesToRadians2(225)))
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                            }
                            else if (sLayerName == "G-MTCH-ANNO")
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                                dRotationText = dRotationText + Math.PI;
                            }
                            else
                            {
                                pText.Justify = AttachmentPoint.MiddleRight;
                                dRotationText = dRotationText + Math.PI;
                            }
                        }
                        else
                        {
                            // Everything else()
                            if (sLayerName == "C-SSWR-STAN" && dCosRadians > Math.Cos(Geometrics.degreesToRadians2(315)))
                            {
                                pText.Justify = AttachmentPoint.MiddleRight;
                                dRotationText = dRotationText + Math.PI;
                            }
                            else if (sLayerName == "G-MTCH-ANNO" && dCosRadians > Math.Cos(Geometrics.degreesToRadians2(315)))
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                                dRotationText = dRotationText + Math.PI;
                            }
                            else if (sLayerName == "G-MTCH-ANNO")
                            {
                                pText.Justify = AttachmentPoint.BottomCenter;
                            }
                            else
                            {
                                pText.Justify = AttachmentPoint.MiddleLeft;
                            }
                        }
                    }

                    pText.Layer = sLayerName;
                    // Here the height comes from dHeight; the other two text methods leave the
                    // height as it was created.
                    pText.Height = dHeight;
                    pText.Annotative = (Autodesk.AutoCAD.DatabaseServices.AnnotativeStates)0;
                    pText.TextString = sValue;
                    pText.Rotation = dRotationText;
                    pText.AlignmentPoint = pInsertion;
                    pText.Position = pInsertion;

                    acBlkTblRec.AppendEntity(pText);

                    // Restoring the captured style before commit leaves the document's TEXTSTYLE
                    // as it was once this method returns.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", sCurStyle); // Restore the document's style.
                    myTransaction.AddNewlyCreatedDBObject(pText, true);

                    myTransaction.Commit();
                }
            }
            return;
        } // End_CreateText:{}

        /// <summary>
        /// Creates single-line text in model space without a document lock and without setting a
        /// height, switching TEXTSTYLE to Standard while the text is made. The justification is
        /// chosen exactly as in CreateTextMiddleLeftOrRight.
        /// </summary>
        public static void CsCreateSingleLineTextOld(Point3d pInsertion, double dRotationText, double dHeight, string sValue, string sStyle, string sLayerName)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument;
            Database acCurDb = acDoc.Database;

            using (Transaction myTransaction = acCurDb.TransactionManager.StartTransaction())
            {   // Open the Block table for read
                BlockTable acBlkTbl;
                acBlkTbl = myTransaction.GetObject(acCurDb.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord acBlkTblRec;

                string sCurStyle = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("TEXTSTYLE").ToString(); // Capture the document's style.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", "Standard"); // Set Document's style to be used by DBText.
                // Open the Block table record Model space for write
                acBlkTblRec = myTransaction.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                // Create a single-line DBText object
                DBText pText = new DBText();
                double dFlipTolerance = AseRegistry.GetLabelFlipTolerance();
                double dFRadians = Geometrics.degreesToRadians2(dFlipTolerance);
                double dCosUnSigned = Math.Cos(dFRadians); // Cosine of the flip tolerance.
                double dCosRadians = Math.Cos(dRotationText);
                double dSinRadians = Math.Sin(dRotationText);
                if (dSinRadians >= 0.0) // In the top half.
                {
                    if (dCosRadians >= dCosUnSigned)
                    {
                        pText.Justify = AttachmentPoint.MiddleLeft;
                    } else {
                        pText.Justify = AttachmentPoint.MiddleRight;
                        dRotationText += Math.PI;
                    }
                } else { // In the bottom half.
                    if (dCosRadians >= dCosUnSigned)
                    {
                        pText.Justify = AttachmentPoint.MiddleLeft;
                    } else {
                        pText.Justify = AttachmentPoint.MiddleRight;
                        dRotationText += Math.PI;
                    }
                }

                pText.Layer = sLayerName;
                pText.Annotative = (Autodesk.AutoCAD.DatabaseServices.AnnotativeStates)0;
                pText.TextString = sValue;
                pText.Rotation = dRotationText;
                pText.AlignmentPoint = pInsertion;
                pText.Position = pInsertion;

                acBlkTblRec.AppendEntity(pText);

                Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TEXTSTYLE", sCurStyle); // Restore the document's style.
                myTransaction.AddNewlyCreatedDBObject(pText, true);

                myTransaction.Commit();
            } // End_using-Transaction
            return;
        } // End_CreateText:{}
        #endregion

        /// <summary>
        /// Returns the Name of the BlockTableRecord that oObject identifies, for example
        /// "*Model_Space" for model space. The object is read with an 'as' cast, so an id of any
        /// other kind gives null and reading Name throws NullReferenceException. The transaction is
        /// never committed; it only reads, so ending it on dispose changes nothing.
        /// </summary>
        public static string GetEntityType(ObjectId oObject)
        {
            string sName = "";
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTableRecord btr = tr.GetObject(oObject, OpenMode.ForRead) as BlockTableRecord;
                sName = btr.Name;
            }
            return sName;
        }
    }
}
