/*
 * Types the plug-in's degree and radian conversion functions at the host's command line and
 * compares what is printed.
 */
using Xunit;

namespace ValleZo.Tests
{
    public class AngleTests : AtHost
    {
        [Fact]
        public void DegreesAndRadiansConvertBothWays()
        {
            Assert.Equal("3.14159\n180.0\n", Type("(DegreesToRadians 180.0)", "(RadiansToDegrees 3.14159265358979)"));
            Assert.Equal("1.5708\n57.2958\n", Type("(DegreesToRadians 90)", "(RadiansToDegrees 1)"));
        }

        [Fact]
        public void WithNoArgumentsTheyReturnNilAndSaySo()
        {
            string printed = Type("(DegreesToRadians)", "(RadiansToDegrees)");
            // Splitting on the warning followed by nil counts its occurrences: one for each
            // argument-less call, so two.
            Assert.Equal(2, printed.Split(new[] { "ERROR: No Lisp arguments passed to C#.net!\nnil" }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
