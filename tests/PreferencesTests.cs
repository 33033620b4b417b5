using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class PreferencesTests : AtHost
    {
        [Fact]
        public void GbGcSymbolDialogReturnsItsValuesOrCancel()
        {
            WhenShown<PgGbGcSymbolPreferences>(dialog =>
            {
                Find<CheckBox>(dialog, "chkOnGrades").Checked = true;
                Click(dialog, "btnApply");
            });
            Assert.Equal("(1 1 1.0 1.0 0.0 0.0 1 1 1 0 0)\n", Type("(pgGbGcSymPreferences \"x\" 1 1 1.0 1.0 0.0 0.0 5 1 0 1)"));

            WhenShown<PgGbGcSymbolPreferences>(dialog => Click(dialog, "btnCancel"));
            Assert.Equal("(\"cancel\")\n", Type("(pgGbGcSymPreferences \"x\" 1 1 1.0 1.0 0.0 0.0 5 1 0 1)"));
        }
    }
}
