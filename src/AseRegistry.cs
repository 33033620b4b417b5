/*
 * Reads the application settings that ASE keeps in the current user's registry, under
 * HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD (the same root DalvoLor writes the window
 * settings to). The values live under the ApplicationVariables key: ActiveDataPath (the project
 * data folder), LabelFlipTolerance (degrees) and the integers other code asks for by name, such as
 * roadModelSurfaceType. A value may be stored as a number or as text (the LISP side writes text),
 * so every reader accepts both, and every reader answers its default when the key or the value is
 * missing or does not parse. Nothing here writes to the registry.
 */
using System;
using System.Globalization;

namespace ValleZo
{
    public static class AseRegistry
    {
        #region Keys

        /// <summary>
        /// The root under which all ASE settings for AutoCAD are kept.
        /// </summary>
        private const string RegKeyRoot = @"HKEY_CURRENT_USER\Software\ASE-Software\AutoCAD";

        /// <summary>
        /// The full key that holds the application variables (data path, flip tolerance, road
        /// model surface type, ...).
        /// </summary>
        public const string RegKeyApplicationVariables = RegKeyRoot + @"\ApplicationVariables";

        #endregion

        #region Readers

        /// <summary>
        /// Returns the integer stored as name under key, or defaultValue when the key or the value
        /// does not exist or is not a whole number. Text values such as "0" or " 2 " are parsed.
        /// </summary>
        public static int RegKeyIntegerGet(string key, string name, int defaultValue)
        {
            object value = Microsoft.Win32.Registry.GetValue(key, name, null);
            if (value == null)
                return defaultValue;
            if (value is int)
                return (int)value;

            int result;
            if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// Returns the active ASE data path (ApplicationVariables\ActiveDataPath), or "" when none
        /// has been recorded.
        /// </summary>
        public static string RegKeyActiveDataPathGet()
        {
            object value = Microsoft.Win32.Registry.GetValue(RegKeyApplicationVariables, "ActiveDataPath", null);
            return value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the label flip tolerance in degrees (ApplicationVariables\LabelFlipTolerance),
        /// or 90 when none is set or the stored value is not a number. Text is read with the
        /// invariant culture, so "87.5" means 87.5 degrees.
        /// </summary>
        public static double GetLabelFlipTolerance()
        {
            const double defaultTolerance = 90.0;
            object value = Microsoft.Win32.Registry.GetValue(RegKeyApplicationVariables, "LabelFlipTolerance", null);
            if (value == null)
                return defaultTolerance;
            if (value is int)
                return (int)value;

            double result;
            if (double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultTolerance;
        }

        #endregion
    }
}
