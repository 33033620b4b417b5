/*
 * Answers the folder dialog that the path command and the path function open, then reads the
 * folder back through the LISP function to see which value was kept.
 */
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class DataPathTests : AtHost
    {
        [Fact]
        public void PathFunctionReturnsTheFolderChosen()
        {
            // Armed before typing, since the dialog is modal and the typed line returns only after
            // OK closes it.
            WhenShown<DataPath>(dialog =>
            {
                Find<TextBox>(dialog, "tbxPath").Text = "/srv/ase/JobA";
                Click(dialog, "btnOk");
            });
            Assert.Equal("\"/srv/ase/JobA\"\n", Type("(AsePath)"));
        }

        [Fact]
        public void PathCommandSetsTheFolderAndCancelKeepsIt()
        {
            WhenShown<DataPath>(dialog =>
            {
                Find<TextBox>(dialog, "tbxPath").Text = "/srv/ase/JobB";
                Click(dialog, "btnOk");
            });
            Type("AsePath");

            // Captured inside the answer to check that the dialog opens showing the folder the
            // first run saved.
            string shown = null;
            WhenShown<DataPath>(dialog =>
            {
                TextBox path = Find<TextBox>(dialog, "tbxPath");
                shown = path.Text;
                path.Text = "/srv/ase/Other";
                Click(dialog, "btnCancel");
            });
            Assert.Equal("\"/srv/ase/JobB\"\n", Type("(AsePath)"));
            Assert.Equal("/srv/ase/JobB", shown);
        }
    }
}
