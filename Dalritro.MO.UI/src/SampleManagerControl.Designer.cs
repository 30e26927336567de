namespace Dalritro.MO.UI
{
	partial class SampleManagerControl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleManagerControl));
			this.tsSampleMgr = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tscShow = new System.Windows.Forms.ToolStripComboBox();
			this.grdSamples = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmsSamples = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsSamplesAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsAddNewDropDown = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsAddGStock = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsAddGStockSamples = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsSamplesEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsEditDropDown = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsEditGStock = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsEditGStockSamples = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsSamplesMove = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsSamplesDispose = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmsSamplesHistory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmsSamplesPrintLabels = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbAddSamples = new System.Windows.Forms.ToolStripButton();
			this.tsbAddDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmAddGStock = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAddGStockSamples = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbEditSamples = new System.Windows.Forms.ToolStripButton();
			this.tsbEditDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmEditGStock = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmEditGStockSamples = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbSamples_Move = new System.Windows.Forms.ToolStripButton();
			this.tsbSamples_Dispose = new System.Windows.Forms.ToolStripButton();
			this.tsbSamples_PrintLabel = new System.Windows.Forms.ToolStripButton();
			this.tsbSamples_Details = new System.Windows.Forms.ToolStripButton();
			this.tsbSamples_History = new System.Windows.Forms.ToolStripButton();
			this.tsSampleMgr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSamples)).BeginInit();
			this.cmsSamples.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsSampleMgr
			// 
			this.tsSampleMgr.AutoSize = false;
			this.tsSampleMgr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsSampleMgr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator14,
			this.toolStripLabel1,
			this.tscShow,
			this.tsbAddSamples,
			this.tsbAddDropDown,
			this.tsbEditSamples,
			this.tsbEditDropDown,
			this.tsbSamples_Move,
			this.tsbSamples_Dispose,
			this.tsbSamples_PrintLabel,
			this.tsbSamples_Details,
			this.tsbSamples_History});
			this.tsSampleMgr.Location = new System.Drawing.Point(0, 0);
			this.tsSampleMgr.Name = "tsSampleMgr";
			this.tsSampleMgr.Size = new System.Drawing.Size(1210, 25);
			this.tsSampleMgr.TabIndex = 7;
			this.tsSampleMgr.Text = "toolStrip1";
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(39, 22);
			this.toolStripLabel1.Text = "Show:";
			// 
			// tscShow
			// 
			this.tscShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscShow.Name = "tscShow";
			this.tscShow.Size = new System.Drawing.Size(121, 25);
			this.tscShow.SelectedIndexChanged += new System.EventHandler(this.tscShow_SelectedIndexChanged);
			// 
			// grdSamples
			// 
			this.grdSamples.AllowEditing = false;
			this.grdSamples.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdSamples.ColumnInfo = "1,1,0,0,0,110,Columns:";
			this.grdSamples.ContextMenuStrip = this.cmsSamples;
			this.grdSamples.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSamples.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.grdSamples.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.grdSamples.Location = new System.Drawing.Point(0, 25);
			this.grdSamples.Name = "grdSamples";
			this.grdSamples.Rows.Count = 1;
			this.grdSamples.Rows.DefaultSize = 22;
			this.grdSamples.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
			this.grdSamples.Size = new System.Drawing.Size(1210, 146);
			this.grdSamples.StyleInfo = resources.GetString("grdSamples.StyleInfo");
			this.grdSamples.TabIndex = 8;
			this.grdSamples.Tree.Column = 2;
			this.grdSamples.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
			this.grdSamples.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdSamples_AfterSelChange);
			this.grdSamples.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grid_OwnerDrawCell);
			this.grdSamples.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			this.grdSamples.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);
			// 
			// cmsSamples
			// 
			this.cmsSamples.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsSamplesAdd,
			this.cmsAddNewDropDown,
			this.cmsSamplesEdit,
			this.cmsEditDropDown,
			this.cmsSamplesMove,
			this.cmsSamplesDispose,
			this.toolStripSeparator1,
			this.cmsSamplesHistory,
			this.toolStripSeparator2,
			this.cmsSamplesPrintLabels});
			this.cmsSamples.Name = "cmsSamples";
			this.cmsSamples.Size = new System.Drawing.Size(183, 192);
			// 
			// cmsSamplesAdd
			// 
			this.cmsSamplesAdd.Name = "cmsSamplesAdd";
			this.cmsSamplesAdd.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesAdd.Text = "Add new samples";
			this.cmsSamplesAdd.Click += new System.EventHandler(this.AddNormalSamples);
			// 
			// cmsAddNewDropDown
			// 
			this.cmsAddNewDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsAddGStock,
			this.cmsAddGStockSamples});
			this.cmsAddNewDropDown.Name = "cmsAddNewDropDown";
			this.cmsAddNewDropDown.Size = new System.Drawing.Size(182, 22);
			this.cmsAddNewDropDown.Text = "Add new";
			// 
			// cmsAddGStock
			// 
			this.cmsAddGStock.Name = "cmsAddGStock";
			this.cmsAddGStock.Size = new System.Drawing.Size(254, 22);
			this.cmsAddGStock.Text = "Glycerol stock";
			this.cmsAddGStock.Click += new System.EventHandler(this.AddGlycerolStock);
			// 
			// cmsAddGStockSamples
			// 
			this.cmsAddGStockSamples.Name = "cmsAddGStockSamples";
			this.cmsAddGStockSamples.Size = new System.Drawing.Size(254, 22);
			this.cmsAddGStockSamples.Text = "Samples to selected glycerol stock";
			this.cmsAddGStockSamples.Click += new System.EventHandler(this.AddGStockSamples);
			// 
			// cmsSamplesEdit
			// 
			this.cmsSamplesEdit.Name = "cmsSamplesEdit";
			this.cmsSamplesEdit.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesEdit.Text = "Edit sample(s)...";
			this.cmsSamplesEdit.Click += new System.EventHandler(this.EditNormalSamples);
			// 
			// cmsEditDropDown
			// 
			this.cmsEditDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsEditGStock,
			this.cmsEditGStockSamples});
			this.cmsEditDropDown.Name = "cmsEditDropDown";
			this.cmsEditDropDown.Size = new System.Drawing.Size(182, 22);
			this.cmsEditDropDown.Text = "Edit";
			// 
			// cmsEditGStock
			// 
			this.cmsEditGStock.Name = "cmsEditGStock";
			this.cmsEditGStock.Size = new System.Drawing.Size(194, 22);
			this.cmsEditGStock.Text = "Selected glycerol stock";
			this.cmsEditGStock.Click += new System.EventHandler(this.EditGlycerolStock);
			// 
			// cmsEditGStockSamples
			// 
			this.cmsEditGStockSamples.Name = "cmsEditGStockSamples";
			this.cmsEditGStockSamples.Size = new System.Drawing.Size(194, 22);
			this.cmsEditGStockSamples.Text = "Selected samples";
			this.cmsEditGStockSamples.Click += new System.EventHandler(this.EditGStockSamples);
			// 
			// cmsSamplesMove
			// 
			this.cmsSamplesMove.Name = "cmsSamplesMove";
			this.cmsSamplesMove.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesMove.Text = "Move samples...";
			this.cmsSamplesMove.Click += new System.EventHandler(this.MoveSamples);
			// 
			// cmsSamplesDispose
			// 
			this.cmsSamplesDispose.Name = "cmsSamplesDispose";
			this.cmsSamplesDispose.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesDispose.Text = "Dispose samples...";
			this.cmsSamplesDispose.Click += new System.EventHandler(this.DisposeSamples);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
			// 
			// cmsSamplesHistory
			// 
			this.cmsSamplesHistory.Name = "cmsSamplesHistory";
			this.cmsSamplesHistory.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesHistory.Text = "View history...";
			this.cmsSamplesHistory.Click += new System.EventHandler(this.ViewSampleHistory);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
			// 
			// cmsSamplesPrintLabels
			// 
			this.cmsSamplesPrintLabels.Name = "cmsSamplesPrintLabels";
			this.cmsSamplesPrintLabels.Size = new System.Drawing.Size(182, 22);
			this.cmsSamplesPrintLabels.Text = "Print sample labels...";
			this.cmsSamplesPrintLabels.Click += new System.EventHandler(this.PrintSampleLabels);
			// 
			// tsbAddSamples
			// 
			this.tsbAddSamples.Image = Properties.Resources.plus_sign_32;
			this.tsbAddSamples.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAddSamples.Name = "tsbAddSamples";
			this.tsbAddSamples.Size = new System.Drawing.Size(76, 22);
			this.tsbAddSamples.Text = "Add New";
			this.tsbAddSamples.Click += new System.EventHandler(this.AddNormalSamples);
			// 
			// tsbAddDropDown
			// 
			this.tsbAddDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmAddGStock,
			this.tsmAddGStockSamples});
			this.tsbAddDropDown.Image = Properties.Resources.plus_sign_32;
			this.tsbAddDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAddDropDown.Name = "tsbAddDropDown";
			this.tsbAddDropDown.Size = new System.Drawing.Size(85, 22);
			this.tsbAddDropDown.Text = "Add New";
			// 
			// tsmAddGStock
			// 
			this.tsmAddGStock.Image = Properties.Resources.Glycerol_321;
			this.tsmAddGStock.Name = "tsmAddGStock";
			this.tsmAddGStock.Size = new System.Drawing.Size(254, 22);
			this.tsmAddGStock.Text = "Glycerol stock";
			this.tsmAddGStock.Click += new System.EventHandler(this.AddGlycerolStock);
			// 
			// tsmAddGStockSamples
			// 
			this.tsmAddGStockSamples.Image = Properties.Resources.sampletype_32;
			this.tsmAddGStockSamples.Name = "tsmAddGStockSamples";
			this.tsmAddGStockSamples.Size = new System.Drawing.Size(254, 22);
			this.tsmAddGStockSamples.Text = "Samples to selected glycerol stock";
			this.tsmAddGStockSamples.Click += new System.EventHandler(this.AddGStockSamples);
			// 
			// tsbEditSamples
			// 
			this.tsbEditSamples.Image = Properties.Resources.edit_pencil_32;
			this.tsbEditSamples.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEditSamples.Name = "tsbEditSamples";
			this.tsbEditSamples.Size = new System.Drawing.Size(47, 22);
			this.tsbEditSamples.Text = "Edit";
			this.tsbEditSamples.Click += new System.EventHandler(this.EditNormalSamples);
			// 
			// tsbEditDropDown
			// 
			this.tsbEditDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmEditGStock,
			this.tsmEditGStockSamples});
			this.tsbEditDropDown.Image = Properties.Resources.edit_pencil_32;
			this.tsbEditDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEditDropDown.Name = "tsbEditDropDown";
			this.tsbEditDropDown.Size = new System.Drawing.Size(56, 22);
			this.tsbEditDropDown.Text = "Edit";
			// 
			// tsmEditGStock
			// 
			this.tsmEditGStock.Image = Properties.Resources.Glycerol_321;
			this.tsmEditGStock.Name = "tsmEditGStock";
			this.tsmEditGStock.Size = new System.Drawing.Size(194, 22);
			this.tsmEditGStock.Text = "Selected glycerol stock";
			this.tsmEditGStock.Click += new System.EventHandler(this.EditGlycerolStock);
			// 
			// tsmEditGStockSamples
			// 
			this.tsmEditGStockSamples.Image = Properties.Resources.sampletype_32;
			this.tsmEditGStockSamples.Name = "tsmEditGStockSamples";
			this.tsmEditGStockSamples.Size = new System.Drawing.Size(194, 22);
			this.tsmEditGStockSamples.Text = "Selected samples";
			this.tsmEditGStockSamples.Click += new System.EventHandler(this.EditGStockSamples);
			// 
			// tsbSamples_Move
			// 
			this.tsbSamples_Move.Image = Properties.Resources.move_32;
			this.tsbSamples_Move.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSamples_Move.Name = "tsbSamples_Move";
			this.tsbSamples_Move.Size = new System.Drawing.Size(57, 22);
			this.tsbSamples_Move.Text = "Move";
			this.tsbSamples_Move.Click += new System.EventHandler(this.MoveSamples);
			// 
			// tsbSamples_Dispose
			// 
			this.tsbSamples_Dispose.Image = Properties.Resources.trash_32;
			this.tsbSamples_Dispose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSamples_Dispose.Name = "tsbSamples_Dispose";
			this.tsbSamples_Dispose.Size = new System.Drawing.Size(68, 22);
			this.tsbSamples_Dispose.Text = "Dispose";
			this.tsbSamples_Dispose.Click += new System.EventHandler(this.DisposeSamples);
			// 
			// tsbSamples_PrintLabel
			// 
			this.tsbSamples_PrintLabel.Image = Properties.Resources.barcode_32;
			this.tsbSamples_PrintLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSamples_PrintLabel.Name = "tsbSamples_PrintLabel";
			this.tsbSamples_PrintLabel.Size = new System.Drawing.Size(80, 22);
			this.tsbSamples_PrintLabel.Text = "Print label";
			this.tsbSamples_PrintLabel.Click += new System.EventHandler(this.PrintSampleLabels);
			// 
			// tsbSamples_Details
			// 
			this.tsbSamples_Details.Image = Properties.Resources.details_info_32;
			this.tsbSamples_Details.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSamples_Details.Name = "tsbSamples_Details";
			this.tsbSamples_Details.Size = new System.Drawing.Size(62, 22);
			this.tsbSamples_Details.Text = "Details";
			this.tsbSamples_Details.Click += new System.EventHandler(this.ViewGStockDetails);
			// 
			// tsbSamples_History
			// 
			this.tsbSamples_History.Image = Properties.Resources.history_32;
			this.tsbSamples_History.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSamples_History.Name = "tsbSamples_History";
			this.tsbSamples_History.Size = new System.Drawing.Size(65, 22);
			this.tsbSamples_History.Text = "History";
			this.tsbSamples_History.Click += new System.EventHandler(this.ViewSampleHistory);
			// 
			// SampleManagerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grdSamples);
			this.Controls.Add(this.tsSampleMgr);
			this.Name = "SampleManagerControl";
			this.Size = new System.Drawing.Size(1210, 171);
			this.Load += new System.EventHandler(this.SampleManagerControl_Load);
			this.tsSampleMgr.ResumeLayout(false);
			this.tsSampleMgr.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSamples)).EndInit();
			this.cmsSamples.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ToolStrip tsSampleMgr;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton tsbAddSamples;
		private System.Windows.Forms.ToolStripButton tsbEditSamples;
		private System.Windows.Forms.ToolStripButton tsbSamples_Dispose;
		private System.Windows.Forms.ToolStripButton tsbSamples_Move;
		private System.Windows.Forms.ToolStripButton tsbSamples_PrintLabel;
		private System.Windows.Forms.ToolStripButton tsbSamples_History;
		private C1.Win.C1FlexGrid.C1FlexGrid grdSamples;
		private System.Windows.Forms.ToolStripComboBox tscShow;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ContextMenuStrip cmsSamples;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesEdit;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesMove;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesDispose;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesPrintLabels;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesHistory;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem cmsSamplesAdd;
		private System.Windows.Forms.ToolStripDropDownButton tsbAddDropDown;
		private System.Windows.Forms.ToolStripMenuItem tsmAddGStockSamples;
		private System.Windows.Forms.ToolStripMenuItem tsmAddGStock;
		private System.Windows.Forms.ToolStripDropDownButton tsbEditDropDown;
		private System.Windows.Forms.ToolStripMenuItem tsmEditGStock;
		private System.Windows.Forms.ToolStripMenuItem tsmEditGStockSamples;
		private System.Windows.Forms.ToolStripMenuItem cmsAddNewDropDown;
		private System.Windows.Forms.ToolStripMenuItem cmsAddGStock;
		private System.Windows.Forms.ToolStripMenuItem cmsAddGStockSamples;
		private System.Windows.Forms.ToolStripMenuItem cmsEditDropDown;
		private System.Windows.Forms.ToolStripMenuItem cmsEditGStock;
		private System.Windows.Forms.ToolStripMenuItem cmsEditGStockSamples;
		private System.Windows.Forms.ToolStripButton tsbSamples_Details;
	}
}
