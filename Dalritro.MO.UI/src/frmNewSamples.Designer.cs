using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
	public partial class frmNewSamples : System.Windows.Forms.Form
	{
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewSamples));
			this.lblTitle = new System.Windows.Forms.Label();
			this.nudQuantity = new System.Windows.Forms.NumericUpDown();
			this.lblQuantity = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.grdSamples = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.dtpFrozen = new System.Windows.Forms.DateTimePicker();
			this.lblDateFrozen = new System.Windows.Forms.Label();
			this.lblConc = new System.Windows.Forms.Label();
			this.nudConcentration = new System.Windows.Forms.NumericUpDown();
			this.cmdLocation = new System.Windows.Forms.Button();
			this.lblDataChanged = new System.Windows.Forms.Label();
			this.lblConcNoValue = new System.Windows.Forms.Label();
			this.tsEditNewSamples = new System.Windows.Forms.ToolStrip();
			this.tslInfo = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbMove = new System.Windows.Forms.ToolStripButton();
			this.tsbRemoveSelected = new System.Windows.Forms.ToolStripButton();
			this.tsbRemoveAll = new System.Windows.Forms.ToolStripButton();
			this.cmdSaveEdit = new System.Windows.Forms.Button();
			this.pnlEditMode = new System.Windows.Forms.Panel();
			this.lblWarnMultiple = new System.Windows.Forms.Label();
			this.cmdCancelEdit = new System.Windows.Forms.Button();
			this.cmdOKPrintLabels = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSamples)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudConcentration)).BeginInit();
			this.tsEditNewSamples.SuspendLayout();
			this.pnlEditMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.White;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(984, 33);
			this.lblTitle.TabIndex = 131;
			this.lblTitle.Text = "Add New Samples";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudQuantity
			// 
			this.nudQuantity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudQuantity.Location = new System.Drawing.Point(15, 60);
			this.nudQuantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudQuantity.Name = "nudQuantity";
			this.nudQuantity.Size = new System.Drawing.Size(66, 22);
			this.nudQuantity.TabIndex = 10;
			this.nudQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudQuantity.ValueChanged += new System.EventHandler(this.nudQuantity_ValueChanged);
			// 
			// lblQuantity
			// 
			this.lblQuantity.AutoSize = true;
			this.lblQuantity.BackColor = System.Drawing.Color.Transparent;
			this.lblQuantity.Location = new System.Drawing.Point(12, 44);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(54, 13);
			this.lblQuantity.TabIndex = 133;
			this.lblQuantity.Text = "Quantity:";
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Enabled = false;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOK.Location = new System.Drawing.Point(542, 517);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(138, 26);
			this.cmdOK.TabIndex = 200;
			this.cmdOK.Text = "Save";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(830, 517);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(138, 26);
			this.cmdCancel.TabIndex = 300;
			this.cmdCancel.Text = "Cancel";
			// 
			// grdSamples
			// 
			this.grdSamples.AllowEditing = false;
			this.grdSamples.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdSamples.ColumnInfo = "1,1,0,0,0,110,Columns:";
			this.grdSamples.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.grdSamples.Location = new System.Drawing.Point(12, 143);
			this.grdSamples.Name = "grdSamples";
			this.grdSamples.Rows.Count = 1;
			this.grdSamples.Rows.DefaultSize = 22;
			this.grdSamples.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
			this.grdSamples.Size = new System.Drawing.Size(956, 361);
			this.grdSamples.StyleInfo = resources.GetString("grdSamples.StyleInfo");
			this.grdSamples.TabIndex = 110;
			this.grdSamples.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
			// 
			// dtpFrozen
			// 
			this.dtpFrozen.Checked = false;
			this.dtpFrozen.Location = new System.Drawing.Point(109, 60);
			this.dtpFrozen.Name = "dtpFrozen";
			this.dtpFrozen.ShowCheckBox = true;
			this.dtpFrozen.Size = new System.Drawing.Size(154, 22);
			this.dtpFrozen.TabIndex = 20;
			this.dtpFrozen.Value = new System.DateTime(2016, 9, 26, 14, 34, 0, 0);
			// 
			// lblDateFrozen
			// 
			this.lblDateFrozen.AutoSize = true;
			this.lblDateFrozen.BackColor = System.Drawing.Color.Transparent;
			this.lblDateFrozen.Location = new System.Drawing.Point(7, 23);
			this.lblDateFrozen.Name = "lblDateFrozen";
			this.lblDateFrozen.Size = new System.Drawing.Size(70, 13);
			this.lblDateFrozen.TabIndex = 177;
			this.lblDateFrozen.Text = "Date frozen:";
			// 
			// lblConc
			// 
			this.lblConc.AutoSize = true;
			this.lblConc.BackColor = System.Drawing.Color.Transparent;
			this.lblConc.Location = new System.Drawing.Point(167, 23);
			this.lblConc.Name = "lblConc";
			this.lblConc.Size = new System.Drawing.Size(84, 13);
			this.lblConc.TabIndex = 178;
			this.lblConc.Text = "Concentration:";
			// 
			// nudConcentration
			// 
			this.nudConcentration.Cursor = System.Windows.Forms.Cursors.Default;
			this.nudConcentration.DecimalPlaces = 2;
			this.nudConcentration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudConcentration.Location = new System.Drawing.Point(269, 60);
			this.nudConcentration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudConcentration.Name = "nudConcentration";
			this.nudConcentration.Size = new System.Drawing.Size(121, 22);
			this.nudConcentration.TabIndex = 30;
			// 
			// cmdLocation
			// 
			this.cmdLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdLocation.Location = new System.Drawing.Point(306, 35);
			this.cmdLocation.Name = "cmdLocation";
			this.cmdLocation.Size = new System.Drawing.Size(199, 26);
			this.cmdLocation.TabIndex = 40;
			this.cmdLocation.Text = "Select New Sample Locations...";
			this.cmdLocation.UseVisualStyleBackColor = true;
			this.cmdLocation.Click += new System.EventHandler(this.cmdLocation_Click);
			// 
			// lblDataChanged
			// 
			this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
			this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDataChanged.Location = new System.Drawing.Point(15, 514);
			this.lblDataChanged.Name = "lblDataChanged";
			this.lblDataChanged.Size = new System.Drawing.Size(521, 33);
			this.lblDataChanged.TabIndex = 198;
			this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
			this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDataChanged.Visible = false;
			// 
			// lblConcNoValue
			// 
			this.lblConcNoValue.AutoSize = true;
			this.lblConcNoValue.BackColor = System.Drawing.Color.Transparent;
			this.lblConcNoValue.Location = new System.Drawing.Point(167, 64);
			this.lblConcNoValue.Name = "lblConcNoValue";
			this.lblConcNoValue.Size = new System.Drawing.Size(77, 13);
			this.lblConcNoValue.TabIndex = 199;
			this.lblConcNoValue.Text = "(0 = no value)";
			// 
			// tsEditNewSamples
			// 
			this.tsEditNewSamples.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tsEditNewSamples.AutoSize = false;
			this.tsEditNewSamples.Dock = System.Windows.Forms.DockStyle.None;
			this.tsEditNewSamples.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsEditNewSamples.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslInfo,
            this.toolStripSeparator1,
            this.tsbEdit,
            this.tsbMove,
            this.tsbRemoveSelected,
            this.tsbRemoveAll});
			this.tsEditNewSamples.Location = new System.Drawing.Point(15, 111);
			this.tsEditNewSamples.Name = "tsEditNewSamples";
			this.tsEditNewSamples.Size = new System.Drawing.Size(954, 29);
			this.tsEditNewSamples.TabIndex = 100;
			this.tsEditNewSamples.Text = "toolStrip1";
			// 
			// tslInfo
			// 
			this.tslInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tslInfo.Name = "tslInfo";
			this.tslInfo.Size = new System.Drawing.Size(390, 26);
			this.tslInfo.Text = "The samples listed will be added to the system when you click Save.   ";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// tsbEdit
			// 
			this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbEdit.Enabled = false;
			this.tsbEdit.Image = global::Dalritro.MO.UI.Properties.Resources.edit_pencil_32;
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Size = new System.Drawing.Size(77, 26);
			this.tsbEdit.Text = "Edit selected";
			this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
			// 
			// tsbMove
			// 
			this.tsbMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbMove.Enabled = false;
			this.tsbMove.Image = ((System.Drawing.Image)(resources.GetObject("tsbMove.Image")));
			this.tsbMove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbMove.Name = "tsbMove";
			this.tsbMove.Size = new System.Drawing.Size(87, 26);
			this.tsbMove.Text = "Move selected";
			this.tsbMove.Click += new System.EventHandler(this.tsbMove_Click);
			// 
			// tsbRemoveSelected
			// 
			this.tsbRemoveSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbRemoveSelected.Enabled = false;
			this.tsbRemoveSelected.Image = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
			this.tsbRemoveSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRemoveSelected.Name = "tsbRemoveSelected";
			this.tsbRemoveSelected.Size = new System.Drawing.Size(100, 26);
			this.tsbRemoveSelected.Text = "Remove selected";
			this.tsbRemoveSelected.Click += new System.EventHandler(this.tsbRemoveSelected_Click);
			// 
			// tsbRemoveAll
			// 
			this.tsbRemoveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbRemoveAll.Enabled = false;
			this.tsbRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveAll.Image")));
			this.tsbRemoveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRemoveAll.Name = "tsbRemoveAll";
			this.tsbRemoveAll.Size = new System.Drawing.Size(69, 26);
			this.tsbRemoveAll.Text = "Remove all";
			this.tsbRemoveAll.Click += new System.EventHandler(this.tsbRemoveAll_Click);
			// 
			// cmdSaveEdit
			// 
			this.cmdSaveEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSaveEdit.Location = new System.Drawing.Point(315, 35);
			this.cmdSaveEdit.Name = "cmdSaveEdit";
			this.cmdSaveEdit.Size = new System.Drawing.Size(92, 26);
			this.cmdSaveEdit.TabIndex = 50;
			this.cmdSaveEdit.Text = "Save";
			this.cmdSaveEdit.UseVisualStyleBackColor = true;
			this.cmdSaveEdit.Visible = false;
			this.cmdSaveEdit.Click += new System.EventHandler(this.cmdSaveEdit_Click);
			// 
			// pnlEditMode
			// 
			this.pnlEditMode.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlEditMode.Controls.Add(this.lblWarnMultiple);
			this.pnlEditMode.Controls.Add(this.cmdCancelEdit);
			this.pnlEditMode.Controls.Add(this.cmdSaveEdit);
			this.pnlEditMode.Controls.Add(this.lblConcNoValue);
			this.pnlEditMode.Controls.Add(this.lblConc);
			this.pnlEditMode.Controls.Add(this.lblDateFrozen);
			this.pnlEditMode.Controls.Add(this.cmdLocation);
			this.pnlEditMode.Location = new System.Drawing.Point(100, 21);
			this.pnlEditMode.Name = "pnlEditMode";
			this.pnlEditMode.Size = new System.Drawing.Size(515, 97);
			this.pnlEditMode.TabIndex = 203;
			// 
			// lblWarnMultiple
			// 
			this.lblWarnMultiple.BackColor = System.Drawing.Color.Transparent;
			this.lblWarnMultiple.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWarnMultiple.ForeColor = System.Drawing.Color.Red;
			this.lblWarnMultiple.Location = new System.Drawing.Point(250, 64);
			this.lblWarnMultiple.Name = "lblWarnMultiple";
			this.lblWarnMultiple.Size = new System.Drawing.Size(255, 26);
			this.lblWarnMultiple.TabIndex = 200;
			this.lblWarnMultiple.Text = "!!! You are editing multiple samples !!!";
			this.lblWarnMultiple.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWarnMultiple.Visible = false;
			// 
			// cmdCancelEdit
			// 
			this.cmdCancelEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCancelEdit.Location = new System.Drawing.Point(413, 35);
			this.cmdCancelEdit.Name = "cmdCancelEdit";
			this.cmdCancelEdit.Size = new System.Drawing.Size(92, 26);
			this.cmdCancelEdit.TabIndex = 60;
			this.cmdCancelEdit.Text = "Cancel";
			this.cmdCancelEdit.UseVisualStyleBackColor = true;
			this.cmdCancelEdit.Visible = false;
			this.cmdCancelEdit.Click += new System.EventHandler(this.cmdCancelEdit_Click);
			// 
			// cmdOKPrintLabels
			// 
			this.cmdOKPrintLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOKPrintLabels.Enabled = false;
			this.cmdOKPrintLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOKPrintLabels.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOKPrintLabels.Location = new System.Drawing.Point(686, 517);
			this.cmdOKPrintLabels.Name = "cmdOKPrintLabels";
			this.cmdOKPrintLabels.Size = new System.Drawing.Size(138, 26);
			this.cmdOKPrintLabels.TabIndex = 250;
			this.cmdOKPrintLabels.Text = "Save and Print Labels";
			this.cmdOKPrintLabels.Click += new System.EventHandler(this.cmdOKPrintLabels_Click);
			// 
			// frmNewSamples
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(984, 555);
			this.Controls.Add(this.cmdOKPrintLabels);
			this.Controls.Add(this.tsEditNewSamples);
			this.Controls.Add(this.lblDataChanged);
			this.Controls.Add(this.nudConcentration);
			this.Controls.Add(this.dtpFrozen);
			this.Controls.Add(this.nudQuantity);
			this.Controls.Add(this.lblQuantity);
			this.Controls.Add(this.grdSamples);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pnlEditMode);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "frmNewSamples";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmNewSamples";
			this.Load += new System.EventHandler(this.frmNewSamples_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSamples)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudConcentration)).EndInit();
			this.tsEditNewSamples.ResumeLayout(false);
			this.tsEditNewSamples.PerformLayout();
			this.pnlEditMode.ResumeLayout(false);
			this.pnlEditMode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
