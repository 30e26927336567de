using System;
using System.Windows.Forms;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Edits the frozen date and concentration of one or more samples. Samples must hold at least
    /// one sample and CurrentBatch must be set before Load. With several samples, a field changes
    /// only when it is set, or cleared with its check box.
    /// </summary>
    public class frmSample : Form
    {
        private const int EDIT_SINGLE_HEIGHT = 339;
        /// <summary>
        /// Taller layout used when several samples are edited and the warning label shows.
        /// </summary>
        private const int EDIT_MULTI_HEIGHT = 376;

        private bool dataChanged;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSample()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool Loading { get; set; }

        private bool DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                // Ignored while Loading, so values set by Load do not mark the form changed or
                // enable Save.
                if (!Loading)
                {
                    dataChanged = value;
                    lblDataChanged.Visible = dataChanged;
                    cmdOK.Enabled = value;
                }
            }
        }

        public SampleList Samples { get; set; }
        public Entity CurrentBatch { get; set; }

        private void frmSample_Load(object sender, EventArgs e)
        {
            Loading = true;

            Common.SetForm(this);

            txtSampleNumber.Text = this.Samples.SampleNumbers;

            // This is the last tick of today: any time today can be chosen, but no later day.
            dtpFrozen.MaxDate = DateTime.Today.AddDays(1).AddTicks(-1);

            lblWarning.Visible = this.Samples.Count > 1;
            this.Height = this.Samples.Count > 1 ? EDIT_MULTI_HEIGHT : EDIT_SINGLE_HEIGHT;

            if (CurrentBatch.HasConcentration)
            {
                lblConc.Text = CurrentBatch.ConcentrationLabelText;
            }
            else
            {
                lblConc.Visible = false;
                nudConcentration.Visible = false;
                lblConcNoValue.Visible = false;
            }

            if (this.Samples.Count > 1)
            {
                //multiple samples being edited.
                lblTitle.Text = "Edit Multiple Samples";
                lblSampNos.Text = "Sample numbers:";

                // The picker starts unchecked so no date is written to the samples unless the user
                // checks it.
                dtpFrozen.Value = DateTime.Today;
                dtpFrozen.Checked = false;

                chkClearFrozenDate.Visible = true;
                chkClearConc.Visible = CurrentBatch.HasConcentration;
            }
            else
            {
                //single sample being editied
                if (!this.Samples[0].FrozenDateTime.HasValue)
                {
                    dtpFrozen.Value = DateTime.Today;
                    dtpFrozen.Checked = false;
                }
                else
                {
                    dtpFrozen.Value = this.Samples[0].FrozenDateTime.Value;
                    dtpFrozen.Checked = true;
                }

                // A null concentration leaves the control at 0, which means no value.
                if (this.Samples[0].Concentration != null) nudConcentration.Value = this.Samples[0].Concentration.Value;
            }

            //If the user doesn't have the rights to edit this sample, make sure they don't 
            var p = Dalritro.MO.BL.ProjectManager.GetProjectUserPermissions(Dalritro.MO.BO.Config.CurrentUser.ID, this.Samples[0].ProjectID);
            // Rights come from the project of the first sample and apply to all samples shown.
            if (!p.AllowEdit)
            {
                dtpFrozen.Enabled = false;
                nudConcentration.Enabled = false;
                cmdOK.Visible = false;
                lblWarning.Text = "You do not have permission to edit sample details.";
                lblWarning.Visible = true;
                cmdCancel.Text = "Close";
            }

            // Cleared last so that control events raised during Load above are ignored.
            Loading = false;
        }

        private void DataEdited(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (this.Samples.Count > 1)
                {
                    //Multiple samples being edited.
                    //If Frozen Date is checked, it means that there is data to edit, and 
                    //the user can no longer Clear it (using the check box)
                    if (dtpFrozen.Checked)
                    {
                        // A checked date will overwrite every sample, so clearing is not offered
                        // at the same time.
                        chkClearFrozenDate.Checked = false;
                        chkClearFrozenDate.Enabled = false;
                    }
                    else
                    {
                        chkClearFrozenDate.Enabled = true;
                    }
                }
            }

            DataChanged = true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            bool MultipleSamples = this.Samples.Count > 1;

            if (MultipleSamples)
            {
                // Answering anything but Yes leaves the form open with nothing changed.
                if (Messaging.ShowYesNo("You are about to update multiple samples.\r\nAre you sure this is what you want to do?", "Update Multiple Samples", null, null, null, null, null) != DialogResult.Yes) return;
            }

            foreach (Sample s in this.Samples)
            {
                if (dtpFrozen.Checked)
                {
                    s.FrozenDateTime = dtpFrozen.Value;
                }
                else
                {
                    // With several samples, an unchecked date keeps each sample's own date unless
                    // clearing was asked for. With one sample, it clears the date.
                    if (MultipleSamples)
                    {
                        if (chkClearFrozenDate.Checked) s.FrozenDateTime = null;
                    }
                    else
                    {
                        s.FrozenDateTime = null;
                    }
                }

                // Zero stands for no value, as the form's label says.
                if (nudConcentration.Value > 0)
                {
                    s.Concentration = nudConcentration.Value;
                }
                else
                {
                    if (MultipleSamples)
                    {
                        if (chkClearConc.Checked) s.Concentration = null;
                    }
                    else
                    {
                        s.Concentration = null;
                    }
                }
            }

            // Samples are changed in memory before this call. The form closes with OK only when
            // Update returns more than zero.
            int retVal = Dalritro.MO.BL.SampleManager.Update(this.Samples);
            if (retVal > 0)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Typing may not raise ValueChanged until the value is committed, so a key press marks the
        /// form changed at once.
        /// </summary>
        private void nudConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataChanged = true;
        }

        private void nudConcentration_ValueChanged(object sender, EventArgs e)
        {
            if (nudConcentration.Value > 1000)
            {
                Messaging.ShowExclamation("Maximum value for Concentration is 1000uM.", "Data Validation", "MAX_CONC_EXCEEDED", "DATA_VALIDATION");
            }
            else
            {
                if (!Loading)
                {
                    if (this.Samples.Count > 1)
                    {
                        //Multiple samples being edited.
                        //If Concentration is !=0, it means that there is data to edit, and 
                        //the user can no longer Clear it (using the check box)
                        if (nudConcentration.Value > 0)
                        {
                            chkClearConc.Checked = false;
                            chkClearConc.Enabled = false;
                        }
                        else
                        {
                            chkClearConc.Enabled = true;
                        }
                    }
                }
                DataEdited(sender, null);
            }
        }



        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblWarning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblSampNos = new System.Windows.Forms.Label();
            this.txtSampleNumber = new System.Windows.Forms.TextBox();
            this.lblConcNoValue = new System.Windows.Forms.Label();
            this.nudConcentration = new System.Windows.Forms.NumericUpDown();
            this.lblConc = new System.Windows.Forms.Label();
            this.lblDateFrozen = new System.Windows.Forms.Label();
            this.dtpFrozen = new System.Windows.Forms.DateTimePicker();
            this.lblDataChanged = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkClearFrozenDate = new System.Windows.Forms.CheckBox();
            this.chkClearConc = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudConcentration)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(10, 205);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(465, 62);
            this.lblWarning.TabIndex = 105;
            this.lblWarning.Text = "WARNING: You are editing multiple samples. Any changes you make will be applied t" +
    "o all the sample numbers listed.";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(-106, -254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(581, 37);
            this.label1.TabIndex = 431;
            this.label1.Text = "WARNING: You are editing multiple samples. Any changes you make will be applied t" +
    "o all the sample numbers listed.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(353, 297);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 433;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOK.Location = new System.Drawing.Point(225, 297);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 432;
            this.cmdOK.Text = "Save";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblSampNos
            // 
            this.lblSampNos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampNos.Location = new System.Drawing.Point(12, 41);
            this.lblSampNos.Name = "lblSampNos";
            this.lblSampNos.Size = new System.Drawing.Size(468, 16);
            this.lblSampNos.TabIndex = 434;
            this.lblSampNos.Text = "Sample number:";
            this.lblSampNos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSampleNumber
            // 
            this.txtSampleNumber.Location = new System.Drawing.Point(15, 60);
            this.txtSampleNumber.Name = "txtSampleNumber";
            this.txtSampleNumber.ReadOnly = true;
            this.txtSampleNumber.Size = new System.Drawing.Size(460, 22);
            this.txtSampleNumber.TabIndex = 435;
            // 
            // lblConcNoValue
            // 
            this.lblConcNoValue.AutoSize = true;
            this.lblConcNoValue.BackColor = System.Drawing.Color.Transparent;
            this.lblConcNoValue.Location = new System.Drawing.Point(12, 189);
            this.lblConcNoValue.Name = "lblConcNoValue";
            this.lblConcNoValue.Size = new System.Drawing.Size(77, 13);
            this.lblConcNoValue.TabIndex = 440;
            this.lblConcNoValue.Text = "(0 = no value)";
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
            this.nudConcentration.Location = new System.Drawing.Point(15, 163);
            this.nudConcentration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudConcentration.Name = "nudConcentration";
            this.nudConcentration.Size = new System.Drawing.Size(121, 22);
            this.nudConcentration.TabIndex = 439;
            this.nudConcentration.ValueChanged += new System.EventHandler(this.nudConcentration_ValueChanged);
            this.nudConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudConcentration_KeyPress);
            // 
            // lblConc
            // 
            this.lblConc.AutoSize = true;
            this.lblConc.BackColor = System.Drawing.Color.Transparent;
            this.lblConc.Location = new System.Drawing.Point(12, 147);
            this.lblConc.Name = "lblConc";
            this.lblConc.Size = new System.Drawing.Size(84, 13);
            this.lblConc.TabIndex = 438;
            this.lblConc.Text = "Concentration:";
            // 
            // lblDateFrozen
            // 
            this.lblDateFrozen.AutoSize = true;
            this.lblDateFrozen.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFrozen.Location = new System.Drawing.Point(12, 94);
            this.lblDateFrozen.Name = "lblDateFrozen";
            this.lblDateFrozen.Size = new System.Drawing.Size(70, 13);
            this.lblDateFrozen.TabIndex = 437;
            this.lblDateFrozen.Text = "Date frozen:";
            // 
            // dtpFrozen
            // 
            this.dtpFrozen.Checked = false;
            this.dtpFrozen.Location = new System.Drawing.Point(15, 110);
            this.dtpFrozen.Name = "dtpFrozen";
            this.dtpFrozen.ShowCheckBox = true;
            this.dtpFrozen.Size = new System.Drawing.Size(154, 22);
            this.dtpFrozen.TabIndex = 436;
            this.dtpFrozen.Value = new System.DateTime(2016, 9, 26, 14, 34, 0, 0);
            this.dtpFrozen.ValueChanged += new System.EventHandler(this.DataEdited);
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(12, 261);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(465, 33);
            this.lblDataChanged.TabIndex = 441;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(487, 33);
            this.lblTitle.TabIndex = 442;
            this.lblTitle.Text = "Edit Sample";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkClearFrozenDate
            // 
            this.chkClearFrozenDate.AutoSize = true;
            this.chkClearFrozenDate.Location = new System.Drawing.Point(194, 115);
            this.chkClearFrozenDate.Name = "chkClearFrozenDate";
            this.chkClearFrozenDate.Size = new System.Drawing.Size(256, 17);
            this.chkClearFrozenDate.TabIndex = 443;
            this.chkClearFrozenDate.Text = "Clear the date frozen for all selected samples";
            this.chkClearFrozenDate.UseVisualStyleBackColor = true;
            this.chkClearFrozenDate.Visible = false;
            this.chkClearFrozenDate.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkClearConc
            // 
            this.chkClearConc.AutoSize = true;
            this.chkClearConc.Location = new System.Drawing.Point(194, 164);
            this.chkClearConc.Name = "chkClearConc";
            this.chkClearConc.Size = new System.Drawing.Size(269, 17);
            this.chkClearConc.TabIndex = 444;
            this.chkClearConc.Text = "Clear the concentration for all selected samples";
            this.chkClearConc.UseVisualStyleBackColor = true;
            this.chkClearConc.Visible = false;
            this.chkClearConc.Click += new System.EventHandler(this.DataEdited);
            // 
            // frmSample
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(487, 335);
            this.Controls.Add(this.chkClearConc);
            this.Controls.Add(this.chkClearFrozenDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.lblConcNoValue);
            this.Controls.Add(this.nudConcentration);
            this.Controls.Add(this.lblConc);
            this.Controls.Add(this.lblDateFrozen);
            this.Controls.Add(this.dtpFrozen);
            this.Controls.Add(this.lblSampNos);
            this.Controls.Add(this.txtSampleNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblWarning);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSample";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSample";
            this.Load += new System.EventHandler(this.frmSample_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudConcentration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblWarning;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Label lblSampNos;
        internal System.Windows.Forms.TextBox txtSampleNumber;
        private System.Windows.Forms.Label lblConcNoValue;
        private System.Windows.Forms.NumericUpDown nudConcentration;
        private System.Windows.Forms.Label lblConc;
        private System.Windows.Forms.Label lblDateFrozen;
        private System.Windows.Forms.DateTimePicker dtpFrozen;
        private System.Windows.Forms.Label lblDataChanged;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chkClearFrozenDate;
        private System.Windows.Forms.CheckBox chkClearConc;
    }
}
