namespace Dalritro.MO.UI
{
    partial class FindBatchControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindBatchControl));
            this.tsFind = new System.Windows.Forms.ToolStrip();
            this.tslTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslShow = new System.Windows.Forms.ToolStripLabel();
            this.tscShow = new System.Windows.Forms.ToolStripComboBox();
            this.tslFindText = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtFindText = new System.Windows.Forms.ToolStripTextBox();
            this.tslMatch = new System.Windows.Forms.ToolStripLabel();
            this.tsCboMatch = new System.Windows.Forms.ToolStripComboBox();
            this.tsbApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbShowAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHide = new System.Windows.Forms.ToolStripButton();
            this.tslRecords = new System.Windows.Forms.ToolStripLabel();
            this.tslRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.tsbExpand = new System.Windows.Forms.ToolStripButton();
            this.grdFind = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tsFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            this.SuspendLayout();
            // 
            // tsFind
            // 
            this.tsFind.AutoSize = false;
            this.tsFind.BackColor = System.Drawing.Color.Transparent;
            this.tsFind.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.tsFind.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTitle,
            this.toolStripSeparator1,
            this.tslShow,
            this.tscShow,
            this.tslFindText,
            this.tsTxtFindText,
            this.tslMatch,
            this.tsCboMatch,
            this.tsbApply,
            this.toolStripSeparator2,
            this.tsbShowAll,
            this.toolStripSeparator13,
            this.tsbOpen,
            this.toolStripSeparator7,
            this.tsbHide,
            this.tslRecords,
            this.tslRecordCount,
            this.tsbExpand});
            this.tsFind.Location = new System.Drawing.Point(0, 0);
            this.tsFind.Name = "tsFind";
            this.tsFind.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsFind.Size = new System.Drawing.Size(1212, 42);
            this.tsFind.TabIndex = 17;
            // 
            // tslTitle
            // 
            this.tslTitle.AutoSize = false;
            this.tslTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslTitle.ForeColor = System.Drawing.Color.DimGray;
            this.tslTitle.Name = "tslTitle";
            this.tslTitle.Size = new System.Drawing.Size(60, 39);
            this.tslTitle.Text = "FIND";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // tslShow
            // 
            this.tslShow.Name = "tslShow";
            this.tslShow.Size = new System.Drawing.Size(39, 39);
            this.tslShow.Text = "Show:";
            // 
            // tscShow
            // 
            this.tscShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscShow.Name = "tscShow";
            this.tscShow.Size = new System.Drawing.Size(121, 42);
            this.tscShow.SelectedIndexChanged += new System.EventHandler(this.tscShow_SelectedIndexChanged);
            // 
            // tslFindText
            // 
            this.tslFindText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslFindText.Name = "tslFindText";
            this.tslFindText.Size = new System.Drawing.Size(55, 39);
            this.tslFindText.Text = "Find text:";
            // 
            // tsTxtFindText
            // 
            this.tsTxtFindText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsTxtFindText.Name = "tsTxtFindText";
            this.tsTxtFindText.Size = new System.Drawing.Size(200, 42);
            this.tsTxtFindText.ToolTipText = "Text to find";
            this.tsTxtFindText.TextChanged += new System.EventHandler(this.tsTxtFindText_TextChanged);
            // 
            // tslMatch
            // 
            this.tslMatch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslMatch.Name = "tslMatch";
            this.tslMatch.Size = new System.Drawing.Size(80, 39);
            this.tslMatch.Text = "Match text to:";
            // 
            // tsCboMatch
            // 
            this.tsCboMatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCboMatch.DropDownWidth = 130;
            this.tsCboMatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tsCboMatch.Name = "tsCboMatch";
            this.tsCboMatch.Size = new System.Drawing.Size(130, 42);
            // 
            // tsbApply
            // 
            this.tsbApply.BackColor = System.Drawing.Color.Transparent;
            this.tsbApply.Enabled = false;
            this.tsbApply.Image = global::Dalritro.MO.UI.Properties.Resources.search_go_32;
            this.tsbApply.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbApply.Name = "tsbApply";
            this.tsbApply.Size = new System.Drawing.Size(58, 39);
            this.tsbApply.Text = "Go";
            this.tsbApply.ToolTipText = "Show search results based on the current Project and Owner settings and Find criteria";
            this.tsbApply.Click += new System.EventHandler(this.tsbApply_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // tsbShowAll
            // 
            this.tsbShowAll.BackColor = System.Drawing.Color.Transparent;
            this.tsbShowAll.Image = global::Dalritro.MO.UI.Properties.Resources.eye_32;
            this.tsbShowAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbShowAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowAll.Name = "tsbShowAll";
            this.tsbShowAll.Size = new System.Drawing.Size(88, 39);
            this.tsbShowAll.Text = "Show All";
            this.tsbShowAll.ToolTipText = "Show all entities that match the current Project and Owner settings";
            this.tsbShowAll.Click += new System.EventHandler(this.tsbShowAll_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 42);
            // 
            // tsbOpen
            // 
            this.tsbOpen.BackColor = System.Drawing.Color.Transparent;
            this.tsbOpen.Enabled = false;
            this.tsbOpen.Image = global::Dalritro.MO.UI.Properties.Resources.open_32;
            this.tsbOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(114, 39);
            this.tsbOpen.Text = "View Selected";
            this.tsbOpen.ToolTipText = "Open the item selected in the Find result list";
            this.tsbOpen.Visible = false;
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 42);
            this.toolStripSeparator7.Visible = false;
            // 
            // tsbHide
            // 
            this.tsbHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHide.Image = global::Dalritro.MO.UI.Properties.Resources.hide_32;
            this.tsbHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHide.Name = "tsbHide";
            this.tsbHide.RightToLeftAutoMirrorImage = true;
            this.tsbHide.Size = new System.Drawing.Size(121, 39);
            this.tsbHide.Text = "Hide Find Pane";
            this.tsbHide.ToolTipText = "Hides the Find list and shows the Details pane full screen";
            this.tsbHide.Click += new System.EventHandler(this.tsbHide_Click);
            // 
            // tslRecords
            // 
            this.tslRecords.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslRecords.ForeColor = System.Drawing.Color.Gray;
            this.tslRecords.Name = "tslRecords";
            this.tslRecords.Size = new System.Drawing.Size(51, 39);
            this.tslRecords.Text = "Records:";
            // 
            // tslRecordCount
            // 
            this.tslRecordCount.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslRecordCount.ForeColor = System.Drawing.Color.Gray;
            this.tslRecordCount.Name = "tslRecordCount";
            this.tslRecordCount.Size = new System.Drawing.Size(13, 39);
            this.tslRecordCount.Text = "0";
            // 
            // tsbExpand
            // 
            this.tsbExpand.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExpand.Image = global::Dalritro.MO.UI.Properties.Resources.expand_321;
            this.tsbExpand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExpand.Name = "tsbExpand";
            this.tsbExpand.Size = new System.Drawing.Size(135, 39);
            this.tsbExpand.Text = "Expand Find Pane";
            this.tsbExpand.ToolTipText = "Hides the Details pane and shows the Find list full screen";
            this.tsbExpand.Click += new System.EventHandler(this.tsbExpand_Click);
            // 
            // grdFind
            // 
            this.grdFind.AllowEditing = false;
            this.grdFind.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grdFind.BackColor = System.Drawing.Color.MintCream;
            this.grdFind.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdFind.ColumnInfo = "1,1,0,0,0,110,Columns:";
            this.grdFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFind.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdFind.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdFind.Location = new System.Drawing.Point(0, 42);
            this.grdFind.Name = "grdFind";
            this.grdFind.Rows.Count = 1;
            this.grdFind.Rows.DefaultSize = 22;
            this.grdFind.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdFind.Size = new System.Drawing.Size(1212, 161);
            this.grdFind.StyleInfo = resources.GetString("grdFind.StyleInfo");
            this.grdFind.TabIndex = 18;
            this.grdFind.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdFind.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdFind_AfterSelChange);
            this.grdFind.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grid_OwnerDrawCell);
            this.grdFind.DoubleClick += new System.EventHandler(this.grdFind_DoubleClick);
            this.grdFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            this.grdFind.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);
            // 
            // FindBatchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdFind);
            this.Controls.Add(this.tsFind);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FindBatchControl";
            this.Size = new System.Drawing.Size(1212, 203);
            this.Load += new System.EventHandler(this.FindBatchControl_Load);
            this.tsFind.ResumeLayout(false);
            this.tsFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsFind;
        private System.Windows.Forms.ToolStripLabel tslFindText;
        private System.Windows.Forms.ToolStripTextBox tsTxtFindText;
        private System.Windows.Forms.ToolStripLabel tslMatch;
        private System.Windows.Forms.ToolStripComboBox tsCboMatch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbApply;
        private System.Windows.Forms.ToolStripButton tsbShowAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private C1.Win.C1FlexGrid.C1FlexGrid grdFind;
        private System.Windows.Forms.ToolStripLabel tslRecords;
        private System.Windows.Forms.ToolStripLabel tslRecordCount;
        private System.Windows.Forms.ToolStripButton tsbHide;
        private System.Windows.Forms.ToolStripLabel tslShow;
        private System.Windows.Forms.ToolStripComboBox tscShow;
        private System.Windows.Forms.ToolStripLabel tslTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExpand;
    }
}
