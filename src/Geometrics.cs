/*
 * Angle conversions shared by the drawing helpers: ObjectCreation turns the label flip tolerance
 * and its fixed quadrant limits, kept in degrees, into radians before comparing cosines.
 */
using System;

namespace ValleZo
{
    public static class Geometrics
    {
        /// <summary>
        /// Converts an angle in degrees to radians: 180 gives π, 90 gives π/2 and -45 gives -π/4.
        /// </summary>
        public static double degreesToRadians2(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
