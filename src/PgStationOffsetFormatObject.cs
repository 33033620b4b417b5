/*
 * Holds one set of the eleven station/offset format values that the PVI stationing rule dialog
 * edits. DalvoLor.pgPviStationRulePreferencesAdjust fills it from the values LISP sent, in the
 * order LISP sent them, and hands it to pgPviStationingRule, which shows these values and compares
 * its result against them to tell whether anything changed.
 */
namespace ValleZo
{
    public class PgStationOffsetFormatObject
    {
        #region Fields
        public short stationingRule;
        public short offsetShow;
        public short offsetLeadingZeroShow;
        public string offsetPrefix;
        public short offsetPrecision;
        public short offsetDirectionStyle;
        public short offsetUnits;
        public string offsetDelimiter1;
        public string offsetDelimiter2;
        public string offsetSuffix;
        public short offsetTransitionsOnly;
        #endregion

        #region Constructor
        /// <summary>
        /// Keeps the eleven values, taken in the order pgPviStationRulePreferencesAdjust passes them.
        /// </summary>
        public PgStationOffsetFormatObject(
            short stationingRule,
            short offsetShow,
            short offsetLeadingZeroShow,
            string offsetPrefix,
            short offsetPrecision,
            short offsetDirectionStyle,
            short offsetUnits,
            string offsetDelimiter1,
            string offsetDelimiter2,
            string offsetSuffix,
            short offsetTransitionsOnly)
        {
            this.stationingRule = stationingRule;
            this.offsetShow = offsetShow;
            this.offsetLeadingZeroShow = offsetLeadingZeroShow;
            this.offsetPrefix = offsetPrefix;
            this.offsetPrecision = offsetPrecision;
            this.offsetDirectionStyle = offsetDirectionStyle;
            this.offsetUnits = offsetUnits;
            this.offsetDelimiter1 = offsetDelimiter1;
            this.offsetDelimiter2 = offsetDelimiter2;
            this.offsetSuffix = offsetSuffix;
            this.offsetTransitionsOnly = offsetTransitionsOnly;
        }
        #endregion
    }
}
