/*
 * Calls the demo LISP functions and commands, closing the message boxes they show, and checks what
 * they print or show.
 */
using System.Windows.Forms;
using Xunit;

namespace ValleZo.Tests
{
    public class DemoTests : AtHost
    {
        [Fact]
        public void DemoFunctionsReturnTheirArgumentsOnceTheirMessagesAreAnswered()
        {
            WhenMessageBoxShown(4); // the count, then one box an argument
            Assert.Equal("(\"abc\" 2 3.5)\n", Type("(getArg \"abc\" 2 3.5)"));
            WhenMessageBoxShown(2);
            Assert.Equal("(\"x\" 1)\n", Type("(ProfileDrawingCreate2 \"x\" 1)"));
        }

        [Fact]
        public void HelloWorldIsPrintedAndShown()
        {
            // The plug-in's greeting does not end its line, so the host ends it before printing
            // nil for the void function.
            Assert.Equal("\nHello World!\nnil\n", Type("(c:helloworld)"));
            string shown = null;
            // Any visible form matches, so this reads the command's message box text and then
            // closes it.
            WhenShown<Form>(box => { shown = MessageBoxForm.Text(box); box.Close(); });
            Type("acHelloWorld");
            Assert.Equal("Alex added a new public method to the 'GeneralSupport' namespace class 'Class1'", shown);
        }
    }
}
