/*
 * Forwards the dialog's button clicks to static commands on DalvoLor and keeps the paving
 * selection in three static strings there: feature type, component and mode. Each feature,
 * component or mode button sets its display text box, moves the yellow highlight through one of
 * three status-update methods, and then writes the shared string. Edit and Purge run their command
 * at once. The other modes only record a choice, which the Apply button reads back later. Because
 * the selection lives in static fields rather than on the form, it outlasts this form instance and
 * any code that reads DalvoLor can see it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValleZo
{
    public partial class AseDesign : Form
    {
        /// <summary>
        /// Static, so it is shared by every AseDesign instance. In this class it is written only by
        /// aseRefreshDataPath and stays null until that method has run once.
        /// </summary>
        public static string sDataPath;

        /// <summary>
        /// Read by all three status-update methods each time they run. Changing it afterwards
        /// recolours only the controls that are highlighted after the change; controls already
        /// highlighted keep the old colour.
        /// </summary>
        public Color HighlightBackColorPaving = Color.Yellow;

        public AseDesign()
        {
            // Creates every control and attaches every Click and Load handler. All handlers below
            // touch control fields, so nothing may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// The assignment expression stores the registry value in sDataPath and returns that same
        /// value. The caller and the static field therefore always match after a call.
        /// </summary>
        public static string aseRefreshDataPath()
        {
           return sDataPath = AseRegistry.RegKeyActiveDataPathGet();
        }

        #region Form Event Handlers

        private void AseDesign_Load(object sender, EventArgs e)
        {
            // Load fires once, before the form is first shown. The authorization call therefore
            // completes before the user can click any button on the tabs.
            DalvoLor.aseAuthorize();
        }

        #endregion

    //------------------------------------------------------------------
        #region Base-Surface & Design-Road Preferences


        #endregion

    //------------------------------------------------------------------
        #region Alignment Features


        #endregion

    //------------------------------------------------------------------
        #region Paving Design Feature Management
        private void btnPrefsPavingFeatures_Click(object sender, EventArgs e)                   // Paving Features Commands
        {
            // The control named button1 in the Marker Attachment group has no Click handler.
            DalvoLor.aseDesignAlignmentFeatures();
        }

        private void btnPrefsDesignMarkers_Click(object sender, EventArgs e)
        {
            // Each Preferences handler is a one-line forward to a static DalvoLor command. The
            // form passes no arguments and keeps no state for these buttons, so each command must
            // get its context elsewhere.
            DalvoLor.aseDesignPreferencesMarkers();
        }

        private void btnPrefsFlowLabels_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesFlowLabels();
        }

        private void btnPrefsLinksConnections_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesLinks();
        }

        private void btnPrefsProjectParameters_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignProjectParameters();
        }

        private void btnPrefsSystemAuditing_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignAudit();
        }

        private void btnPrefsRoadModels_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesRoadModels();
        }

        private void btnPrefsPadDesign_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesPadDesign();
        }

        private void btnPrefsPadTies_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesPadTies();
        }

        private void btnPrefsSurfaceModels_Click(object sender, EventArgs e)
        {
            // The Surface Models button calls aseDesignSurfaceModifyEg, not a preferences command
            // like the buttons around it.
            DalvoLor.aseDesignSurfaceModifyEg();
        }

        private void btnPrefsPadLabels_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesPadLabels();
        }

        private void btnPrefsRetainingWalls_Click(object sender, EventArgs e)
        {
            DalvoLor.aseDesignPreferencesWalls();
        }

        #endregion

    //------------------------------------------------------------------
        #region Aligment Paving Design Graphics Handlers

        // Paving Features Buttons
        private void PavingFeatureGradeBreak_Click(object sender, EventArgs e)
        {
            // Every feature handler follows the same three steps. It shows the long display name,
            // passes that same long name to the highlight method, and stores a short code as the
            // shared type. For example, Grade Break shows "Grade Break" and stores "GB". The
            // highlight keys are the long names, so the two strings in each handler must stay
            // identical.
            tbxPavingFeature.Text = "Grade Break";
            PavingFeatureLabelStatusUpdate("Grade Break");
            DalvoLor.sPavingFeatureType = "GB";
       }

        private void PavingFeatureIntersection_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "Intersection";
            PavingFeatureLabelStatusUpdate("Intersection");
            DalvoLor.sPavingFeatureType = "IX";
        }

        private void PavingFeatureCurbTransition_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "Curb Transition";
            PavingFeatureLabelStatusUpdate("Curb Transition");
            DalvoLor.sPavingFeatureType = "TX";
        }

        private void PavingFeatureOnGrade_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "On-Grade";
            PavingFeatureLabelStatusUpdate("On-Grade");
            DalvoLor.sPavingFeatureType = "OG";
        }

        private void PavingFeatureVerticalCurve_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "Vertical Curve";
            PavingFeatureLabelStatusUpdate("Vertical Curve");
            DalvoLor.sPavingFeatureType = "VC";
        }

        private void PavingFeatureTrueLength_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "True Length";
            PavingFeatureLabelStatusUpdate("True Length");
            DalvoLor.sPavingFeatureType = "TL";
        }

        private void PavingFeatureVariableHeight_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "Variable-Height Curb";
            PavingFeatureLabelStatusUpdate("Variable-Height Curb");
            DalvoLor.sPavingFeatureType = "VH";
        }

        private void PavingFeatureCurbBreak_Click(object sender, EventArgs e)
        {
            tbxPavingFeature.Text = "Curb Break";
            PavingFeatureLabelStatusUpdate("Curb Break");
            DalvoLor.sPavingFeatureType = "CB";
        }

        // Paving Feature Mode selections
        private void btnPavingModeDefine_Click(object sender, EventArgs e)
        {
            // Mode handlers use one word for the text box, the highlight key and the shared mode.
            // Define, Undefine and Display only record the mode, and the action waits for the
            // Apply button.
            tbxPavingMode.Text = "Define";
            PavingModeStatusUpdate("Define");
            DalvoLor.sPavingFeatureMode = "Define";
        }

        private void btnPavingModeUndefine_Click(object sender, EventArgs e)
        {
            tbxPavingMode.Text = "Undefine";
            PavingModeStatusUpdate("Undefine");
            DalvoLor.sPavingFeatureMode = "Undefine";
       }

        private void btnPavingModeDisplay_Click(object sender, EventArgs e)
        {
            tbxPavingMode.Text = "Display";
            PavingModeStatusUpdate("Display");
            DalvoLor.sPavingFeatureMode = "Display";
        }

        private void btnPavingModeEdit_Click(object sender, EventArgs e)
        {
            tbxPavingMode.Text = "Edit";
            PavingModeStatusUpdate("Edit");
            // The shared mode is set before the command runs, so it already reads "Edit" while
            // asePavingFeaturesEdit executes.
            DalvoLor.sPavingFeatureMode = "Edit";

            DalvoLor.asePavingFeaturesEdit();
        }

        private void btnPavingModePurge_Click(object sender, EventArgs e)
        {
            tbxPavingMode.Text = "Purge";
            PavingModeStatusUpdate("Purge");
            DalvoLor.sPavingFeatureMode = "Purge";

            // Purge runs asePavingFeaturesPurgeAll at once. This handler does not consult the
            // selected feature type or component.
            DalvoLor.asePavingFeaturesPurgeAll();
        }

        private void PavingModeStatusUpdate(string sMode)
        {
            // Exactly one label gets the highlight colour and the other four are reset to
            // Transparent, so at most one mode label is ever highlighted. Matching is exact and
            // case-sensitive: "define" or any unknown text falls to default, which clears all five
            // labels. Adding a mode means adding a case and resetting the new label in every
            // existing case.
            switch (sMode)
            {
                case "Define":
                    lblFeaturesDefine.BackColor = HighlightBackColorPaving;
                    lblFeaturesUndefine.BackColor = Color.Transparent;
                    lblFeaturesDisplay.BackColor = Color.Transparent;
                    lblFeaturesEdit.BackColor = Color.Transparent;
                    lblFeaturesPurgeAll.BackColor = Color.Transparent;
                    break;

                case "Undefine":
                    lblFeaturesDefine.BackColor = Color.Transparent;
                    lblFeaturesUndefine.BackColor = HighlightBackColorPaving;
                    lblFeaturesDisplay.BackColor = Color.Transparent;
                    lblFeaturesEdit.BackColor = Color.Transparent;
                    lblFeaturesPurgeAll.BackColor = Color.Transparent;
                    break;

                case "Display":
                    lblFeaturesDefine.BackColor = Color.Transparent;
                    lblFeaturesUndefine.BackColor = Color.Transparent;
                    lblFeaturesDisplay.BackColor = HighlightBackColorPaving;
                    lblFeaturesEdit.BackColor = Color.Transparent;
                    lblFeaturesPurgeAll.BackColor = Color.Transparent;
                    break;

                case "Edit":
                    lblFeaturesDefine.BackColor = Color.Transparent;
                    lblFeaturesUndefine.BackColor = Color.Transparent;
                    lblFeaturesDisplay.BackColor = Color.Transparent;
                    lblFeaturesEdit.BackColor = HighlightBackColorPaving;
                    lblFeaturesPurgeAll.BackColor = Color.Transparent;
                    break;

                case "Purge":
                    lblFeaturesDefine.BackColor = Color.Transparent;
                    lblFeaturesUndefine.BackColor = Color.Transparent;
                    lblFeaturesDisplay.BackColor = Color.Transparent;
                    lblFeaturesEdit.BackColor = Color.Transparent;
                    lblFeaturesPurgeAll.BackColor = HighlightBackColorPaving;
                    break;

                default:
                    lblFeaturesDefine.BackColor = Color.Transparent;
                    lblFeaturesUndefine.BackColor = Color.Transparent;
                    lblFeaturesDisplay.BackColor = Color.Transparent;
                    lblFeaturesEdit.BackColor = Color.Transparent;
                    lblFeaturesPurgeAll.BackColor = Color.Transparent;
                    break;
            }
        }

        // Paving Feature Component and Mode selections
        private void btnPavingL2_Click(object sender, EventArgs e)
        {
            // Same pattern as the mode handlers, with the two-letter component name used for all
            // three values. At start-up the designer shows "R2" in tbxPavingComponent, but no
            // component button is highlighted. This form sets no component value until a button is
            // clicked.
            tbxPavingComponent.Text = "L2";
            PavingComponentStatusUpdate("L2");
            DalvoLor.sPavingFeatureComponent = "L2";
        }

        private void btnPavingL1_Click(object sender, EventArgs e)
        {
            tbxPavingComponent.Text = "L1";
            PavingComponentStatusUpdate("L1");
            DalvoLor.sPavingFeatureComponent = "L1";
        }

        private void btnPavingCL_Click(object sender, EventArgs e)
        {
            tbxPavingComponent.Text = "CL";
            PavingComponentStatusUpdate("CL");
            DalvoLor.sPavingFeatureComponent = "CL";
        }

        private void btnPavingR1_Click(object sender, EventArgs e)
        {
            tbxPavingComponent.Text = "R1";
            PavingComponentStatusUpdate("R1");
            DalvoLor.sPavingFeatureComponent = "R1";
        }

        private void btnPavingR2_Click(object sender, EventArgs e)
        {
            tbxPavingComponent.Text = "R2";
            PavingComponentStatusUpdate("R2");
            DalvoLor.sPavingFeatureComponent = "R2";
        }

        private void PavingComponentStatusUpdate(string sComponent)
        {
            // Highlights the button backgrounds themselves rather than separate labels. Each case
            // sets exactly one of the five buttons to the highlight colour and resets the other
            // four. An unknown component clears all five.
            switch (sComponent)
            {
                case "L2":
                    btnPavingL2.BackColor = HighlightBackColorPaving;
                    btnPavingL1.BackColor = Color.Transparent;
                    btnPavingCL.BackColor = Color.Transparent;
                    btnPavingR1.BackColor = Color.Transparent;
                    btnPavingR2.BackColor = Color.Transparent;
                    break;

                case "L1":
                    btnPavingL2.BackColor = Color.Transparent;
                    btnPavingL1.BackColor = HighlightBackColorPaving;
                    btnPavingCL.BackColor = Color.Transparent;
                    btnPavingR1.BackColor = Color.Transparent;
                    btnPavingR2.BackColor = Color.Transparent;
                    break;

                case "CL":
                    btnPavingL2.BackColor = Color.Transparent;
                    btnPavingL1.BackColor = Color.Transparent;
                    btnPavingCL.BackColor = HighlightBackColorPaving;
                    btnPavingR1.BackColor = Color.Transparent;
                    btnPavingR2.BackColor = Color.Transparent;
                    break;

                case "R1":
                    btnPavingL2.BackColor = Color.Transparent;
                    btnPavingL1.BackColor = Color.Transparent;
                    btnPavingCL.BackColor = Color.Transparent;
                    btnPavingR1.BackColor = HighlightBackColorPaving;
                    btnPavingR2.BackColor = Color.Transparent;
                    break;

                case "R2":
                    btnPavingL2.BackColor = Color.Transparent;
                    btnPavingL1.BackColor = Color.Transparent;
                    btnPavingCL.BackColor = Color.Transparent;
                    btnPavingR1.BackColor = Color.Transparent;
                    btnPavingR2.BackColor = HighlightBackColorPaving;
                    break;

                default:
                    btnPavingL2.BackColor = Color.Transparent;
                    btnPavingL1.BackColor = Color.Transparent;
                    btnPavingCL.BackColor = Color.Transparent;
                    btnPavingR1.BackColor = Color.Transparent;
                    btnPavingR2.BackColor = Color.Transparent;
                    break;
            }
        }

        // Paving Feature Selection
        private void PavingFeatureLabelStatusUpdate(string sFeatureType)
        {
            // Keys are the display names passed by the feature handlers, not the short codes
            // stored in DalvoLor and not the label captions. For example, "Variable-Height
            // Curb" selects lblVariableHeightCurb, whose visible caption is "Var'-Height Curb".
            // Each case highlights one of eight labels and resets the other seven, and default
            // clears all eight.
            switch (sFeatureType)
            {
                case "Grade Break":
                    lblGradeBreak.BackColor = HighlightBackColorPaving;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "Intersection":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = HighlightBackColorPaving;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "Curb Transition":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = HighlightBackColorPaving;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "On-Grade":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = HighlightBackColorPaving;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "Vertical Curve":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = HighlightBackColorPaving;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "True Length":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = HighlightBackColorPaving;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "Variable-Height Curb":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = HighlightBackColorPaving;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;

                case "Curb Break":
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = HighlightBackColorPaving;
                    break;

                default:
                    lblGradeBreak.BackColor = Color.Transparent;
                    lblIntersection.BackColor = Color.Transparent;
                    lblCurbTransition.BackColor = Color.Transparent;
                    lblOnGrade.BackColor = Color.Transparent;
                    lblVerticalCurve.BackColor = Color.Transparent;
                    lblTrueLength.BackColor = Color.Transparent;
                    lblVariableHeightCurb.BackColor = Color.Transparent;
                    lblCurbBreak.BackColor = Color.Transparent;
                    break;
            }
        }

        private void PavingFeatureLabelStatusUpdateFuture(string sFeatureType)
        {
            ArrayList ListMeasurementType = new ArrayList();
            ListMeasurementType.Add("GradeBreak");
            ListMeasurementType.Add("Intersection");
            ListMeasurementType.Add("Curb Transition");
            ListMeasurementType.Add("On-Grade");
            ListMeasurementType.Add("Vertical Curve");
            ListMeasurementType.Add("True Length");
            ListMeasurementType.Add("Variable-Height Curb");
            ListMeasurementType.Add("Curb Break");

            switch (sFeatureType)
            {
                case "ALTA":
                    break;

                default:
                    break;
            }

        }

        private void btnPavingApplySelections_Click(object sender, EventArgs e)
        {
            // Shows the three shared values as a numbered list before anything runs.
            // MessageBox.Show is modal, so the dispatch below waits until the user dismisses it.
            // Any value that has not been set is null and concatenates as empty text, so the line
            // appears as just "1) ".
            MessageBox.Show("1) " + DalvoLor.sPavingFeatureType + "\r\n" + "2) " + DalvoLor.sPavingFeatureComponent + "\r\n" + "3) " + DalvoLor.sPavingFeatureMode);

            bool bToggle = false;

            // Dispatch checks the type, then the component, then the mode. A command is called
            // only when the type equals "GB", the component is L2, L1, CL, R1 or R2, and the mode
            // is Define, Undefine or Display. Every other combination ends after the message box
            // without calling a command.
            if (DalvoLor.sPavingFeatureType == "GB")
            {
                if (DalvoLor.sPavingFeatureComponent == "CL")
                {
                    if (DalvoLor.sPavingFeatureMode == "Define")
                    {
                        btnPavingApplySelections.Enabled = true;
                        // The shared type, component and mode are already stored, so the
                        // grade-break command is invoked with no arguments.
                        DalvoLor.PavingFeaturesGradeBreakDefineCL();
                    }
                    else
                        if (DalvoLor.sPavingFeatureMode == "Undefine")
                        {
                            btnPavingApplySelections.Enabled = true;
                            // Same path as Define, but for the Undefine mode.
                            DalvoLor.PavingFeaturesGradeBreakUndefineCL();
                        }
                    else
                            if (DalvoLor.sPavingFeatureMode == "Display")
                            {
                                btnPavingApplySelections.Enabled = true;
                                // Same path as Define, but for the Display mode. Edit and Purge
                                // are absent here because their buttons already ran their commands
                                // when clicked.
                                DalvoLor.PavingFeaturesGradeBreakDisplayCL();
                            }

                }
                else
                    if (DalvoLor.sPavingFeatureComponent == "L1")
                    {
                        if (DalvoLor.sPavingFeatureMode == "Define")
                            DalvoLor.PavingFeaturesGradeBreakDefineL1();
                        else
                            if (DalvoLor.sPavingFeatureMode == "Undefine")
                                DalvoLor.PavingFeaturesGradeBreakUndefineL1();
                        else
                                if (DalvoLor.sPavingFeatureMode == "Display")
                                    DalvoLor.PavingFeaturesGradeBreakDisplayL1();
                    }
                else
                    if (DalvoLor.sPavingFeatureComponent == "L2")
                    {
                        if (DalvoLor.sPavingFeatureMode == "Define")
                            DalvoLor.PavingFeaturesGradeBreakDefineL2();
                        else
                            if (DalvoLor.sPavingFeatureMode == "Undefine")
                                DalvoLor.PavingFeaturesGradeBreakUndefineL2();
                        else
                                if (DalvoLor.sPavingFeatureMode == "Display")
                                    DalvoLor.PavingFeaturesGradeBreakDisplayL2();
                    }
                else
                    if (DalvoLor.sPavingFeatureComponent == "R1")
                    {
                        if (DalvoLor.sPavingFeatureMode == "Define")
                            DalvoLor.PavingFeaturesGradeBreakDefineR1();
                        else
                            if (DalvoLor.sPavingFeatureMode == "Undefine")
                                DalvoLor.PavingFeaturesGradeBreakUndefineR1();
                        else
                                if (DalvoLor.sPavingFeatureMode == "Display")
                                    DalvoLor.PavingFeaturesGradeBreakDisplayR1();
                    }
                else
                    if (DalvoLor.sPavingFeatureComponent == "R2")
                    {
                        if (DalvoLor.sPavingFeatureMode == "Define")
                            DalvoLor.PavingFeaturesGradeBreakDefineR2();
                        else
                            if (DalvoLor.sPavingFeatureMode == "Undefine")
                                DalvoLor.PavingFeaturesGradeBreakUndefineR2();
                        else
                                if (DalvoLor.sPavingFeatureMode == "Display")
                                    DalvoLor.PavingFeaturesGradeBreakDisplayR2();
                    }
            }
            else

                if (DalvoLor.sPavingFeatureType == "IX")
                {

                }
        }
         #endregion

        //------------------------------------------------------------------
        #region Derived Label Handlers

        private void label23_Click(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
