/*
 * Looks up a vial by barcode in a modal dialog, shows its sample details, and hands the result
 * back to the caller. Typing a barcode enables Find only when the text is not blank. Find clears
 * the panel and asks SampleManager.GetSingle for the trimmed barcode. On a match it fills the
 * labels and public properties; on a miss it resets the IDs and shows a red message. Go to sample
 * closes the dialog with DialogResult.OK, and the caller then reads the properties.
 */
#region Using...
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1Ribbon;

using Dalritro.MO.BL;
using Dalritro.MO.BO;
#endregion

namespace Dalritro.MO.UI
{
    public class frmFindVial : Form
    {
        #region Controls
        internal Button cmdFind;
        internal Button cmdCancel;
        private Label lblTitle;
        private TextBox txtBarcode;
        internal Label lblInfo;
        private GroupBox gbVialDetails;
        internal Label lblBatch;
        internal Label lblLocation;
        internal Label lblTypeData;
        internal Label lblType;
        internal Label lblProject;
        internal Label lblOwner;
        internal Label lblBatchData;
        internal Label lblLocationData;
        internal Label lblOwnerData;
        internal Label lblProjectData;
        internal Button cmdGoToSample;
        internal Label lblFindResult;
        internal Label lblSampleIDData;
        internal Label lblSampleID;
        internal Label lblSubLocationData;
        internal Label lblSubLocation;
        private IContainer components = null;
        #endregion

        #region Properties
        /// <summary>
        /// Set by cmdFind_Click from the found sample. After a miss, BatchID and SampleID become 0.
        /// </summary>
        public int BatchID { get; set; }
        public int SampleID { get; set; }
        public Location SampleLocation { get; set; }
        public string SampleSubLocation { get; set; }

        #endregion
        public frmFindVial()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Clear runs on load so the placeholder texts set in InitializeComponent, such as "OL001",
        /// never show before a search.
        /// </summary>
        private void frmFindVial_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            Clear();
            txtBarcode.Focus();
        }

        #endregion
        #region Methods
        /// <summary>
        /// Disabling Go to sample here means it can only be pressed after a successful find.
        /// </summary>
        private void Clear()
        {
            lblSampleIDData.Text = null;
            lblTypeData.Text = null;
            lblBatchData.Text = null;
            lblProjectData.Text = null;
            lblOwnerData.Text = null;
            lblLocationData.Text = null;
            lblSubLocationData.Text = null;
            Common.Clear(lblFindResult);
            cmdGoToSample.Enabled = false;
        }

        #endregion
        #region UI events
        private void cmdFind_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed search never leaves the previous vial's details
            // visible or Go to sample enabled.
            Clear();
            // Spaces around a scanned barcode are trimmed before the lookup, and a null result is
            // treated as not found.
            Sample sample = SampleManager.GetSingle(txtBarcode.Text.Trim());
            if (sample != null)
            {
                BatchID = sample.BatchID;
                SampleID = sample.ID;
                SampleLocation = sample.Location;
                SampleSubLocation = sample.SubLocationXY;
                Common.SetLabel(lblFindResult, "Vial found", LabelForeColor.Green);
                lblSampleIDData.Text = sample.Number;
                lblTypeData.Text = sample.Entity.EntityType.Name;
                lblBatchData.Text = sample.Entity.Name;
                lblProjectData.Text = sample.Entity.Project.Name;
                lblOwnerData.Text = sample.Entity.Owner.UserName;
                lblLocationData.Text = sample.Location.FullPathNoRoot;
                lblSubLocationData.Text = sample.SubLocationXY;
                cmdGoToSample.Enabled = true;
            }
            else
            {
                BatchID = 0;
                SampleID = 0;
                Common.SetLabel(lblFindResult, "Vial not found", LabelForeColor.Red);
            }
            // The box is emptied and refocused after every search so the next barcode can be
            // scanned straight in. Emptying it also disables Find through TextChanged.
            txtBarcode.Text = null;
            txtBarcode.Focus();
        }

        private void cmdGoToSample_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            // Text of only spaces trims to an empty string, so "  " keeps Find disabled.
            cmdFind.Enabled = !string.IsNullOrEmpty(txtBarcode.Text.Trim());
        }

        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each call returns a new Font, so no two controls share a Font instance.
        /// </summary>
        private static Font RegularFont()
        {
            return new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        private static Font BoldFont()
        {
            return new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        }

        private static void SetupCaption(Label label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Font = RegularFont();
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// All data labels share x=129 and width 401; only y and height differ, for example 49
        /// pixels of height for the location path.
        /// </summary>
        private static void SetupDataLabel(Label label, string name, int y, int height, int tabIndex, string text)
        {
            label.BorderStyle = BorderStyle.FixedSingle;
            label.Font = RegularFont();
            label.Location = new Point(129, y);
            label.Name = name;
            label.Size = new Size(401, height);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// cmdFind starts disabled and lblFindResult hidden. cmdCancel needs no click handler
        /// because its DialogResult.Cancel closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdFind = new Button();
            this.cmdCancel = new Button();
            this.lblTitle = new Label();
            this.txtBarcode = new TextBox();
            this.lblInfo = new Label();
            this.gbVialDetails = new GroupBox();
            this.cmdGoToSample = new Button();
            this.lblBatchData = new Label();
            this.lblLocationData = new Label();
            this.lblOwnerData = new Label();
            this.lblProjectData = new Label();
            this.lblProject = new Label();
            this.lblOwner = new Label();
            this.lblBatch = new Label();
            this.lblLocation = new Label();
            this.lblTypeData = new Label();
            this.lblType = new Label();
            this.lblFindResult = new Label();
            this.lblSampleIDData = new Label();
            this.lblSampleID = new Label();
            this.lblSubLocationData = new Label();
            this.lblSubLocation = new Label();
            this.gbVialDetails.SuspendLayout();
            this.SuspendLayout();

            // cmdFind
            this.cmdFind.Enabled = false;
            this.cmdFind.FlatStyle = FlatStyle.Flat;
            this.cmdFind.Location = new Point(336, 60);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new Size(82, 22);
            this.cmdFind.TabIndex = 20;
            this.cmdFind.Text = "Find";
            this.cmdFind.UseVisualStyleBackColor = true;
            this.cmdFind.Click += new EventHandler(this.cmdFind_Click);

            // cmdCancel
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.FlatStyle = FlatStyle.Flat;
            this.cmdCancel.Location = new Point(426, 363);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(122, 26);
            this.cmdCancel.TabIndex = 40;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;

            // lblTitle
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Segoe UI", 12f);
            this.lblTitle.ImeMode = ImeMode.NoControl;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(560, 33);
            this.lblTitle.TabIndex = 223;
            this.lblTitle.Text = "Find Vial";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            // txtBarcode
            this.txtBarcode.Font = RegularFont();
            this.txtBarcode.Location = new Point(12, 61);
            this.txtBarcode.MaxLength = 50;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new Size(318, 22);
            this.txtBarcode.TabIndex = 10;
            this.txtBarcode.TextChanged += new EventHandler(this.txtBarcode_TextChanged);

            // lblInfo
            SetupCaption(this.lblInfo, "lblInfo", 9, 45, 236, 225, "Enter or scan the vial barcode and click Find:");

            // gbVialDetails
            this.gbVialDetails.Controls.Add(this.lblSubLocationData);
            this.gbVialDetails.Controls.Add(this.lblSubLocation);
            this.gbVialDetails.Controls.Add(this.lblSampleIDData);
            this.gbVialDetails.Controls.Add(this.lblSampleID);
            this.gbVialDetails.Controls.Add(this.cmdGoToSample);
            this.gbVialDetails.Controls.Add(this.lblBatchData);
            this.gbVialDetails.Controls.Add(this.lblLocationData);
            this.gbVialDetails.Controls.Add(this.lblOwnerData);
            this.gbVialDetails.Controls.Add(this.lblProjectData);
            this.gbVialDetails.Controls.Add(this.lblProject);
            this.gbVialDetails.Controls.Add(this.lblOwner);
            this.gbVialDetails.Controls.Add(this.lblBatch);
            this.gbVialDetails.Controls.Add(this.lblLocation);
            this.gbVialDetails.Controls.Add(this.lblTypeData);
            this.gbVialDetails.Controls.Add(this.lblType);
            this.gbVialDetails.Font = BoldFont();
            this.gbVialDetails.Location = new Point(12, 100);
            this.gbVialDetails.Name = "gbVialDetails";
            this.gbVialDetails.Size = new Size(536, 253);
            this.gbVialDetails.TabIndex = 226;
            this.gbVialDetails.TabStop = false;
            this.gbVialDetails.Text = "Vial Details";

            // cmdGoToSample
            this.cmdGoToSample.Enabled = false;
            this.cmdGoToSample.FlatStyle = FlatStyle.Flat;
            this.cmdGoToSample.Font = RegularFont();
            this.cmdGoToSample.Location = new Point(414, 219);
            this.cmdGoToSample.Name = "cmdGoToSample";
            this.cmdGoToSample.Size = new Size(116, 23);
            this.cmdGoToSample.TabIndex = 30;
            this.cmdGoToSample.Text = "Go to sample";
            this.cmdGoToSample.UseVisualStyleBackColor = true;
            this.cmdGoToSample.Click += new EventHandler(this.cmdGoToSample_Click);

            // data labels
            SetupDataLabel(this.lblBatchData, "lblBatchData", 64, 17, 237, "OL001");
            SetupDataLabel(this.lblLocationData, "lblLocationData", 135, 49, 236, "-80 FREEZER 1 / RACK 3 / 81 PLACE BOX");
            SetupDataLabel(this.lblOwnerData, "lblOwnerData", 111, 17, 235, "ADMIN");
            SetupDataLabel(this.lblProjectData, "lblProjectData", 88, 17, 234, "Project 1");
            SetupDataLabel(this.lblTypeData, "lblTypeData", 41, 17, 228, "Oligo");
            SetupDataLabel(this.lblSampleIDData, "lblSampleIDData", 18, 17, 239, "S0000001");
            SetupDataLabel(this.lblSubLocationData, "lblSubLocationData", 190, 17, 241, "A:1");

            // captions
            SetupCaption(this.lblProject, "lblProject", 16, 89, 45, 232, "Project:");
            SetupCaption(this.lblOwner, "lblOwner", 16, 112, 45, 231, "Owner:");
            SetupCaption(this.lblBatch, "lblBatch", 16, 65, 70, 230, "Batch name:");
            SetupCaption(this.lblLocation, "lblLocation", 16, 136, 90, 229, "System location:");
            SetupCaption(this.lblType, "lblType", 16, 42, 64, 226, "Entity type:");
            SetupCaption(this.lblSampleID, "lblSampleID", 16, 19, 61, 238, "Sample ID:");
            SetupCaption(this.lblSubLocation, "lblSubLocation", 16, 191, 76, 240, "Sub-location:");

            // lblFindResult
            this.lblFindResult.AutoSize = true;
            this.lblFindResult.Font = BoldFont();
            this.lblFindResult.ForeColor = Color.Red;
            this.lblFindResult.Location = new Point(423, 65);
            this.lblFindResult.Name = "lblFindResult";
            this.lblFindResult.Size = new Size(82, 13);
            this.lblFindResult.TabIndex = 227;
            this.lblFindResult.Text = "Vial not found";
            this.lblFindResult.Visible = false;

            // frmFindVial
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 401);
            this.Controls.Add(this.lblFindResult);
            this.Controls.Add(this.gbVialDetails);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.cmdCancel);
            this.Font = RegularFont();
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmFindVial";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmFindVial";
            this.Load += new EventHandler(this.frmFindVial_Load);
            this.gbVialDetails.ResumeLayout(false);
            this.gbVialDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
