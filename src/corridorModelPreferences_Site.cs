/*
 * Edits DalvoLor's corridor (road model) preferences, for both the site and the alignment
 * variants of the LISP call. The five assembly names are each chosen from a drop-down list of
 * DalvoLor.arr_assemblies; a current name missing from that list (such as the fallback that
 * assemblyNameValidate may give) is added so that it is still shown and kept. The 0/1 flags are
 * check boxes; surface type, pavement thicknesses, the four frequency increments and the curb
 * control reference are numeric up-downs whose ranges are widened to take whatever value the
 * caller hands in. Apply writes every value back and clears DalvoLor.dialogCanceled; Cancel sets
 * it. aseCorridorPreferences_site/_align read the fields once this modal dialog has closed.
 */
using System.Windows.Forms;

namespace ValleZo
{
    /// <summary>
    /// Holds no preference values of its own. Each time the form loads it copies DalvoLor's static
    /// fields into the controls, and only btnApply_Click copies them back, so anything edited and
    /// then cancelled leaves DalvoLor unchanged.
    /// </summary>
    public class corridorModelPreferences_Site : Form
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAssemblies;
        private System.Windows.Forms.Label lblAssemblyDividedOffset;
        /// <summary>
        /// All five assembly boxes are DropDownList style, so the user can pick only listed
        /// entries. This is why assemblyComboFill must add a current name that arr_assemblies
        /// lacks; otherwise that name could not be shown or kept.
        /// </summary>
        private System.Windows.Forms.ComboBox cboAssemblyDividedOffset;
        private System.Windows.Forms.Label lblAssemblyDividedMedian;
        private System.Windows.Forms.ComboBox cboAssemblyDividedMedian;
        private System.Windows.Forms.Label lblAssemblyDividedReturn;
        private System.Windows.Forms.ComboBox cboAssemblyDividedReturn;
        private System.Windows.Forms.Label lblAssemblyLocalOffset;
        private System.Windows.Forms.ComboBox cboAssemblyLocalOffset;
        private System.Windows.Forms.Label lblAssemblyLocalReturn;
        private System.Windows.Forms.ComboBox cboAssemblyLocalReturn;
        private System.Windows.Forms.GroupBox grpRebuild;
        private System.Windows.Forms.CheckBox chkRebuild2DControl;
        private System.Windows.Forms.CheckBox chkRebuildAfterDialog;
        private System.Windows.Forms.CheckBox chkAutoGenerate;
        private System.Windows.Forms.CheckBox chkAutoDelete;
        private System.Windows.Forms.GroupBox grpSurface;
        private System.Windows.Forms.Label lblSurfaceType;
        private System.Windows.Forms.NumericUpDown numSurfaceType;
        private System.Windows.Forms.Label lblPavementThicknessDivided;
        private System.Windows.Forms.NumericUpDown numPavementThicknessDivided;
        private System.Windows.Forms.Label lblPavementThicknessLocal;
        private System.Windows.Forms.NumericUpDown numPavementThicknessLocal;
        private System.Windows.Forms.Label lblCurbControlReference;
        private System.Windows.Forms.NumericUpDown numCurbControlReference;
        private System.Windows.Forms.GroupBox grpIncrements;
        private System.Windows.Forms.Label lblIncrementLinearNormal;
        private System.Windows.Forms.NumericUpDown numIncrementLinearNormal;
        private System.Windows.Forms.Label lblIncrementLinearMinimum;
        private System.Windows.Forms.NumericUpDown numIncrementLinearMinimum;
        private System.Windows.Forms.Label lblIncrementCurvedNormal;
        private System.Windows.Forms.NumericUpDown numIncrementCurvedNormal;
        private System.Windows.Forms.Label lblIncrementCurvedMinimum;
        private System.Windows.Forms.NumericUpDown numIncrementCurvedMinimum;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor.
        /// </summary>
        public corridorModelPreferences_Site()
        {
            // Creates the controls with their designer ranges, such as 0–10 for surface type and
            // 0–1000 for the increments. The Load handler may later widen these ranges.
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the controls from DalvoLor's corridor fields.
        /// </summary>
        private void corridorModelPreferences_Site_Load(object sender, System.EventArgs e)
        {
            // Each list is rebuilt from DalvoLor.arr_assemblies on every load, so it reflects the
            // array as it stands when the dialog opens.
            assemblyComboFill(this.cboAssemblyDividedOffset, DalvoLor.str_assemblyDividedOffset);
            assemblyComboFill(this.cboAssemblyDividedMedian, DalvoLor.str_assemblyDividedMedian);
            assemblyComboFill(this.cboAssemblyDividedReturn, DalvoLor.str_assemblyDividedReturn);
            assemblyComboFill(this.cboAssemblyLocalOffset, DalvoLor.str_assemblyLocalOffset);
            assemblyComboFill(this.cboAssemblyLocalReturn, DalvoLor.str_assemblyLocalReturn);

            // Any nonzero stored flag shows as checked, and Apply writes back only 0 or 1. A
            // stored 2, for example, returns as 1 after Apply.
            this.chkRebuild2DControl.Checked = DalvoLor.int_rebuild2DControl != 0;
            this.chkRebuildAfterDialog.Checked = DalvoLor.int_rebuildAfterDialog != 0;
            this.chkAutoGenerate.Checked = DalvoLor.int_autoGenerate != 0;
            this.chkAutoDelete.Checked = DalvoLor.int_autoDelete != 0;

            // Values go through upDownSet rather than straight into Value, because
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum–Maximum. For
            // example, an increment of 2500 first raises the 1000 maximum to 2500.
            upDownSet(this.numSurfaceType, DalvoLor.int_surfaceType);
            upDownSet(this.numPavementThicknessDivided, DalvoLor.dbl_pavementThicknessDivided);
            upDownSet(this.numPavementThicknessLocal, DalvoLor.dbl_pavementThicknessLocal);
            upDownSet(this.numCurbControlReference, DalvoLor.int_curbControlReference);
            upDownSet(this.numIncrementLinearNormal, DalvoLor.int_incrementLinearNormal);
            upDownSet(this.numIncrementLinearMinimum, DalvoLor.int_incrementLinearMinimum);
            upDownSet(this.numIncrementCurvedNormal, DalvoLor.int_incrementCurvedNormal);
            upDownSet(this.numIncrementCurvedMinimum, DalvoLor.int_incrementCurvedMinimum);
        }
        #endregion

        #region Methodology
        /// <summary>
        /// Lists the assemblies in a drop-down and selects the current one, adding it to the list
        /// when the list does not hold it.
        /// </summary>
        private static void assemblyComboFill(ComboBox box, string current)
        {
            // Clearing first keeps a second load of the same form from listing every assembly
            // twice.
            box.Items.Clear();
            if (DalvoLor.arr_assemblies != null)
            {
                foreach (string name in DalvoLor.arr_assemblies)
                {
                    // Skips empty names and repeats. Contains uses string equality, which is
                    // case-sensitive, so "Road" and "road" would both be listed.
                    if (!string.IsNullOrEmpty(name) && !box.Items.Contains(name))
                        box.Items.Add(name);
                }
            }
            // With an empty current name nothing is selected, so SelectedIndex stays -1 and
            // assemblyComboRead later returns the empty name unchanged.
            if (!string.IsNullOrEmpty(current))
            {
                // With arr_assemblies {"A","B"} and current "X", the list becomes A, B, X with X
                // selected.
                if (!box.Items.Contains(current))
                    box.Items.Add(current);
                box.SelectedItem = current;
            }
        }

        /// <summary>
        /// The assembly chosen in a drop-down, or the current one when none is selected.
        /// </summary>
        private static string assemblyComboRead(ComboBox box, string current)
        {
            // The index is -1 only when nothing was ever selected, which happens when the current
            // name was empty. Falling back to current keeps that value instead of writing null.
            return box.SelectedIndex >= 0 ? (string)box.SelectedItem : current;
        }

        /// <summary>
        /// Widens an up-down's range to hold the value when it lies outside, then shows it.
        /// </summary>
        private static void upDownSet(NumericUpDown box, decimal value)
        {
            // A range can only grow here, and the change lasts for this form instance. Lowering
            // Minimum before Value is set is what lets a value of -1 show in a box whose designer
            // minimum is 0.
            if (value < box.Minimum)
                box.Minimum = value;
            if (value > box.Maximum)
                box.Maximum = value;
            box.Value = value;
        }

        /// <summary>
        /// Process click on the Apply button: writes every value back to DalvoLor.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Each read passes the field's own present value as the fallback, so an unselected box
            // leaves that field exactly as it was.
            DalvoLor.str_assemblyDividedOffset = assemblyComboRead(this.cboAssemblyDividedOffset, DalvoLor.str_assemblyDividedOffset);
            DalvoLor.str_assemblyDividedMedian = assemblyComboRead(this.cboAssemblyDividedMedian, DalvoLor.str_assemblyDividedMedian);
            DalvoLor.str_assemblyDividedReturn = assemblyComboRead(this.cboAssemblyDividedReturn, DalvoLor.str_assemblyDividedReturn);
            DalvoLor.str_assemblyLocalOffset = assemblyComboRead(this.cboAssemblyLocalOffset, DalvoLor.str_assemblyLocalOffset);
            DalvoLor.str_assemblyLocalReturn = assemblyComboRead(this.cboAssemblyLocalReturn, DalvoLor.str_assemblyLocalReturn);

            // Flags are always written as 0 or 1, whatever nonzero value Load saw.
            DalvoLor.int_rebuild2DControl = (short)((this.chkRebuild2DControl.Checked) ? 1 : 0);
            DalvoLor.int_rebuildAfterDialog = (short)((this.chkRebuildAfterDialog.Checked) ? 1 : 0);
            DalvoLor.int_autoGenerate = (short)((this.chkAutoGenerate.Checked) ? 1 : 0);
            DalvoLor.int_autoDelete = (short)((this.chkAutoDelete.Checked) ? 1 : 0);

            // The short casts cannot overflow. Every Maximum is either a designer value of at most
            // 1000 or a value that came from a short field, and every Minimum is either 0 or such
            // a value.
            DalvoLor.int_surfaceType = (short)this.numSurfaceType.Value;
            // The pavement thicknesses are assigned the up-down's decimal Value directly, with no
            // cast.
            DalvoLor.dbl_pavementThicknessDivided = this.numPavementThicknessDivided.Value;
            DalvoLor.dbl_pavementThicknessLocal = this.numPavementThicknessLocal.Value;
            DalvoLor.int_curbControlReference = (short)this.numCurbControlReference.Value;
            DalvoLor.int_incrementLinearNormal = (short)this.numIncrementLinearNormal.Value;
            DalvoLor.int_incrementLinearMinimum = (short)this.numIncrementLinearMinimum.Value;
            DalvoLor.int_incrementCurvedNormal = (short)this.numIncrementCurvedNormal.Value;
            DalvoLor.int_incrementCurvedMinimum = (short)this.numIncrementCurvedMinimum.Value;

            // The canceled flag is cleared only after every field has been written, so a reader
            // that sees false finds the new values already in place.
            DalvoLor.dialogCanceled = false;
            this.Close();
        }

        /// <summary>
        /// Process click on the Cancel button.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Load changed only the controls, so closing here leaves every DalvoLor field as it
            // was before the dialog opened.
            DalvoLor.dialogCanceled = true;
            this.Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Form disposal also disposes the child controls in the Controls collection, so the
            // buttons, boxes and group boxes need no separate handling here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit around the up-downs defer range checks, so Minimum, Maximum and
        /// Increment can be set in any order. AcceptButton and CancelButton map Enter and Escape to
        /// the Apply and Cancel click handlers, so Escape also sets dialogCanceled.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAssemblies = new System.Windows.Forms.GroupBox();
            this.lblAssemblyDividedOffset = new System.Windows.Forms.Label();
            this.cboAssemblyDividedOffset = new System.Windows.Forms.ComboBox();
            this.lblAssemblyDividedMedian = new System.Windows.Forms.Label();
            this.cboAssemblyDividedMedian = new System.Windows.Forms.ComboBox();
            this.lblAssemblyDividedReturn = new System.Windows.Forms.Label();
            this.cboAssemblyDividedReturn = new System.Windows.Forms.ComboBox();
            this.lblAssemblyLocalOffset = new System.Windows.Forms.Label();
            this.cboAssemblyLocalOffset = new System.Windows.Forms.ComboBox();
            this.lblAssemblyLocalReturn = new System.Windows.Forms.Label();
            this.cboAssemblyLocalReturn = new System.Windows.Forms.ComboBox();
            this.grpRebuild = new System.Windows.Forms.GroupBox();
            this.chkRebuild2DControl = new System.Windows.Forms.CheckBox();
            this.chkRebuildAfterDialog = new System.Windows.Forms.CheckBox();
            this.chkAutoGenerate = new System.Windows.Forms.CheckBox();
            this.chkAutoDelete = new System.Windows.Forms.CheckBox();
            this.grpSurface = new System.Windows.Forms.GroupBox();
            this.lblSurfaceType = new System.Windows.Forms.Label();
            this.numSurfaceType = new System.Windows.Forms.NumericUpDown();
            this.lblPavementThicknessDivided = new System.Windows.Forms.Label();
            this.numPavementThicknessDivided = new System.Windows.Forms.NumericUpDown();
            this.lblPavementThicknessLocal = new System.Windows.Forms.Label();
            this.numPavementThicknessLocal = new System.Windows.Forms.NumericUpDown();
            this.lblCurbControlReference = new System.Windows.Forms.Label();
            this.numCurbControlReference = new System.Windows.Forms.NumericUpDown();
            this.grpIncrements = new System.Windows.Forms.GroupBox();
            this.lblIncrementLinearNormal = new System.Windows.Forms.Label();
            this.numIncrementLinearNormal = new System.Windows.Forms.NumericUpDown();
            this.lblIncrementLinearMinimum = new System.Windows.Forms.Label();
            this.numIncrementLinearMinimum = new System.Windows.Forms.NumericUpDown();
            this.lblIncrementCurvedNormal = new System.Windows.Forms.Label();
            this.numIncrementCurvedNormal = new System.Windows.Forms.NumericUpDown();
            this.lblIncrementCurvedMinimum = new System.Windows.Forms.Label();
            this.numIncrementCurvedMinimum = new System.Windows.Forms.NumericUpDown();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpAssemblies.SuspendLayout();
            this.grpRebuild.SuspendLayout();
            this.grpSurface.SuspendLayout();
            this.grpIncrements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSurfaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPavementThicknessDivided)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPavementThicknessLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurbControlReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementLinearNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementLinearMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementCurvedNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementCurvedMinimum)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAssemblies
            // 
            this.grpAssemblies.Controls.Add(this.lblAssemblyDividedOffset);
            this.grpAssemblies.Controls.Add(this.cboAssemblyDividedOffset);
            this.grpAssemblies.Controls.Add(this.lblAssemblyDividedMedian);
            this.grpAssemblies.Controls.Add(this.cboAssemblyDividedMedian);
            this.grpAssemblies.Controls.Add(this.lblAssemblyDividedReturn);
            this.grpAssemblies.Controls.Add(this.cboAssemblyDividedReturn);
            this.grpAssemblies.Controls.Add(this.lblAssemblyLocalOffset);
            this.grpAssemblies.Controls.Add(this.cboAssemblyLocalOffset);
            this.grpAssemblies.Controls.Add(this.lblAssemblyLocalReturn);
            this.grpAssemblies.Controls.Add(this.cboAssemblyLocalReturn);
            this.grpAssemblies.Location = new System.Drawing.Point(12, 12);
            this.grpAssemblies.Name = "grpAssemblies";
            this.grpAssemblies.Size = new System.Drawing.Size(420, 165);
            this.grpAssemblies.TabIndex = 0;
            this.grpAssemblies.TabStop = false;
            this.grpAssemblies.Text = "Assemblies";
            // 
            // grpRebuild
            // 
            this.grpRebuild.Controls.Add(this.chkRebuild2DControl);
            this.grpRebuild.Controls.Add(this.chkRebuildAfterDialog);
            this.grpRebuild.Controls.Add(this.chkAutoGenerate);
            this.grpRebuild.Controls.Add(this.chkAutoDelete);
            this.grpRebuild.Location = new System.Drawing.Point(12, 185);
            this.grpRebuild.Name = "grpRebuild";
            this.grpRebuild.Size = new System.Drawing.Size(170, 135);
            this.grpRebuild.TabIndex = 1;
            this.grpRebuild.TabStop = false;
            this.grpRebuild.Text = "Rebuild and Generation";
            // 
            // grpSurface
            // 
            this.grpSurface.Controls.Add(this.lblSurfaceType);
            this.grpSurface.Controls.Add(this.numSurfaceType);
            this.grpSurface.Controls.Add(this.lblPavementThicknessDivided);
            this.grpSurface.Controls.Add(this.numPavementThicknessDivided);
            this.grpSurface.Controls.Add(this.lblPavementThicknessLocal);
            this.grpSurface.Controls.Add(this.numPavementThicknessLocal);
            this.grpSurface.Controls.Add(this.lblCurbControlReference);
            this.grpSurface.Controls.Add(this.numCurbControlReference);
            this.grpSurface.Location = new System.Drawing.Point(190, 185);
            this.grpSurface.Name = "grpSurface";
            this.grpSurface.Size = new System.Drawing.Size(242, 135);
            this.grpSurface.TabIndex = 2;
            this.grpSurface.TabStop = false;
            this.grpSurface.Text = "Surface, Pavement Thickness, Curb";
            // 
            // grpIncrements
            // 
            this.grpIncrements.Controls.Add(this.lblIncrementLinearNormal);
            this.grpIncrements.Controls.Add(this.numIncrementLinearNormal);
            this.grpIncrements.Controls.Add(this.lblIncrementLinearMinimum);
            this.grpIncrements.Controls.Add(this.numIncrementLinearMinimum);
            this.grpIncrements.Controls.Add(this.lblIncrementCurvedNormal);
            this.grpIncrements.Controls.Add(this.numIncrementCurvedNormal);
            this.grpIncrements.Controls.Add(this.lblIncrementCurvedMinimum);
            this.grpIncrements.Controls.Add(this.numIncrementCurvedMinimum);
            this.grpIncrements.Location = new System.Drawing.Point(12, 328);
            this.grpIncrements.Name = "grpIncrements";
            this.grpIncrements.Size = new System.Drawing.Size(420, 85);
            this.grpIncrements.TabIndex = 3;
            this.grpIncrements.TabStop = false;
            this.grpIncrements.Text = "Frequency Increments";
            // 
            // lblAssemblyDividedOffset
            // 
            this.lblAssemblyDividedOffset.AutoSize = true;
            this.lblAssemblyDividedOffset.Location = new System.Drawing.Point(15, 27);
            this.lblAssemblyDividedOffset.Name = "lblAssemblyDividedOffset";
            this.lblAssemblyDividedOffset.Size = new System.Drawing.Size(120, 13);
            this.lblAssemblyDividedOffset.TabIndex = 0;
            this.lblAssemblyDividedOffset.Text = "Divided offset";
            // 
            // cboAssemblyDividedOffset
            // 
            this.cboAssemblyDividedOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssemblyDividedOffset.FormattingEnabled = true;
            this.cboAssemblyDividedOffset.Location = new System.Drawing.Point(140, 24);
            this.cboAssemblyDividedOffset.Name = "cboAssemblyDividedOffset";
            this.cboAssemblyDividedOffset.Size = new System.Drawing.Size(265, 21);
            this.cboAssemblyDividedOffset.TabIndex = 1;
            // 
            // lblAssemblyDividedMedian
            // 
            this.lblAssemblyDividedMedian.AutoSize = true;
            this.lblAssemblyDividedMedian.Location = new System.Drawing.Point(15, 54);
            this.lblAssemblyDividedMedian.Name = "lblAssemblyDividedMedian";
            this.lblAssemblyDividedMedian.Size = new System.Drawing.Size(120, 13);
            this.lblAssemblyDividedMedian.TabIndex = 2;
            this.lblAssemblyDividedMedian.Text = "Divided median";
            // 
            // cboAssemblyDividedMedian
            // 
            this.cboAssemblyDividedMedian.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssemblyDividedMedian.FormattingEnabled = true;
            this.cboAssemblyDividedMedian.Location = new System.Drawing.Point(140, 51);
            this.cboAssemblyDividedMedian.Name = "cboAssemblyDividedMedian";
            this.cboAssemblyDividedMedian.Size = new System.Drawing.Size(265, 21);
            this.cboAssemblyDividedMedian.TabIndex = 3;
            // 
            // lblAssemblyDividedReturn
            // 
            this.lblAssemblyDividedReturn.AutoSize = true;
            this.lblAssemblyDividedReturn.Location = new System.Drawing.Point(15, 81);
            this.lblAssemblyDividedReturn.Name = "lblAssemblyDividedReturn";
            this.lblAssemblyDividedReturn.Size = new System.Drawing.Size(120, 13);
            this.lblAssemblyDividedReturn.TabIndex = 4;
            this.lblAssemblyDividedReturn.Text = "Divided return";
            // 
            // cboAssemblyDividedReturn
            // 
            this.cboAssemblyDividedReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssemblyDividedReturn.FormattingEnabled = true;
            this.cboAssemblyDividedReturn.Location = new System.Drawing.Point(140, 78);
            this.cboAssemblyDividedReturn.Name = "cboAssemblyDividedReturn";
            this.cboAssemblyDividedReturn.Size = new System.Drawing.Size(265, 21);
            this.cboAssemblyDividedReturn.TabIndex = 5;
            // 
            // lblAssemblyLocalOffset
            // 
            this.lblAssemblyLocalOffset.AutoSize = true;
            this.lblAssemblyLocalOffset.Location = new System.Drawing.Point(15, 108);
            this.lblAssemblyLocalOffset.Name = "lblAssemblyLocalOffset";
            this.lblAssemblyLocalOffset.Size = new System.Drawing.Size(120, 13);
            this.lblAssemblyLocalOffset.TabIndex = 6;
            this.lblAssemblyLocalOffset.Text = "Local offset";
            // 
            // cboAssemblyLocalOffset
            // 
            this.cboAssemblyLocalOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssemblyLocalOffset.FormattingEnabled = true;
            this.cboAssemblyLocalOffset.Location = new System.Drawing.Point(140, 105);
            this.cboAssemblyLocalOffset.Name = "cboAssemblyLocalOffset";
            this.cboAssemblyLocalOffset.Size = new System.Drawing.Size(265, 21);
            this.cboAssemblyLocalOffset.TabIndex = 7;
            // 
            // lblAssemblyLocalReturn
            // 
            this.lblAssemblyLocalReturn.AutoSize = true;
            this.lblAssemblyLocalReturn.Location = new System.Drawing.Point(15, 135);
            this.lblAssemblyLocalReturn.Name = "lblAssemblyLocalReturn";
            this.lblAssemblyLocalReturn.Size = new System.Drawing.Size(120, 13);
            this.lblAssemblyLocalReturn.TabIndex = 8;
            this.lblAssemblyLocalReturn.Text = "Local return";
            // 
            // cboAssemblyLocalReturn
            // 
            this.cboAssemblyLocalReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAssemblyLocalReturn.FormattingEnabled = true;
            this.cboAssemblyLocalReturn.Location = new System.Drawing.Point(140, 132);
            this.cboAssemblyLocalReturn.Name = "cboAssemblyLocalReturn";
            this.cboAssemblyLocalReturn.Size = new System.Drawing.Size(265, 21);
            this.cboAssemblyLocalReturn.TabIndex = 9;
            // 
            // chkRebuild2DControl
            // 
            this.chkRebuild2DControl.AutoSize = true;
            this.chkRebuild2DControl.Location = new System.Drawing.Point(15, 24);
            this.chkRebuild2DControl.Name = "chkRebuild2DControl";
            this.chkRebuild2DControl.Size = new System.Drawing.Size(170, 17);
            this.chkRebuild2DControl.TabIndex = 10;
            this.chkRebuild2DControl.Text = "Rebuild 2D control";
            this.chkRebuild2DControl.UseVisualStyleBackColor = true;
            // 
            // chkRebuildAfterDialog
            // 
            this.chkRebuildAfterDialog.AutoSize = true;
            this.chkRebuildAfterDialog.Location = new System.Drawing.Point(15, 49);
            this.chkRebuildAfterDialog.Name = "chkRebuildAfterDialog";
            this.chkRebuildAfterDialog.Size = new System.Drawing.Size(170, 17);
            this.chkRebuildAfterDialog.TabIndex = 11;
            this.chkRebuildAfterDialog.Text = "Rebuild after dialog";
            this.chkRebuildAfterDialog.UseVisualStyleBackColor = true;
            // 
            // chkAutoGenerate
            // 
            this.chkAutoGenerate.AutoSize = true;
            this.chkAutoGenerate.Location = new System.Drawing.Point(15, 74);
            this.chkAutoGenerate.Name = "chkAutoGenerate";
            this.chkAutoGenerate.Size = new System.Drawing.Size(170, 17);
            this.chkAutoGenerate.TabIndex = 12;
            this.chkAutoGenerate.Text = "Auto-generate";
            this.chkAutoGenerate.UseVisualStyleBackColor = true;
            // 
            // chkAutoDelete
            // 
            this.chkAutoDelete.AutoSize = true;
            this.chkAutoDelete.Location = new System.Drawing.Point(15, 99);
            this.chkAutoDelete.Name = "chkAutoDelete";
            this.chkAutoDelete.Size = new System.Drawing.Size(170, 17);
            this.chkAutoDelete.TabIndex = 13;
            this.chkAutoDelete.Text = "Auto-delete";
            this.chkAutoDelete.UseVisualStyleBackColor = true;
            // 
            // lblSurfaceType
            // 
            this.lblSurfaceType.AutoSize = true;
            this.lblSurfaceType.Location = new System.Drawing.Point(10, 27);
            this.lblSurfaceType.Name = "lblSurfaceType";
            this.lblSurfaceType.Size = new System.Drawing.Size(135, 13);
            this.lblSurfaceType.TabIndex = 14;
            this.lblSurfaceType.Text = "Surface type";
            // 
            // numSurfaceType
            // 
            this.numSurfaceType.Location = new System.Drawing.Point(150, 24);
            this.numSurfaceType.Minimum = 0;
            this.numSurfaceType.Maximum = 10;
            this.numSurfaceType.Name = "numSurfaceType";
            this.numSurfaceType.Size = new System.Drawing.Size(80, 20);
            this.numSurfaceType.TabIndex = 15;
            this.numSurfaceType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPavementThicknessDivided
            // 
            this.lblPavementThicknessDivided.AutoSize = true;
            this.lblPavementThicknessDivided.Location = new System.Drawing.Point(10, 54);
            this.lblPavementThicknessDivided.Name = "lblPavementThicknessDivided";
            this.lblPavementThicknessDivided.Size = new System.Drawing.Size(135, 13);
            this.lblPavementThicknessDivided.TabIndex = 16;
            this.lblPavementThicknessDivided.Text = "Pavement (divided)";
            // 
            // numPavementThicknessDivided
            // 
            this.numPavementThicknessDivided.DecimalPlaces = 3;
            this.numPavementThicknessDivided.Increment = 0.01m;
            this.numPavementThicknessDivided.Location = new System.Drawing.Point(150, 51);
            this.numPavementThicknessDivided.Minimum = 0;
            this.numPavementThicknessDivided.Maximum = 100;
            this.numPavementThicknessDivided.Name = "numPavementThicknessDivided";
            this.numPavementThicknessDivided.Size = new System.Drawing.Size(80, 20);
            this.numPavementThicknessDivided.TabIndex = 17;
            this.numPavementThicknessDivided.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPavementThicknessLocal
            // 
            this.lblPavementThicknessLocal.AutoSize = true;
            this.lblPavementThicknessLocal.Location = new System.Drawing.Point(10, 81);
            this.lblPavementThicknessLocal.Name = "lblPavementThicknessLocal";
            this.lblPavementThicknessLocal.Size = new System.Drawing.Size(135, 13);
            this.lblPavementThicknessLocal.TabIndex = 18;
            this.lblPavementThicknessLocal.Text = "Pavement (local)";
            // 
            // numPavementThicknessLocal
            // 
            this.numPavementThicknessLocal.DecimalPlaces = 3;
            this.numPavementThicknessLocal.Increment = 0.01m;
            this.numPavementThicknessLocal.Location = new System.Drawing.Point(150, 78);
            this.numPavementThicknessLocal.Minimum = 0;
            this.numPavementThicknessLocal.Maximum = 100;
            this.numPavementThicknessLocal.Name = "numPavementThicknessLocal";
            this.numPavementThicknessLocal.Size = new System.Drawing.Size(80, 20);
            this.numPavementThicknessLocal.TabIndex = 19;
            this.numPavementThicknessLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCurbControlReference
            // 
            this.lblCurbControlReference.AutoSize = true;
            this.lblCurbControlReference.Location = new System.Drawing.Point(10, 108);
            this.lblCurbControlReference.Name = "lblCurbControlReference";
            this.lblCurbControlReference.Size = new System.Drawing.Size(135, 13);
            this.lblCurbControlReference.TabIndex = 20;
            this.lblCurbControlReference.Text = "Curb control reference";
            // 
            // numCurbControlReference
            // 
            this.numCurbControlReference.Location = new System.Drawing.Point(150, 105);
            this.numCurbControlReference.Minimum = 0;
            this.numCurbControlReference.Maximum = 10;
            this.numCurbControlReference.Name = "numCurbControlReference";
            this.numCurbControlReference.Size = new System.Drawing.Size(80, 20);
            this.numCurbControlReference.TabIndex = 21;
            this.numCurbControlReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIncrementLinearNormal
            // 
            this.lblIncrementLinearNormal.AutoSize = true;
            this.lblIncrementLinearNormal.Location = new System.Drawing.Point(15, 27);
            this.lblIncrementLinearNormal.Name = "lblIncrementLinearNormal";
            this.lblIncrementLinearNormal.Size = new System.Drawing.Size(110, 13);
            this.lblIncrementLinearNormal.TabIndex = 22;
            this.lblIncrementLinearNormal.Text = "Linear, normal";
            // 
            // numIncrementLinearNormal
            // 
            this.numIncrementLinearNormal.Location = new System.Drawing.Point(120, 24);
            this.numIncrementLinearNormal.Minimum = 0;
            this.numIncrementLinearNormal.Maximum = 1000;
            this.numIncrementLinearNormal.Name = "numIncrementLinearNormal";
            this.numIncrementLinearNormal.Size = new System.Drawing.Size(80, 20);
            this.numIncrementLinearNormal.TabIndex = 23;
            this.numIncrementLinearNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIncrementLinearMinimum
            // 
            this.lblIncrementLinearMinimum.AutoSize = true;
            this.lblIncrementLinearMinimum.Location = new System.Drawing.Point(220, 27);
            this.lblIncrementLinearMinimum.Name = "lblIncrementLinearMinimum";
            this.lblIncrementLinearMinimum.Size = new System.Drawing.Size(110, 13);
            this.lblIncrementLinearMinimum.TabIndex = 24;
            this.lblIncrementLinearMinimum.Text = "Linear, minimum";
            // 
            // numIncrementLinearMinimum
            // 
            this.numIncrementLinearMinimum.Location = new System.Drawing.Point(325, 24);
            this.numIncrementLinearMinimum.Minimum = 0;
            this.numIncrementLinearMinimum.Maximum = 1000;
            this.numIncrementLinearMinimum.Name = "numIncrementLinearMinimum";
            this.numIncrementLinearMinimum.Size = new System.Drawing.Size(80, 20);
            this.numIncrementLinearMinimum.TabIndex = 25;
            this.numIncrementLinearMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIncrementCurvedNormal
            // 
            this.lblIncrementCurvedNormal.AutoSize = true;
            this.lblIncrementCurvedNormal.Location = new System.Drawing.Point(15, 54);
            this.lblIncrementCurvedNormal.Name = "lblIncrementCurvedNormal";
            this.lblIncrementCurvedNormal.Size = new System.Drawing.Size(110, 13);
            this.lblIncrementCurvedNormal.TabIndex = 26;
            this.lblIncrementCurvedNormal.Text = "Curved, normal";
            // 
            // numIncrementCurvedNormal
            // 
            this.numIncrementCurvedNormal.Location = new System.Drawing.Point(120, 51);
            this.numIncrementCurvedNormal.Minimum = 0;
            this.numIncrementCurvedNormal.Maximum = 1000;
            this.numIncrementCurvedNormal.Name = "numIncrementCurvedNormal";
            this.numIncrementCurvedNormal.Size = new System.Drawing.Size(80, 20);
            this.numIncrementCurvedNormal.TabIndex = 27;
            this.numIncrementCurvedNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIncrementCurvedMinimum
            // 
            this.lblIncrementCurvedMinimum.AutoSize = true;
            this.lblIncrementCurvedMinimum.Location = new System.Drawing.Point(220, 54);
            this.lblIncrementCurvedMinimum.Name = "lblIncrementCurvedMinimum";
            this.lblIncrementCurvedMinimum.Size = new System.Drawing.Size(110, 13);
            this.lblIncrementCurvedMinimum.TabIndex = 28;
            this.lblIncrementCurvedMinimum.Text = "Curved, minimum";
            // 
            // numIncrementCurvedMinimum
            // 
            this.numIncrementCurvedMinimum.Location = new System.Drawing.Point(325, 51);
            this.numIncrementCurvedMinimum.Minimum = 0;
            this.numIncrementCurvedMinimum.Maximum = 1000;
            this.numIncrementCurvedMinimum.Name = "numIncrementCurvedMinimum";
            this.numIncrementCurvedMinimum.Size = new System.Drawing.Size(80, 20);
            this.numIncrementCurvedMinimum.TabIndex = 29;
            this.numIncrementCurvedMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(266, 425);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 25);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(352, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // corridorModelPreferences_Site
            // 
            this.AcceptButton = this.btnApply;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 462);
            this.Controls.Add(this.grpAssemblies);
            this.Controls.Add(this.grpRebuild);
            this.Controls.Add(this.grpSurface);
            this.Controls.Add(this.grpIncrements);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "corridorModelPreferences_Site";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corridor Model Preferences";
            this.Load += new System.EventHandler(this.corridorModelPreferences_Site_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSurfaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPavementThicknessDivided)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPavementThicknessLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCurbControlReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementLinearNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementLinearMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementCurvedNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrementCurvedMinimum)).EndInit();
            this.grpAssemblies.ResumeLayout(false);
            this.grpAssemblies.PerformLayout();
            this.grpRebuild.ResumeLayout(false);
            this.grpRebuild.PerformLayout();
            this.grpSurface.ResumeLayout(false);
            this.grpSurface.PerformLayout();
            this.grpIncrements.ResumeLayout(false);
            this.grpIncrements.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
