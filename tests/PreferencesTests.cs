/*
 * Drives preference dialogs through LISP calls typed into the host. A handler is registered with
 * WhenShown before each Type call, so it can fill in and close the modal dialog from inside. Each
 * test checks the list that the function prints after Apply and the ("cancel") list after Cancel,
 * and a few also check what the dialog did while it was open. Values go in as positional
 * arguments, and the returned list echoes them with the edited ones changed.
 */
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class PreferencesTests : AtHost
    {
        [Fact]
        public void GbGcSymbolDialogReturnsItsValuesOrCancel()
        {
            int movedBy = 0;
            // The handler runs while the dialog is open, so movedBy is only read after Type
            // returns.
            WhenShown<PgGbGcSymbolPreferences>(dialog =>
            {
                Find<CheckBox>(dialog, "chkOnGrades").Checked = true;
                Panel symbol = Find<Panel>(dialog, "pnlSymbol");
                int x = symbol.Left;
                Find<NumericUpDown>(dialog, "numOffsetHorizontal").Value = 2;
                // Left is read before and after the offset is set to 2, so a preview that follows
                // the offset moves by exactly 2.
                movedBy = symbol.Left - x;
                Click(dialog, "btnApply");
            });
            // The fifth input value, 0.0, comes back as 2.0 from the horizontal offset of 2 set in
            // the dialog.
            Assert.Equal("(1 1 1.0 1.0 2.0 0.0 1 1 1 0 0)\n", Type("(pgGbGcSymPreferences \"x\" 1 1 1.0 1.0 0.0 0.0 5 1 0 1)"));
            Assert.Equal(2, movedBy); // the symbol's preview follows the horizontal offset

            WhenShown<PgGbGcSymbolPreferences>(dialog => Click(dialog, "btnCancel"));
            Assert.Equal("(\"cancel\")\n", Type("(pgGbGcSymPreferences \"x\" 1 1 1.0 1.0 0.0 0.0 5 1 0 1)"));
        }

        [Fact]
        public void PviStationingRuleReturnsItsValuesWithTheChangedFlagOrCancel()
        {
            const string call = "(pgPviStationRulePreferencesAdjust \"x\" 1 1 0 \"+\" 2 1 0 \",\" \":\" \"R\" 0)";
            WhenShown<pgPviStationingRule>(dialog =>
            {
                Find<NumericUpDown>(dialog, "numOffsetPrecision").Value = 3;
                Click(dialog, "btnApply");
            });
            // The first value is the changed flag. With the precision moved from 2 to 3 it is 1,
            // and the sixth value reads 3 instead of 2.
            Assert.Equal("(1 1 1 0 \"+\" 3 1 0 \",\" \":\" \"R\" 0)\n", Type(call));

            WhenShown<pgPviStationingRule>(dialog => Click(dialog, "btnApply"));
            // Applying with nothing touched gives flag 0 and the arguments back unchanged.
            Assert.Equal("(0 1 1 0 \"+\" 2 1 0 \",\" \":\" \"R\" 0)\n", Type(call));

            WhenShown<pgPviStationingRule>(dialog => Click(dialog, "btnCancel"));
            Assert.Equal("(\"cancel\")\n", Type(call));
        }

        [Fact]
        public void CorridorSiteDialogReturnsTheAssembliesByFullNameOrCancel()
        {
            // Nicknames lose a prefix ending in "_" before index 6 and are matched against the
            // listed names without their first five characters; an unknown one gets the default.
            const string call = "(aseCorridorPreferences_site \"x\" \"1001_Alpha|1002_Beta|1003_Gamma\" 1 0 " +
                "\"d_Alpha\" \"Beta\" \"1003_Gamma\" \"zz_Unknown\" \"m_Beta\" 2 1 0 0.5 0.25 25 10 5 20 1)";
            WhenShown<corridorModelPreferences_Site>(dialog =>
            {
                Find<ComboBox>(dialog, "cboAssemblyLocalReturn").SelectedItem = "1003_Gamma";
                Click(dialog, "btnApply");
            });
            // Traced through the rule above, "d_Alpha" loses "d_" and matches "1001_Alpha", and
            // "Beta" matches "1002_Beta". "1003_Gamma" loses "1003_" and matches itself, and
            // "zz_Unknown" takes the default. "m_Beta" is replaced by the combo box choice,
            // "1003_Gamma". The leading "1 0" and the trailing numbers pass through as given.
            Assert.Equal("(1 0 \"1001_Alpha\" \"1002_Beta\" \"1003_Gamma\" \"1130_ASElongVerticalCurbGutter\" \"1003_Gamma\" 2 1 0 0.5 0.25 25 10 5 20 1)\n",
                Type(call));

            WhenShown<corridorModelPreferences_Site>(dialog => Click(dialog, "btnCancel"));
            Assert.Equal("(\"cancel\")\n", Type(call));
        }

        [Fact]
        public void LayersDialogReturnsTheCheckedStandardsOrCancel()
        {
            // The standards list is a static field, so it is set here and reset in finally to keep
            // the other tests from seeing it.
            DalvoLor._layerStandards = new[] { "NCS", "Caltrans" };
            try
            {
                WhenShown<PgPreferencesLayers>(dialog =>
                {
                    Find<CheckedListBox>(dialog, "clbStandards").SetItemChecked(1, true);
                    Click(dialog, "btnApply");
                });
                // Only index 1 is checked, so only the second name comes back.
                Assert.Equal("(\"Caltrans\")\n", Type("(pgPreferencesLayers \"x\")"));

                WhenShown<PgPreferencesLayers>(dialog => Click(dialog, "btnCancel"));
                Assert.Equal("(\"cancel\")\n", Type("(pgPreferencesLayers \"x\")"));
            }
            finally { DalvoLor._layerStandards = null; }
        }

        [Fact]
        public void GbGcSymbolDialogWithoutArgumentsSaysSoAndCancels()
        {
            string shown = null;
            // Any form shown is taken as the message box. Its text is kept, and closing it lets
            // the call go on to return ("cancel").
            WhenShown<Form>(box => { shown = MessageBoxForm.Text(box); box.Close(); });
            Assert.Equal("(\"cancel\")\n", Type("(pgGbGcSymPreferences)"));
            Assert.Equal("Northwind ERROR: No Arguments were passed to .NET!", shown);
        }
    }
}
