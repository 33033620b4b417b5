/*
 * Creates, looks up and picks surfaces through LISP functions and commands. Results are read from
 * the printed output and from the static AseSurfaces.sSurfaceEG, which carries the chosen
 * existing-ground surface from one call to the next. The library dialog is answered through
 * WhenShown before the command that opens it. acCivil3dInfo is typed last to count what the
 * drawing holds. Some tests run inside a RegistryValuesAbsent block so the surface type falls to
 * its default.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class SurfaceTests : AtHost
    {
        [Fact]
        public void CreatedSurfaceIsFoundAndCountedOnce()
        {
            // "EG" and "eg" each echo their name, yet the count is 1 surface, so the second create
            // adds nothing for a name that differs only in case. The two checks return the strings
            // "True" and "False", not LISP booleans.
            Assert.Equal(
                "\"EG\"\n\"eg\"\n\"True\"\n\"False\"\n\nThis drawing contains 0 alignments, 0 sites and 1 surfaces.\n",
                Type("(CreateEmptySurface \"EG\")", "(CreateEmptySurface \"eg\")",
                     "(CheckForSurfaceDefinition \"EG\")", "(CheckForSurfaceDefinition \"XX\")", "acCivil3dInfo"));
        }

        [Fact]
        public void SurfaceCallsWithoutAGoodNameSaySoAndMakeNothing()
        {
            // Each bad call prints its error and still returns a value. No arguments give "" or
            // "False", the number 5 is not taken as a surface name, and "E/G" is refused by the
            // drawing with eInvalidInput. None of them adds a surface, so the count is 0.
            Assert.Equal(
                "\nERROR: No Lisp arguments passed to C#.net!\n\"\"\n" +
                "\nERROR: No Lisp arguments passed to C#.net!\n\"False\"\n" +
                "\nERROR: No surface name passed to C#.net!\n\"\"\n" +
                "\nERROR: Surface 'E/G' could not be created: eInvalidInput\n\"\"\n" +
                "\nThis drawing contains 0 alignments, 0 sites and 0 surfaces.\n",
                Type("(CreateEmptySurface)", "(CheckForSurfaceDefinition)", "(CreateEmptySurface 5)",
                     "(CreateEmptySurface \"E/G\")", "acCivil3dInfo"));
        }

        [Fact]
        public void FinishedGradeSurfaceIsBuiltOnce()
        {
            using (new RegistryValuesAbsent("roadModelSurfaceType")) // the default, 1: the top surface
            {
                // The second build finds 'Top' already there and builds nothing, so the count
                // stays at 1. CreateAseTinSurface returns the surface name.
                Assert.Equal(
                    "\nFinished grade surface 'Top' built.\nFinished grade surface 'Top' is already in the drawing.\n\"Top\"\n" +
                    "\nThis drawing contains 0 alignments, 0 sites and 1 surfaces.\n",
                    Type("AseSurfaceBuild", "AseSurfaceBuild", "(CreateAseTinSurface)", "acCivil3dInfo"));
            }
        }

        [Fact]
        public void ExistingGroundIsChosenFromTheDrawingsSurfacesUnlessCancelled()
        {
            Type("(CreateEmptySurface \"EG\")", "(CreateEmptySurface \"Base\")");
            string[] listed = null;
            WhenShown<AseSurfacesLibrary>(dialog =>
            {
                ListBox surfaces = Find<ListBox>(dialog, "lstSurfaces");
                // The items are read inside the handler because the list only exists while the
                // dialog is open.
                listed = surfaces.Items.Cast<string>().ToArray();
                surfaces.SelectedItem = "EG";
                Click(dialog, "btnOk");
            });
            Type("aseSelectSurfaceEG");
            // Base is listed before EG even though EG was made first.
            Assert.Equal(new[] { "Base", "EG" }, listed);
            Assert.Equal("EG", AseSurfaces.sSurfaceEG);

            object preselected = null;
            WhenShown<AseSurfacesLibrary>(dialog =>
            {
                ListBox surfaces = Find<ListBox>(dialog, "lstSurfaces");
                // The current choice, EG from the first round, is preselected when the library
                // opens again.
                preselected = surfaces.SelectedItem;
                surfaces.SelectedItem = "Base";
                Click(dialog, "btnCancel");
            });
            Type("aseSelectSurfaceEG");
            Assert.Equal("EG", preselected);
            // Cancel keeps the earlier choice, so selecting Base before it changes nothing.
            Assert.Equal("EG", AseSurfaces.sSurfaceEG);
        }

        [Fact]
        public void SurfaceModifyReturnsTheSurfaceChosenInTheLibrary()
        {
            Type("(CreateEmptySurface \"Ground\")");
            WhenShown<AseSurfacesLibrary>(dialog =>
            {
                Find<ListBox>(dialog, "lstSurfaces").SelectedItem = "Ground";
                Click(dialog, "btnOk");
            });
            // The doubled backslashes are C# and LISP escapes for a single backslash in the path.
            // The function returns the library's choice and stores it as the EG surface.
            Assert.Equal("\"Ground\"\n", Type("(EgSurfaceModify20121102 \"x\" \"C:\\\\Jobs\")"));
            Assert.Equal("Ground", AseSurfaces.sSurfaceEG);
        }

        [Fact]
        public void SurfaceToolWindowButtonsRunTheSurfaceCommands()
        {
            using (new RegistryValuesAbsent("roadModelSurfaceType"))
            {
                Type("AseSurfaceMgt");
                AseSurfacesToolBar toolBar = Window<AseSurfacesToolBar>();
                // Printed collects what the click writes, here the single build message for 'Top'.
                Assert.Equal("\nFinished grade surface 'Top' built.", Printed(() => Click(toolBar, "btnSurfaceBuild")));

                string[] listed = null;
                WhenShown<AseSurfacesLibrary>(dialog =>
                {
                    listed = Find<ListBox>(dialog, "lstSurfaces").Items.Cast<string>().ToArray();
                    Click(dialog, "btnCancel");
                });
                Click(toolBar, "btnSelectSurfaceEG");
                // Top is the only surface, built by the button above.
                Assert.Equal(new[] { "Top" }, listed);

                bool optionsShown = false;
                WhenShown<AseSurfaceOptionsDialog>(dialog => { optionsShown = true; Click(dialog, "btnClose"); });
                // Printed only soaks up the output here; the check is that the options dialog
                // opened.
                Printed(() => Click(toolBar, "btnSurfaceOptions"));
                Assert.True(optionsShown);
            }
        }

        [Fact]
        public void SurfaceOptionsShowTheDataPathAndBothSurfaces()
        {
            // Set directly because the dialog shows the stored EG name.
            AseSurfaces.sSurfaceEG = "EG";
            string[] shown = null;
            WhenShown<AseSurfaceOptionsDialog>(dialog =>
            {
                shown = new[] { "tbxDataPath", "tbxSurfaceEG", "tbxSurfaceActive" }.Select(box => Find<TextBox>(dialog, box).Text).ToArray();
                Click(dialog, "btnClose");
            });
            using (new RegistryValuesAbsent("roadModelSurfaceType", "ActiveDataPath"))
                Type("AseSurfaceOptions");
            Assert.Equal(new[] { "(none)", "EG", "Top" }, shown);
        }
    }
}
