/*
 * The plug-in's plain windows, each a titled AseMessageWindow saying what it is for, with a Close
 * button: the About window, the two data path warnings, display settings, basin specifications,
 * basin overrides, paving reference selection and the bug / development wish report. Each class
 * only passes its own title and message.
 */
namespace ValleZo
{
    /// <summary>
    /// The About window: the plug-in assembly's name and version.
    /// </summary>
    public class AboutAse14 : AseMessageWindow
    {
        public AboutAse14()
            : base("About ASE",
                   typeof(DalvoLor).Assembly.GetName().Name + "\r\n\r\nVersion " + typeof(DalvoLor).Assembly.GetName().Version)
        {
        }
    }

    /// <summary>
    /// Warning shown when the requested data path folder does not exist.
    /// </summary>
    public class AsePathWarning : AseMessageWindow
    {
        public AsePathWarning()
            : base("ASE Data Path Warning",
                   "The requested data path folder does not exist.")
        {
        }
    }

    /// <summary>
    /// Warning shown (Quick Design) when the requested data path folder does not exist.
    /// </summary>
    public class AsePathWarningQuick : AseMessageWindow
    {
        public AsePathWarningQuick()
            : base("ASE Data Path Warning (Quick Design)",
                   "Quick Design: the requested data path folder does not exist.")
        {
        }
    }

    /// <summary>
    /// Display settings of the definitions.
    /// </summary>
    public class AseDisplaySettings : AseMessageWindow
    {
        public AseDisplaySettings()
            : base("ASE Display Settings",
                   "Display settings and prototypes of the definitions.")
        {
        }
    }

    /// <summary>
    /// Basin specifications.
    /// </summary>
    public class AseBasins : AseMessageWindow
    {
        public AseBasins()
            : base("ASE Basin Specifications",
                   "Modify the basin specifications.")
        {
        }
    }

    /// <summary>
    /// Basin specification overrides: add or exclude a basin from a subbasin selection.
    /// </summary>
    public class BasinOverrides : AseMessageWindow
    {
        public BasinOverrides()
            : base("Basin Specification Overrides",
                   "Add or exclude a basin from a subbasin selection.")
        {
        }
    }

    /// <summary>
    /// Paving reference selection.
    /// </summary>
    public class PavingReference : AseMessageWindow
    {
        public PavingReference()
            : base("Paving Reference",
                   "Select the paving reference.")
        {
        }
    }

    /// <summary>
    /// Bug / development wish report, with the serial number and user it was called with.
    /// </summary>
    public class DevBugWishManager : AseMessageWindow
    {
        public DevBugWishManager()
            : base("Bug / Development Wish Report",
                   "Report a bug or a development wish.\r\n\r\nSerial number: " + DalvoLor._serialNumber +
                   "\r\nUser: " + DalvoLor._userName)
        {
        }
    }
}
