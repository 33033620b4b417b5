/*
 * Calls the plug-in's entity-drawing LISP functions and its static helpers, then lists model space
 * through the host's LIST command and compares positions, scales, angles and text placement.
 * Handles in the expected listings come from the host's numbering of new objects in the fresh
 * drawing each test starts with. Registry values are set aside and message boxes answered so the
 * helpers run on their defaults without blocking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Microsoft.Win32;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ValleZo.Tests
{
    public class ObjectCreationTests : AtHost
    {
        /// <summary>
        /// All six calls and LIST run in one Type, so the returned entity names and then the
        /// listing come out in a single string, in typing order.
        /// </summary>
        [Fact]
        public void EachCallDrawsItsEntityAndReturnsItsName()
        {
            // The lightweight polyline's list is read without its first and last items (the list's
            // own brackets) and its vertices come out in reverse order; the xref is named from the
            // file name alone, and keeps its rotation and scale. Whole numbers are read as reals.
            Assert.Equal(
                "<Entity name: 4>\n<Entity name: 5>\n<Entity name: 6>\n<Entity name: 7>\n<Entity name: 8>\n<Entity name: d>\n" +
                "CIRCLE  Layer: \"0\"  Handle = 4\n" +
                "  center point, X=10.0000  Y=20.0000  Z=0.0000\n" +
                "  radius 5.0000\n" +
                "ARC  Layer: \"0\"  Handle = 5\n" +
                "  center point, X=0.0000  Y=0.0000  Z=0.0000\n" +
                "  radius 10.0000\n" +
                "  start angle 0.0000\n" +
                "  end angle 1.5708\n" +
                "LINE  Layer: \"0\"  Handle = 6\n" +
                "  from point, X=0.0000  Y=0.0000  Z=0.0000\n" +
                "  to point, X=5.0000  Y=5.0000  Z=1.0000\n" +
                "LWPOLYLINE  Layer: \"0\"  Handle = 7\n" +
                "  vertices 3\n" +
                "  at point, X=2.0000  Y=0.0000\n" +
                "  at point, X=1.0000  Y=1.0000\n" +
                "  at point, X=0.0000  Y=0.0000\n" +
                "POLYLINE  Layer: \"0\"  Handle = 8\n" +
                "  3D polyline, vertices 3\n" +
                "  at point, X=0.0000  Y=0.0000  Z=0.0000\n" +
                "  at point, X=1.0000  Y=1.0000  Z=1.0000\n" +
                "  at point, X=2.0000  Y=0.0000  Z=2.0000\n" +
                "INSERT  Layer: \"0\"  Handle = d\n" +
                "  block name \"Base\"\n" +
                "  at point, X=100.0000  Y=200.0000  Z=0.0000\n" +
                "  X scale factor 2.0000\n" +
                "  Y scale factor 2.0000\n" +
                "  Z scale factor 1.0000\n" +
                "  rotation angle 1.5708\n" +
                "  xref path \"C:\\Plans\\Base.dwg\"\n",
                Type("(aseCircle (10.0 20.0 0.0) 5.0)",
                     "(aseArc (0.0 0.0 0.0) 10.0 0 1.5708)",
                     "(aseAddLine (0.0 0.0 0.0) (5.0 5.0 1.0))",
                     "(aseAddLightweightPolyline (0.0 0.0 1 1 2.0 0))",
                     "(aseAdd3DPolyline ((0.0 0.0 0.0) (1.0 1.0 1.0) (2.0 0.0 2.0)))",
                     "(xrefAttach10 \"C:\\\\Plans\\\\Base.dwg\" 100.0 200.0 0.0 1.5708 2.0 2.0 1.0 \"0\")",
                     "LIST"));
        }

        [Fact]
        public void DrawingNameLosesFolderAndLowerCaseExtension()
        {
            Assert.Equal("Base", ObjectCreation.isolateDrawingName(@"C:\Plans\Site\Base.dwg", true, true));
            Assert.Equal("Base.dwg", ObjectCreation.isolateDrawingName(@"C:\Plans\Base.dwg", true, false));
            // The first flag drops the folder and the second drops the extension, each
            // independently of the other.
            Assert.Equal(@"C:\Plans\Base", ObjectCreation.isolateDrawingName(@"C:\Plans\Base.dwg", false, true));
            // Only a lower-case extension is removed; an upper-case one is kept whole.
            Assert.Equal("Base.DWG", ObjectCreation.isolateDrawingName(@"C:\Plans\Base.DWG", true, true));
        }

        [Fact]
        public void InsertBlockHelpersApplyTheirScaleFactorsAndSkipAMissingBlock()
        {
            // The xref gives a block named Tree for both helpers to look up by name.
            HostApplicationServices.WorkingDatabase.AttachXref(@"C:\Plans\Tree.dwg", "Tree");
            // After the point come the rotation, then the X, Y and Z scales: 0.5 is listed as the
            // rotation angle and 2, 3, 4 as the scales.
            ObjectCreation.InsertBlock("Tree", new Point3d(1, 2, 0), 0.5, 2, 3, 4, "0");
            ObjectCreation.InsertBlock01("Tree", new Point3d(5, 6, 0), 0.25, 5, 6, 7, "0");
            // A missing block prints its warning on a new line and adds no entity, which the count
            // of two INSERTs below checks.
            Assert.Equal("\nBlock: 'Shrub' was not found in the drawing.",
                Printed(() => ObjectCreation.InsertBlock01("Shrub", new Point3d(0, 0, 0), 0, 1, 1, 1, "0")));

            string listed = Type("LIST");
            Assert.Contains("  at point, X=1.0000  Y=2.0000  Z=0.0000\n  X scale factor 2.0000\n  Y scale factor 3.0000\n  Z scale factor 4.0000\n  rotation angle 0.5000\n", listed);
            Assert.Contains("  at point, X=5.0000  Y=6.0000  Z=0.0000\n  X scale factor 5.0000\n  Y scale factor 6.0000\n  Z scale factor 7.0000\n  rotation angle 0.2500\n", listed);
            // Split yields one more piece than there are matches, hence the minus one.
            Assert.Equal(2, listed.Split(new[] { "INSERT" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void TextReadingUpsideDownIsTurnedHalfAroundAndTheStyleIsPutBack()
        {
            // The using block puts back any tolerance it took once the four texts are made, even
            // if one of the calls throws.
            using (new RegistryValuesAbsent("LabelFlipTolerance")) // the default, 90°, applies
            {
                // At 30 degrees the text reads upright, so its angle and its left justification
                // stay as given.
                ObjectCreation.CsCreateSingleLineText(new Point3d(1, 1, 0), Math.PI / 6, 2.5, "Upright", "Annotation", "0");
                // At 120 degrees the text is past the 90 degree tolerance, so half a turn is added
                // (2π/3 + π = 5π/3 ≈ 5.2360) and it is justified right.
                ObjectCreation.CsCreateSingleLineText(new Point3d(2, 2, 0), 2 * Math.PI / 3, 2.5, "Flipped", "Annotation", "0");
                // Already at 300 degrees, this text keeps its angle and left justification; its
                // listed height is 0.2, not the 2.5 passed.
                ObjectCreation.CreateTextMiddleLeftOrRight(new Point3d(3, 3, 0), 0, 5 * Math.PI / 3, 2.5, "Downhill", "Annotation", "0");
                ObjectCreation.CsCreateSingleLineTextOld(new Point3d(4, 4, 0), 2 * Math.PI / 3, 2.5, "FlippedOld", "Annotation", "0");
            }

            string listed = Type("LIST");
            Assert.Contains("  Style = \"Annotation\"\n  text \"Upright\"\n  start point, X=1.0000  Y=1.0000  Z=0.0000\n  height 2.5000\n  rotation angle 0.5236\n  justify MiddleLeft\n", listed);
            Assert.Contains("  Style = \"Annotation\"\n  text \"Flipped\"\n  start point, X=2.0000  Y=2.0000  Z=0.0000\n  height 2.5000\n  rotation angle 5.2360\n  justify MiddleRight\n", listed);
            Assert.Contains("  text \"Downhill\"\n  start point, X=3.0000  Y=3.0000  Z=0.0000\n  height 0.2000\n  rotation angle 5.2360\n  justify MiddleLeft\n", listed);
            Assert.Contains("  text \"FlippedOld\"\n  start point, X=4.0000  Y=4.0000  Z=0.0000\n  height 0.2000\n  rotation angle 5.2360\n  justify MiddleRight\n", listed);
            // The texts carry the Annotation style, yet TEXTSTYLE must read Standard afterwards,
            // so the helpers must restore it.
            Assert.Equal("Standard", AcApp.GetSystemVariable("TEXTSTYLE"));
        }

        [Fact]
        public void DrawingIsInsertedAsABlockNamedByItsFileOrReportedWhenItCannotBeRead()
        {
            string shown = null;
            // Any visible form matches, so this keeps the text of the box that reports the failed
            // read.
            WhenShown<Form>(box =>
            {
                shown = MessageBoxForm.Text(box);
                box.Close();
            });
            // A path that does not exist is reported by its status name alone and adds no block,
            // which the block table check at the end confirms.
            ObjectCreation.InsertDrawingAsBlock0("/nowhere/Missing.dwg");
            Assert.Equal("FileNotFound", shown);

            // Under Linux this is one file named "Plans\Tree.dwg" in the temporary folder.
            string file = Path.GetTempPath() + @"Plans\Tree.dwg";
            // An empty file is enough; the block is expected to be named from the part of the path
            // after its last backslash, without the extension.
            File.WriteAllText(file, "");
            // The file is deleted whatever the insert does, so a failing run leaves no stray file
            // behind.
            try
            {
                WhenMessageBoxShown(); // closes the box a refused block name would show
                ObjectCreation.InsertDrawingAsBlock0(file);
            }
            finally { File.Delete(file); }
            Database database = HostApplicationServices.WorkingDatabase;
            // Reads the block table to check that the inserted drawing's name is present and that
            // the missing path never became a block.
            using (Transaction transaction = database.TransactionManager.StartTransaction())
            {
                BlockTable blocks = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
                Assert.True(blocks.Has("Tree"));
                Assert.False(blocks.Has("/nowhere/Missing.dwg"));
            }
        }
    }

    /// <summary>
    /// Takes the named ASE application variables out of the current user's registry (Mono keeps it
    /// in ~/.mono/registry) while a test runs, so the plug-in reads its defaults, and puts back
    /// any it took.
    /// </summary>
    internal sealed class RegistryValuesAbsent : IDisposable
    {
        /// <summary>
        /// The current user's subkey that holds the plug-in's application variables.
        /// </summary>
        const string Key = @"Software\ASE-Software\AutoCAD\ApplicationVariables";
        /// <summary>
        /// Values that the constructor removed, kept so that Dispose can write them back.
        /// </summary>
        readonly Dictionary<string, object> taken = new Dictionary<string, object>();

        public RegistryValuesAbsent(params string[] names)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key, true))
            {
                // With no such subkey there is nothing to remove, and Dispose has nothing to
                // restore.
                if (key == null) return;
                foreach (string name in names)
                {
                    object value = key.GetValue(name);
                    // Names with no value are skipped, so Dispose never writes back a value that
                    // was not there.
                    if (value == null) continue;
                    taken[name] = value;
                    key.DeleteValue(name);
                }
            }
        }

        public void Dispose()
        {
            // Returns before CreateSubKey, so a key that did not exist is not created by the test.
            if (taken.Count == 0) return;
            // CreateSubKey opens the key, or makes it again if it was deleted in the meantime,
            // before the taken values go back.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
                foreach (KeyValuePair<string, object> value in taken) key.SetValue(value.Key, value.Value);
        }
    }

    /// <summary>
    /// Text returns null when the form has no such field, as for a window that is not a message
    /// box.
    /// </summary>
    internal static class MessageBoxForm
    {
        /// <summary>The text a message box shows (Mono keeps it in the form's msgbox_text field).</summary>
        public static string Text(Form box) =>
            (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
    }
}
