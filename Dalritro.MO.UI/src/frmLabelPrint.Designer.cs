namespace Dalritro.MO.UI
{
    partial class frmLabelPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.lblSelectPrinter = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstLabels = new System.Windows.Forms.ListBox();
            this.lblSelectLabel = new System.Windows.Forms.Label();
            this.lblAsteriskLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPreviewContainer = new System.Windows.Forms.Panel();
            this.tsZoom = new System.Windows.Forms.ToolStrip();
            this.tslZoom = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom50 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom75 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom100 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom200 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom400 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom600 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom800 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlLabel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.pnlPreviewContainer.SuspendLayout();
            this.tsZoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(723, 519);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 50;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(595, 519);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 40;
            this.cmdOK.Text = "Print";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(857, 33);
            this.lblTitle.TabIndex = 203;
            this.lblTitle.Text = "Print Label";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrinter.Location = new System.Drawing.Point(11, 462);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(283, 21);
            this.cboPrinter.TabIndex = 20;
            this.cboPrinter.SelectedIndexChanged += new System.EventHandler(this.EnablePrint);
            // 
            // lblSelectPrinter
            // 
            this.lblSelectPrinter.AutoSize = true;
            this.lblSelectPrinter.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectPrinter.Location = new System.Drawing.Point(8, 441);
            this.lblSelectPrinter.Name = "lblSelectPrinter";
            this.lblSelectPrinter.Size = new System.Drawing.Size(75, 13);
            this.lblSelectPrinter.TabIndex = 205;
            this.lblSelectPrinter.Text = "Select printer";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(8, 498);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(148, 13);
            this.lblQuantity.TabIndex = 207;
            this.lblQuantity.Text = "Quantity of identical copies";
            // 
            // nudCopies
            // 
            this.nudCopies.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCopies.Location = new System.Drawing.Point(11, 514);
            this.nudCopies.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCopies.Name = "nudCopies";
            this.nudCopies.Size = new System.Drawing.Size(146, 22);
            this.nudCopies.TabIndex = 30;
            this.nudCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCopies.ValueChanged += new System.EventHandler(this.EnablePrint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(300, 459);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 21);
            this.label7.TabIndex = 217;
            this.label7.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(163, 510);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 21);
            this.label1.TabIndex = 218;
            this.label1.Text = "*";
            // 
            // lstLabels
            // 
            this.lstLabels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstLabels.DisplayMember = "Name";
            this.lstLabels.FormattingEnabled = true;
            this.lstLabels.IntegralHeight = false;
            this.lstLabels.Location = new System.Drawing.Point(12, 61);
            this.lstLabels.Name = "lstLabels";
            this.lstLabels.Size = new System.Drawing.Size(282, 362);
            this.lstLabels.TabIndex = 10;
            this.lstLabels.ValueMember = "ID";
            this.lstLabels.SelectedIndexChanged += new System.EventHandler(this.lstLabels_SelectedIndexChanged);
            // 
            // lblSelectLabel
            // 
            this.lblSelectLabel.AutoSize = true;
            this.lblSelectLabel.Location = new System.Drawing.Point(12, 45);
            this.lblSelectLabel.Name = "lblSelectLabel";
            this.lblSelectLabel.Size = new System.Drawing.Size(65, 13);
            this.lblSelectLabel.TabIndex = 220;
            this.lblSelectLabel.Text = "Select label";
            // 
            // lblAsteriskLabel
            // 
            this.lblAsteriskLabel.AutoSize = true;
            this.lblAsteriskLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAsteriskLabel.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriskLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAsteriskLabel.Location = new System.Drawing.Point(300, 61);
            this.lblAsteriskLabel.Name = "lblAsteriskLabel";
            this.lblAsteriskLabel.Size = new System.Drawing.Size(17, 21);
            this.lblAsteriskLabel.TabIndex = 221;
            this.lblAsteriskLabel.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 222;
            this.label2.Text = "Preview";
            // 
            // pnlPreviewContainer
            // 
            this.pnlPreviewContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreviewContainer.AutoScroll = true;
            this.pnlPreviewContainer.Controls.Add(this.tsZoom);
            this.pnlPreviewContainer.Controls.Add(this.pnlLabel);
            this.pnlPreviewContainer.Location = new System.Drawing.Point(332, 61);
            this.pnlPreviewContainer.Name = "pnlPreviewContainer";
            this.pnlPreviewContainer.Size = new System.Drawing.Size(513, 399);
            this.pnlPreviewContainer.TabIndex = 223;
            // 
            // tsZoom
            // 
            this.tsZoom.AutoSize = false;
            this.tsZoom.Enabled = false;
            this.tsZoom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsZoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslZoom,
            this.toolStripSeparator2,
            this.tsbZoom25,
            this.toolStripSeparator4,
            this.tsbZoom50,
            this.toolStripSeparator5,
            this.tsbZoom75,
            this.toolStripSeparator9,
            this.tsbZoom100,
            this.toolStripSeparator10,
            this.tsbZoom200,
            this.toolStripSeparator11,
            this.tsbZoom400,
            this.toolStripSeparator12,
            this.tsbZoom600,
            this.toolStripSeparator13,
            this.tsbZoom800,
            this.toolStripSeparator3});
            this.tsZoom.Location = new System.Drawing.Point(0, 0);
            this.tsZoom.Name = "tsZoom";
            this.tsZoom.Size = new System.Drawing.Size(513, 25);
            this.tsZoom.TabIndex = 196;
            this.tsZoom.Text = "toolStrip1";
            // 
            // tslZoom
            // 
            this.tslZoom.BackColor = System.Drawing.Color.DimGray;
            this.tslZoom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslZoom.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.tslZoom.Name = "tslZoom";
            this.tslZoom.Size = new System.Drawing.Size(60, 22);
            this.tslZoom.Text = "Zoom (%)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom25
            // 
            this.tsbZoom25.CheckOnClick = true;
            this.tsbZoom25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom25.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom25.Name = "tsbZoom25";
            this.tsbZoom25.Size = new System.Drawing.Size(23, 22);
            this.tsbZoom25.Tag = "0.25";
            this.tsbZoom25.Text = "25";
            this.tsbZoom25.ToolTipText = "Zoom to 25% of actual size";
            this.tsbZoom25.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom50
            // 
            this.tsbZoom50.CheckOnClick = true;
            this.tsbZoom50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom50.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom50.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom50.Name = "tsbZoom50";
            this.tsbZoom50.Size = new System.Drawing.Size(23, 22);
            this.tsbZoom50.Tag = "0.5";
            this.tsbZoom50.Text = "50";
            this.tsbZoom50.ToolTipText = "Zoom to 50% of actual size";
            this.tsbZoom50.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom75
            // 
            this.tsbZoom75.CheckOnClick = true;
            this.tsbZoom75.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom75.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom75.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom75.Name = "tsbZoom75";
            this.tsbZoom75.Size = new System.Drawing.Size(23, 22);
            this.tsbZoom75.Tag = "0.75";
            this.tsbZoom75.Text = "75";
            this.tsbZoom75.ToolTipText = "Zoom to 75% of actual size";
            this.tsbZoom75.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom100
            // 
            this.tsbZoom100.Checked = true;
            this.tsbZoom100.CheckOnClick = true;
            this.tsbZoom100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbZoom100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom100.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom100.Name = "tsbZoom100";
            this.tsbZoom100.Size = new System.Drawing.Size(29, 22);
            this.tsbZoom100.Tag = "1";
            this.tsbZoom100.Text = "100";
            this.tsbZoom100.ToolTipText = "Zoom to actual size";
            this.tsbZoom100.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom200
            // 
            this.tsbZoom200.CheckOnClick = true;
            this.tsbZoom200.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom200.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom200.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom200.Name = "tsbZoom200";
            this.tsbZoom200.Size = new System.Drawing.Size(29, 22);
            this.tsbZoom200.Tag = "2";
            this.tsbZoom200.Text = "200";
            this.tsbZoom200.ToolTipText = "Zoom to 2x actual size";
            this.tsbZoom200.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom400
            // 
            this.tsbZoom400.CheckOnClick = true;
            this.tsbZoom400.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom400.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom400.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom400.Name = "tsbZoom400";
            this.tsbZoom400.Size = new System.Drawing.Size(29, 22);
            this.tsbZoom400.Tag = "4";
            this.tsbZoom400.Text = "400";
            this.tsbZoom400.ToolTipText = "Zoom to 4x actual size";
            this.tsbZoom400.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom600
            // 
            this.tsbZoom600.CheckOnClick = true;
            this.tsbZoom600.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom600.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom600.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom600.Name = "tsbZoom600";
            this.tsbZoom600.Size = new System.Drawing.Size(29, 22);
            this.tsbZoom600.Tag = "6";
            this.tsbZoom600.Text = "600";
            this.tsbZoom600.ToolTipText = "Zoom to 6x actual size";
            this.tsbZoom600.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbZoom800
            // 
            this.tsbZoom800.CheckOnClick = true;
            this.tsbZoom800.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoom800.ForeColor = System.Drawing.Color.Gray;
            this.tsbZoom800.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoom800.Name = "tsbZoom800";
            this.tsbZoom800.Size = new System.Drawing.Size(29, 22);
            this.tsbZoom800.Tag = "8";
            this.tsbZoom800.Text = "800";
            this.tsbZoom800.ToolTipText = "Zoom to 8x actual size";
            this.tsbZoom800.Click += new System.EventHandler(this.Zoom_Button_Clicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // pnlLabel
            // 
            this.pnlLabel.BackColor = System.Drawing.Color.White;
            this.pnlLabel.Location = new System.Drawing.Point(15, 38);
            this.pnlLabel.Name = "pnlLabel";
            this.pnlLabel.Size = new System.Drawing.Size(437, 260);
            this.pnlLabel.TabIndex = 0;
            // 
            // frmLabelPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 557);
            this.Controls.Add(this.pnlPreviewContainer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSelectLabel);
            this.Controls.Add(this.lstLabels);
            this.Controls.Add(this.lblAsteriskLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudCopies);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.cboPrinter);
            this.Controls.Add(this.lblSelectPrinter);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLabelPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLabelPrint";
            this.Load += new System.EventHandler(this.frmLabelPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.pnlPreviewContainer.ResumeLayout(false);
            this.tsZoom.ResumeLayout(false);
            this.tsZoom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.ComboBox cboPrinter;
        internal System.Windows.Forms.Label lblSelectPrinter;
        internal System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.NumericUpDown nudCopies;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ListBox lstLabels;
        internal System.Windows.Forms.Label lblSelectLabel;
        private System.Windows.Forms.Label lblAsteriskLabel;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlPreviewContainer;
        private System.Windows.Forms.Panel pnlLabel;
        private System.Windows.Forms.ToolStrip tsZoom;
        private System.Windows.Forms.ToolStripLabel tslZoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbZoom25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbZoom50;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbZoom75;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbZoom100;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbZoom200;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tsbZoom400;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tsbZoom600;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsbZoom800;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
