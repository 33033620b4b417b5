/*
 * Opens the splash, about, bug report and other windows through their commands and LISP functions,
 * and checks where window position and size are stored in the registry. Most tests answer the
 * window in a WhenShown handler registered before Type. The fading splash is instead watched in a
 * loop that pumps messages until it closes.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ValleZo.Tests
{
    public class WindowsTests : AtHost
    {
        [Fact]
        public void SplashFadesAndClosesByItselfAfterThreeSeconds()
        {
            Type("splashInitialized");
            Splash_Initialized splash = Window<Splash_Initialized>();
            Stopwatch clock = Stopwatch.StartNew();
            double lowest = splash.Opacity;
            // The 5 s limit ends the loop if the splash never closes, and the assert below then
            // fails with its message.
            while (!splash.IsDisposed && clock.Elapsed.TotalSeconds < 5)
            {
                lowest = Math.Min(lowest, splash.Opacity);
                // DoEvents lets the splash's timers run on this thread between samples.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(splash.IsDisposed, "still open after 5 s");
            Assert.InRange(clock.Elapsed.TotalSeconds, 2.0, 4.5);
            // A lowest opacity between 0.01 and 0.99 shows that a partial fade was seen before the
            // splash closed.
            Assert.InRange(lowest, 0.01, 0.99);
        }

        [Fact]
        public void ModalSplashReturnsItsArgumentsOrNil()
        {
            WhenShown<Splash_Initialized>(splash => Click(splash, "btnSuccess"));
            // The arguments come back as a list, and with none the function returns nil.
            Assert.Equal("(\"ok\" 2)\n", Type("(NetProjectSplashWindow \"ok\" 2)"));
            WhenShown<Splash_Initialized>(splash => Click(splash, "btnSuccess"));
            Assert.Equal("nil\n", Type("(NetProjectSplashWindow)"));
        }

        [Fact]
        public void WindowPositionAndSizeKeysStandUnderTheCurrentUsersSoftwareKey()
        {
            const string Window = @"Software\ASE-Software\AutoCAD\Window";
            Registry.CurrentUser.DeleteSubKeyTree(Window, false);
            // A subkey literally named HKEY_CURRENT_USER is removed too and checked absent below.
            // The keys must therefore go under the Software path, not under a nested copy of the
            // root name.
            Registry.CurrentUser.DeleteSubKeyTree("HKEY_CURRENT_USER", false);
            Type("WindowPositionStore", "WindowSizeStore");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Window))
            {
                foreach (string name in new[] { "PositionX", "PositionY", "State", "Width", "Height" })
                    Assert.NotNull(key.OpenSubKey(name));
                Assert.Equal("Maximized", key.GetValue("State"));
            }
            Assert.Null(Registry.CurrentUser.OpenSubKey("HKEY_CURRENT_USER"));
        }

        [Fact]
        public void AboutShowsThePlugInsNameAndVersion()
        {
            Type("AboutAse14");
            // The lines in the label text are separated by CRLF pairs.
            Assert.Equal("ValleZo\r\n\r\nVersion 1.0.0.0", Find<Label>(Window<AboutAse14>(), "lblMessage").Text);
        }

        [Fact]
        public void EachPlainWindowOpensFromItsCommandOrFunction()
        {
            var expected = new[]
            {
                new[] { "DIALOG_DEFINITION_DisplaySettings", "AseDisplaySettings", "" },
                new[] { "ProtoTypeDialog", "AseDisplaySettings", "" },
                new[] { "BasinModifySpecsNet", "AseBasins", "" },
                new[] { "BasinOverridesAddDialog", "BasinOverrides", "" },
                new[] { "PavingReferenceSelectNet", "PavingReference", "" },
                new[] { "(DataPathFolderWarning)", "AsePathWarning", "nil\n" },
                new[] { "(DataPathFolderWarningQuick)", "AsePathWarningQuick", "nil\n" },
            };
            foreach (string[] line in expected)
            {
                string shown = null;
                // The handler takes any AseMessageWindow, and GetType().Name gives the derived
                // window actually shown.
                WhenShown<AseMessageWindow>(window => { shown = window.GetType().Name; Click(window, "btnClose"); });
                // Commands print nothing, while the two LISP functions print nil.
                Assert.Equal(line[2], Type(line[0]));
                Assert.Equal(line[1], shown);
            }
        }

        [Fact]
        public void BugReportShowsTheSerialNumberAndUser()
        {
            string message = null;
            WhenShown<DevBugWishManager>(window => { message = Find<Label>(window, "lblMessage").Text; Click(window, "btnClose"); });
            // The function returns a fixed list, and the label shows the serial number and user
            // that were passed in.
            Assert.Equal("(\"BugDevWishUx method stub\")\n", Type("(BugDevWishUx \"x\" \"SN-42\" \"alice\" 1 \"text\" 1.5 2.5)"));
            Assert.Contains("Serial number: SN-42", message);
            Assert.Contains("User: alice", message);
        }
    }
}
