/*
 * Opens the tools window with toolbar_aseTools and checks three things: its buttons send commands
 * to the host's command line, pointing at a button shows help on the tab that holds it, and one
 * button opens the surfaces library. Printed captures what the host writes while the given action
 * runs.
 */
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class ToolsWindowTests : AtHost
    {
        [Fact]
        public void EachButtonPutsItsCommandOnTheCommandLine()
        {
            Type("toolbar_aseTools");
            tools window = Window<tools>();
            var expected = new[]
            {
                new[] { "btnInitialize", "INITIALIZE_ASE" },
                new[] { "btnLabelSettings", "DIALOG_ASE_LABELS" },
                new[] { "btnRestoreStartupSettings", "RESTORE_SYSTEM_VARIABLES" },
                new[] { "btnDataPathDisplay", "DESIGN_DATA_PATH_DISPLAY" },
                new[] { "btnDataPathSet", "DESIGN_DATA_PATH_SET" },
                new[] { "btnBmcDefine", "EXPORT_BASE_PRIMITIVES" },
                new[] { "btnBmcTolerance", "bmctol" },
                new[] { "btnBmcDisplay", "BmcImportDlg" },
                new[] { "btnFgRoadDataList_L2", "ASE_DATA_LIST_L2" },
                new[] { "btnFgRoadDataList_L1", "ASE_DATA_LIST_L1" },
                new[] { "btnFgRoadDataList_CL", "ASE_DATA_LIST_CL" },
                new[] { "btnFgRoadDataList_R1", "ASE_DATA_LIST_R1" },
                new[] { "btnFgRoadDataList_R2", "ASE_DATA_LIST_R2" },
                new[] { "btnAbout", "ABOUT_ASE" },
                new[] { "btnAseBarScale", "barScale" },
            };
            foreach (string[] pair in expected)
            {
                string printed = Printed(() => ClickOnTab(window, pair[0]));
                // The host echoes each command and, since it defines none of these, reports it as
                // unknown in upper case. For btnBmcTolerance that gives "Command: bmctol" followed
                // by Unknown command "BMCTOL".
                Assert.Equal("Command: " + pair[1] + "\nUnknown command \"" + pair[1].ToUpperInvariant() + "\".\n", printed);
            }
        }

        [Fact]
        public void PointingAtAButtonShowsItsHelpOnItsOwnTab()
        {
            Type("toolbar_aseTools");
            tools window = Window<tools>();
            foreach (string button in new[] { "btnInitialize", "btnBmcDefine", "btnAbout", "btnAseBarScale" })
                PointAt(Find<Button>(window, button));
            Assert.StartsWith("INITIALIZE ASE:", Find<TextBox>(window, "tbxHelpSettings").Text);
            Assert.StartsWith("BASE MAP CONTROL - DEFINITION:", Find<TextBox>(window, "tbxHelpDesignSupport").Text);
            Assert.StartsWith("ABOUT ASE:", Find<TextBox>(window, "tbxHelpInformation").Text);
            Assert.StartsWith("BAR SCALE:", Find<TextBox>(window, "tbxHelpSymbols").Text);
        }

        [Fact]
        public void SetCurrentEgSurfaceOpensTheSurfacesLibrary()
        {
            Type("toolbar_aseTools");
            bool shown = false;
            WhenShown<AseSurfacesLibrary>(dialog => { shown = true; Click(dialog, "btnCancel"); });
            // This command is defined in the host, so no unknown line follows the echo and the
            // library dialog opens.
            Assert.Equal("Command: ASESELECTSURFACEEG\n", Printed(() => ClickOnTab(Window<tools>(), "btnSetCurrentSurface")));
            Assert.True(shown);
        }
    }
}
