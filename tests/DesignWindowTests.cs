/*
 * Drives the design window that the toolbar command opens. Each test clicks buttons on its tabs
 * and compares what the command line printed during the click with the command the plug-in should
 * send. None of those commands is defined in the host, so each one shows up as its echo followed
 * by an unknown-command line.
 */
using Xunit;

namespace ValleZo.Tests
{
    public class DesignWindowTests : AtHost
    {
        /// <summary>
        /// Expected output for one sent command: DIALOG_PAD_TIES gives "Command: DIALOG_PAD_TIES"
        /// and then "Unknown command "DIALOG_PAD_TIES".", with the name upper-cased as RunCommand
        /// prints it.
        /// </summary>
        static string Unknown(string command)
        {
            return "Command: " + command + "\nUnknown command \"" + command.ToUpperInvariant() + "\".\n";
        }

        [Fact]
        public void ToolbarOpensTheDesignWindowAndAsksForAuthorization()
        {
            // The toolbar sends a LISP line that the host echoes first; StartsWith is used because
            // the host's errors for its undefined setq and check_auth functions follow the echo.
            Assert.StartsWith("Command: (setq gsActiveCommand toolbar_aseDesign) (check_auth)\n", Type("toolbar_aseDesign"));
            Assert.Equal("ASE Design", Window<AseDesign>().Text);
        }

        [Fact]
        public void EachPreferencesButtonPutsItsCommandOnTheCommandLine()
        {
            Type("toolbar_aseDesign");
            AseDesign window = Window<AseDesign>();
            var expected = new[]
            {
                new[] { "btnPrefsDesignMarkers", "DIALOG_DESIGN_MARKERS" },
                new[] { "btnPrefsFlowLabels", "DIALOG_FLOW_LABELS" },
                new[] { "btnPrefsLinksConnections", "DIALOG_LINKS_CONNECTIONS" },
                new[] { "btnPrefsPavingFeatures", "DIALOG_ALIGNMENT_FEATURES" },
                new[] { "btnPrefsRoadModels", "DIALOG_3DRM_PREFS_SITE" },
                new[] { "btnPrefsProjectParameters", "EDIT_PROJECT_PARAMETERS" },
                new[] { "btnPrefsSystemAuditing", "DIALOG_MANUAL_AUDITING" },
                new[] { "btnPrefsPadDesign", "DIALOG_FINISHED_FLOORS" },
                new[] { "btnPrefsPadLabels", "DIALOG_FINISHED_FLOOR_LABEL_FORMAT" },
                new[] { "btnPrefsPadTies", "DIALOG_PAD_TIES" },
                new[] { "btnPrefsRetainingWalls", "DIALOG_RETAINING_WALLS" },
            };
            // Each click must print exactly one echo and error pair, so a button that sends
            // nothing, sends twice or sends another name fails.
            foreach (string[] pair in expected)
                Assert.Equal(Unknown(pair[1]), Printed(() => ClickOnTab(window, pair[0])));
        }

        [Fact]
        public void SurfaceModelsOpensTheSurfacesLibrary()
        {
            Type("toolbar_aseDesign");
            bool shown = false;
            // Armed before the click because the library dialog is modal, so the click returns
            // only after this answer cancels it.
            WhenShown<AseSurfacesLibrary>(dialog => { shown = true; Click(dialog, "btnCancel"); });
            ClickOnTab(Window<AseDesign>(), "btnPrefsSurfaceModels");
            Assert.True(shown);
        }

        [Fact]
        public void ApplyRunsTheGradeBreakCommandOfTheChosenComponentAndMode()
        {
            Type("toolbar_aseDesign");
            AseDesign window = Window<AseDesign>();
            var expected = new[]
            {
                new[] { "btnPavingCL", "btnPavingModeDefine", "DATA_DEFINE_GB_CL-IB" },
                new[] { "btnPavingCL", "btnPavingModeUndefine", "DATA_UNDEFINE_GRADE-BREAK_CL" },
                new[] { "btnPavingCL", "btnPavingModeDisplay", "DATA_DISPLAY_GRADE-BREAK_CL" },
                new[] { "btnPavingL1", "btnPavingModeDefine", "DATA_DEFINE_GB_L1-IB" },
                new[] { "btnPavingL2", "btnPavingModeDisplay", "DATA_DISPLAY_GRADE-BREAK_L2" },
                new[] { "btnPavingR1", "btnPavingModeDefine", "DATA_DEFINE_GB_R1-IB" },
                new[] { "btnPavingR2", "btnPavingModeUndefine", "DATA_UNDEFINE_GRADE-BREAK_R2" },
            };
            foreach (string[] line in expected)
            {
                // The feature type is picked again on every pass, before the component and mode
                // that together choose which grade-break command Apply sends.
                ClickOnTab(window, "PavingFeatureGradeBreak");
                ClickOnTab(window, line[0]);
                ClickOnTab(window, line[1]);
                // Armed for the message box that Apply shows; the timer closes it from the message
                // loop while the click waits on it.
                WhenMessageBoxShown();
                Assert.Equal(Unknown(line[2]), Printed(() => ClickOnTab(window, "btnPavingApplySelections")));
            }
        }

        [Fact]
        public void ApplyRunsNoGradeBreakCommandForOnGrade()
        {
            Type("toolbar_aseDesign");
            AseDesign window = Window<AseDesign>();
            ClickOnTab(window, "PavingFeatureOnGrade");
            ClickOnTab(window, "btnPavingCL");
            ClickOnTab(window, "btnPavingModeDefine");
            WhenMessageBoxShown();
            // On-grade has no grade-break command, so nothing at all reaches the command line.
            Assert.Equal("", Printed(() => ClickOnTab(window, "btnPavingApplySelections")));
        }

        [Fact]
        public void EditAndPurgeRunTheirCommandsAtOnce()
        {
            Type("toolbar_aseDesign");
            AseDesign window = Window<AseDesign>();
            // These two mode buttons send their command on the click itself, with no Apply step
            // and no message box to answer.
            Assert.Equal(Unknown("DATA_EDIT_BC-HT"), Printed(() => ClickOnTab(window, "btnPavingModeEdit")));
            Assert.Equal(Unknown("FEAT_DEFS_PURGE"), Printed(() => ClickOnTab(window, "btnPavingModePurge")));
        }
    }
}
