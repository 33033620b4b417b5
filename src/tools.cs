/*
 * Hosts a tabbed tool window that stays on top, whose buttons each hand control to one static
 * command method on DalvoLor. Its pointer-enter handlers write a command description into the
 * help text box on the same tab. The form keeps no state of its own: it changes only the Text of
 * four help boxes, one each for the Settings, Design Support, Information and Symbols tabs. A
 * description stays in its box after the pointer leaves, until another button on that tab replaces
 * it. Every handler is attached to its button in InitializeComponent, so the constructor must run
 * it before the form is shown.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;

namespace ValleZo
{
	public partial class tools : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the tab pages, buttons and help boxes, and attaches every Click and MouseEnter
		/// handler below. A new handler added here fires only once InitializeComponent attaches it
		/// to a control.
		/// </summary>
		public tools()
		{
			InitializeComponent();
		}

		void tools_Load(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Each Click handler calls one DalvoLor method with no arguments, so the form passes
		/// nothing from its own controls to the command.
		/// </summary>
		void btnBmcDefine_Click(object sender, EventArgs e)
		{
			DalvoLor.bmcDefine();
		}
		
		/// <summary>
		/// Writes into the Design Support tab's box. The other three tabs each have their own box,
		/// so a handler must target the box on its own button's tab, or the text lands on a page
		/// that is not visible.
		/// </summary>
		void btnBmcDefine_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpDesignSupport.Clear();
			tbxHelpDesignSupport.Text = "BASE MAP CONTROL - DEFINITION: Opens the dialog that allows the selection of specific drawing layers that can be used as horizontal control for ASE design and production.";
		}
		
		void btnBmcTolerance_Click(object sender, EventArgs e)
		{
			DalvoLor.bmc_tolerances();
		}
		
		/// <summary>
		/// Assigning Text replaces whatever description an earlier button on this tab left in the
		/// box.
		/// </summary>
		void btnBmcTolerance_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpDesignSupport.Text = "BASE MAP CONTROL - TOLERANCES: Allows the adjustment of parameters used to identify and reference transition geometry. Allows ASE transition detection algorithms to account for variations in geomtric properties on an as-needed, selective basis. The scope of application of changes made to the program parameters are limited to the project level.";
		}
		
		void btnBmcTolerance_MouseLeave(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// The button named for display calls bmcImportDialog, and its description speaks of
		/// importing, so the button's name and its command differ.
		/// </summary>
		void btnBmcDisplay_Click(object sender, EventArgs e)
		{
			DalvoLor.bmcImportDialog();
		}
		
		void btnBmcDisplay_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpDesignSupport.Text = "BASE MAP CONTROL - IMPORT: Opens the dialog that allows the selection of specific ASE horizontal control systems to import into the current drawing for viewing or visual reference only (NOTE: ASE Base Map Control data systems are not actively referenced from within the drawing itself, but instead from the data stored in the associated ASCII file that resides in the ASE project data path.";
		}
		
		void btnBmcDisplay_MouseLeave(object sender, EventArgs e)
		{

		}
		
		void btnDataPathDisplay_Click(object sender, EventArgs e)
		{
			DalvoLor.dataPathDisplay();
		}
		
		/// <summary>
		/// Descriptions for Settings tab buttons go to tbxHelpSettings, not to the Design Support
		/// box.
		/// </summary>
		void btnDataPathDisplay_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSettings.Text = "DATA PATH - DISPLAY: Shows the name of the currently-assigned ASE data folder for the active drawing.";
		}
		
		void btnDataPathSet_Click(object sender, EventArgs e)
		{
			DalvoLor.dataPathSet();
		}
		
		void btnDataPathSet_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSettings.Text = "DATA PATH - SET: Displays a dialog to allow selection or browsing for an ASE data folder that may be assigned to the active drawing.";
		}
		
		void btnInitialize_Click(object sender, EventArgs e)
		{
			DalvoLor.initializeAse();
		}
		
		void btnInitialize_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSettings.Text = "INITIALIZE ASE: Prepares the system for normal operation and activates licensing authentication.";
		}
		
		void btnLabelSettings_Click(object sender, EventArgs e)
		{
			DalvoLor.labelSettings();
		}
		
		void btnLabelSettings_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSettings.Text = "ASE LABEL SETTING: Displays a dialog to allow adjustment of some common ASE Civil labeling parameters.";
		}
		
		void btnRestoreStartupSettings_Click(object sender, EventArgs e)
		{
			DalvoLor.restoreStartupSettings();
		}
		
		void btnRestoreStartupSettings_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSettings.Text = "RESTORE STARTUP SETTINGS: Resets AutoCAD system variables and various ASE system settings to their assigned values just before the start of the last ASE command executed.";
		}
		
		void btnSetCurrentSurface_Click(object sender, EventArgs e)
		{
			DalvoLor.setSurfaceEg();
		}
		
		void btnSetCurrentSurface_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpDesignSupport.Text = "SET CURRENT EG SURFACE: Opens a dialog that allows the selection of a Civil 3D TIN surface that will be used as a reference for sampling profile linework, calculating earthwork volumes, etc.";
		}
		
		/// <summary>
		/// The L2, L1, CL, R1 and R2 buttons each call their own listing command, one per road
		/// component, but all five share a single MouseEnter handler and so show the same
		/// description.
		/// </summary>
		void btnFgRoadDataList_L2_Click(object sender, EventArgs e)
		{
			DalvoLor.aseDataListL2();
		}
		
		void btnFgRoadDataList_L1_Click(object sender, EventArgs e)
		{
			DalvoLor.aseDataListL1();
		}
		
		void btnFgRoadDataList_CL_Click(object sender, EventArgs e)
		{
			DalvoLor.aseDataListCL();
		}
		
		void btnFgRoadDataList_R1_Click(object sender, EventArgs e)
		{
			DalvoLor.aseDataListR1();
		}
		
		void btnFgRoadDataList_R2_Click(object sender, EventArgs e)
		{
			DalvoLor.aseDataListR2();
		}
		
		/// <summary>
		/// Shared by all five road data buttons. It never reads sender, so the text covers every
		/// component rather than the one under the pointer.
		/// </summary>
		void btnFgRoadDataList_X_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpDesignSupport.Text = "FG ROAD DATA LISTING: When alignments and road design data is available, this command allows the user to list data by component (L2, L1, CL, R1, R2). The output is visible at the command line and displays elevations for flowline, curb, pavement, the actual curb height at the selected point (including inside transitions or driveways), vertical curve elevations and their tangent elevations, the % grade on tangents, the instant % grade on vertical curves, station-to-station grades and true-grades through horizontal transition regions.";
		}
		
		void btnAbout_Click(object sender, EventArgs e)
		{
			DalvoLor.aboutAse();
		}
		
		/// <summary>
		/// Descriptions for Information tab buttons go to tbxHelpInformation.
		/// </summary>
		void btnAbout_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpInformation.Text = "ABOUT ASE: Displays a tabbed window for viewing the program version #, build #, client name, license information (e.g., serial number, licenses in use, licenses available, timeout value, etc.), support email address and contact information for Northwind Civil Software Co.";
		}
		
		/// <summary>
		/// This button and the two guide buttons call commands whose descriptions say they open the
		/// default browser. The form itself opens no page.
		/// </summary>
		void btnAseWebsite_Click(object sender, EventArgs e)
		{
			DalvoLor.aseWebsite();
		}
		
		void btnAseWebsite_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpInformation.Text = "ASE WEBSITE [HOME PAGE]: Opens your default browser to the ASE Civil homepage.";
		}
		
		void btnUserGuide_Click(object sender, EventArgs e)
		{
			DalvoLor.userGuide();
		}
		
		void btnUserGuide_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpInformation.Text = "USERS' GUIDE: Opens your default browser to the ASE Civil user's guide. This PRIMARY REFERENCE for ASE Civil is stored and updated on the Microsoft Cloud site as a 'OneNote' document that may be read inside a browser window via Microsoft's 'OneNote' web app'.";
		}
		
		void btnTroubleshootingGuide_Click(object sender, EventArgs e)
		{
			DalvoLor.troubleshootingGuide();
		}
		
		void btnTroubleshootingGuide_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpInformation.Text = "TROUBLESHOOTING GUIDE: Opens your default browser to the ASE Civil Troubleshooting guide. This SOLUTIONS REFERENCE for difficulties encountered with ASE Civil is stored and updated on the Microsoft Cloud site as a 'OneNote' document that may be read inside the browser window via Microsoft's 'OneNote' web app'.";
		}
		
		void btnDownloadsPage_Click(object sender, EventArgs e)
		{
			DalvoLor.downloadsPage();
		}
		
		void btnDownloadsPage_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpInformation.Text = "DOWNLOADS PAGE: Opens your default browser to the ASE Civil downloads page. Browse to this page to access updated, complete installations of ASE Civil or any of it's components, such as CUI's, blocks, images, profile displays, etc.";
		}
		
		void btnAseBarScale_Click(object sender, EventArgs e)
		{
			DalvoLor.barScale();
		}
		
		/// <summary>
		/// The Symbols tab holds only this button, so once its description is written to
		/// tbxHelpSymbols, nothing else on the form replaces it.
		/// </summary>
		void btnAseBarScale_MouseEnter(object sender, EventArgs e)
		{
			tbxHelpSymbols.Text = "BAR SCALE: Inserts ASE Civil's dynamic bar scale symbol into the PaperSpace coordinate system of the current PaperSpace layout. The annotative scale setting of the coordinate system associated with the closest floating viewport is referenced to set and update the bar scale's numerical values.";
		}
	}
}
