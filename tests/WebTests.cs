// The LISP functions that call the maker's web server, with its stand-in (stubs/LandServices)
// running on this machine and reached as the proxy, as the host is started in the README.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    /// <summary>
    /// Class fixture that starts the LandServices server script as a local process on a free port
    /// and exposes a proxy pointing at it.
    /// </summary>
    public sealed class LandServices : IDisposable
    {
        public readonly Process Server;
        public readonly WebProxy Proxy;

        public LandServices()
        {
            // The script path goes four folders up from the test assembly, then into
            // stubs/LandServices.
            string script = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(LandServices).Assembly.Location), "../../../../stubs/LandServices/server.py"));
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the server to take.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the first line of output waits until the server reports that it is
            // listening, so no request goes out before it can answer.
            Server.StandardOutput.ReadLine(); // "... listening on ..."
            Proxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // Kill is followed by WaitForExit so the process is gone before the fixture is
            // released.
            Server.Kill();
            Server.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit builds one LandServices for all tests in this class and a new WebTests for each test.
    /// The server therefore runs once, while the proxy is set again before every test.
    /// </summary>
    public class WebTests : AtHost, IClassFixture<LandServices>
    {
        public WebTests(LandServices server)
        {
            // Set on every construction because a test that points the proxy elsewhere would
            // otherwise leave it that way for the tests that follow.
            WebRequest.DefaultWebProxy = server.Proxy;
        }

        [Fact]
        public void LicenceFunctionsAreRefusedForTheSerialNumberAsked()
        {
            string printed = Type(
                "(getSingularAuthorization \"x\" \"CL-1\" \"SN-1\" \"pat\")",
                "(getSingularAuthorization2 \"x\" \"CL-1\" \"SN-2\" \"pat\")",
                "(getSingularAuthorization3 \"x\" \"CL-1\" \"SN-3\" \"pat\" \"check\")",
                "(netGetLicensingStatus \"x\" \"SN-4\" \"pat\")");
            // The server refuses each serial number, and each function returns the refusal text
            // naming the number it sent.
            Assert.Equal("\"REFUSED: no licence for serial number SN-1\"\n\"REFUSED: no licence for serial number SN-2\"\n" +
                "\"REFUSED: no licence for serial number SN-3\"\n\"REFUSED: no licence for serial number SN-4\"\n", printed);
        }

        [Fact]
        public void PostSessionSpecsAnswersHowManySessionsTheSerialNumberHas()
        {
            string call = "(postSessionSpecs \"x\" \"SN-9\" \"pat\" \"R1\" \"1.0\" \"100\" \"specs\")";
            // The same call made twice counts up, so the server keeps a count per serial number.
            // SN-9 is used only here, so the count starts at 1 even though the server is shared.
            Assert.Equal("\"1\"\n\"2\"\n", Type(call, call));
        }

        [Fact]
        public void LayerStandardsGetPrintsTheStandardsOnFile()
        {
            // The standards come back as one string joined by newlines, and an unknown serial
            // number gives "".
            Assert.Equal("\"ASE-Standard\\nNCS Civil\\nCounty Roads 2020\"\n", Type("(layerStandardsGet \"x\" \"SN-1\" \"pat\")"));
            Assert.Equal("\"\"\n", Type("(layerStandardsGet \"x\" \"SN-404\" \"pat\")"));
        }

        [Fact]
        public void LayerStandardsPutListsThemAndReturnsThoseChosenWithTheApplyFlag()
        {
            object[] listed = null;
            WhenShown<PgPreferencesLayers>(dialog =>
            {
                CheckedListBox standards = Find<CheckedListBox>(dialog, "clbStandards");
                listed = standards.Items.Cast<object>().ToArray();
                standards.SetItemChecked(1, true);
                standards.SetItemChecked(2, true);
                Click(dialog, "btnApply");
            });
            // Items 1 and 2 of three are checked, so the first is left out. The trailing 1 is the
            // flag passed in, and Cancel with 0 gives (("cancel") 0).
            Assert.Equal("((\"NCS Civil\" \"County Roads 2020\") 1)\n", Type("(layerStandardsPut \"x\" \"SN-1\" \"pat\" 1)"));
            Assert.Equal(new object[] { "ASE-Standard", "NCS Civil", "County Roads 2020" }, listed);

            WhenShown<PgPreferencesLayers>(dialog => Click(dialog, "btnCancel"));
            Assert.Equal("((\"cancel\") 0)\n", Type("(layerStandardsPut \"x\" \"SN-1\" \"pat\" 0)"));
        }

        [Fact]
        public void WithTheServerStoppedEachCallReturnsItsErrorText()
        {
            // Nothing listens on port 1, so every call fails. The next test's constructor restores
            // the proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            Stopwatch watch = Stopwatch.StartNew();
            Assert.Contains("resultE = ", Type("(postSessionSpecs \"x\" \"SN-1\" \"pat\" \"R1\" \"1.0\" \"100\" \"specs\")"));
            Assert.DoesNotContain("REFUSED", Type("(getSingularAuthorization \"x\" \"CL-1\" \"SN-1\" \"pat\")"));
            int listed = -1;
            WhenShown<PgPreferencesLayers>(dialog =>
            {
                listed = Find<CheckedListBox>(dialog, "clbStandards").Items.Count;
                Click(dialog, "btnCancel");
            });
            // With nothing read from the server, the dialog still opens with an empty list, and
            // the call returns the error text.
            Assert.Contains("ERROR: Layer standards could not be read from the server", Type("(layerStandardsPut \"x\" \"SN-1\" \"pat\" 1)"));
            Assert.Equal(0, listed);
            // The 20 s bound checks that the failing calls do not wait long before giving up.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20));
        }

        [Fact]
        public void WithNoArgumentsTheySaySoAndReturnZero()
        {
            // The message box is answered so the call can go on and return 0.
            WhenMessageBoxShown();
            Assert.Equal("0\n", Type("(getSingularAuthorization)"));
        }
    }
}
