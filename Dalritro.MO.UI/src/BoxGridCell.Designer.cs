namespace Dalritro.MO.UI
{
    partial class BoxGridCell
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.lnkSample = new System.Windows.Forms.LinkLabel();
            this.lblData = new System.Windows.Forms.Label();
            this.lblBooking = new System.Windows.Forms.Label();
            this.lblCellID = new System.Windows.Forms.Label();
            this.ttCell = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // chkSelected
            // 
            this.chkSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelected.BackColor = System.Drawing.Color.Transparent;
            this.chkSelected.Location = new System.Drawing.Point(53, 2);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(14, 14);
            this.chkSelected.TabIndex = 0;
            this.chkSelected.UseVisualStyleBackColor = false;
            this.chkSelected.Visible = false;
            this.chkSelected.CheckedChanged += new System.EventHandler(this.chkSelected_CheckedChanged);
            // 
            // lnkSample
            // 
            this.lnkSample.BackColor = System.Drawing.Color.Transparent;
            this.lnkSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkSample.LinkColor = System.Drawing.Color.Black;
            this.lnkSample.Location = new System.Drawing.Point(2, 15);
            this.lnkSample.Name = "lnkSample";
            this.lnkSample.Size = new System.Drawing.Size(66, 27);
            this.lnkSample.TabIndex = 1;
            this.lnkSample.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSample_LinkClicked);
            // 
            // lblData
            // 
            this.lblData.AutoEllipsis = true;
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblData.Location = new System.Drawing.Point(2, 42);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(66, 13);
            this.lblData.TabIndex = 2;
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblData.Visible = false;
            // 
            // lblBooking
            // 
            this.lblBooking.AutoEllipsis = true;
            this.lblBooking.BackColor = System.Drawing.Color.Transparent;
            this.lblBooking.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBooking.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBooking.Location = new System.Drawing.Point(2, 55);
            this.lblBooking.Name = "lblBooking";
            this.lblBooking.Size = new System.Drawing.Size(66, 13);
            this.lblBooking.TabIndex = 3;
            this.lblBooking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooking.Visible = false;
            // 
            // lblCellID
            // 
            this.lblCellID.BackColor = System.Drawing.Color.Transparent;
            this.lblCellID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCellID.ForeColor = System.Drawing.Color.DimGray;
            this.lblCellID.Location = new System.Drawing.Point(2, 2);
            this.lblCellID.Name = "lblCellID";
            this.lblCellID.Size = new System.Drawing.Size(66, 13);
            this.lblCellID.TabIndex = 4;
            // 
            // BoxGridCell
            // 
            this.AllowDrop = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkSelected);
            this.Controls.Add(this.lnkSample);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblBooking);
            this.Controls.Add(this.lblCellID);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BoxGridCell";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(70, 70);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.LinkLabel lnkSample;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblBooking;
        private System.Windows.Forms.Label lblCellID;
        private System.Windows.Forms.ToolTip ttCell;
    }
}
