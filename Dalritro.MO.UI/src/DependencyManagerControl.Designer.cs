namespace Dalritro.MO.UI {
	partial class DependencyManagerControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DependencyManagerControl));
            this.tsDep = new System.Windows.Forms.ToolStrip();
            this.tsbAddInsert = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsAddInsert_Oligo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddInsert_Vector = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddInsert_PCR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddInsert_Plasmid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDeleteInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbAddTransgene = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsAddTransgene_Plasmid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddTransgene_PCR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDeleteTransgene = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.grdDep = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAddInsert_Other = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAddTransgene_Other = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDep)).BeginInit();
            this.SuspendLayout();
            // 
            // tsDep
            // 
            this.tsDep.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDep.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddInsert,
            this.tsbDeleteInsert,
            this.tsbAddTransgene,
            this.tsbDeleteTransgene,
            this.tsbOpen});
            this.tsDep.Location = new System.Drawing.Point(0, 0);
            this.tsDep.Name = "tsDep";
            this.tsDep.Size = new System.Drawing.Size(881, 25);
            this.tsDep.TabIndex = 9;
            this.tsDep.Text = "toolStrip3";
            // 
            // tsbAddInsert
            // 
            this.tsbAddInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddInsert_Oligo,
            this.tsAddInsert_Vector,
            this.tsAddInsert_PCR,
            this.tsAddInsert_Plasmid,
            this.toolStripSeparator1,
            this.tsAddInsert_Other});
            this.tsbAddInsert.Image = global::Dalritro.MO.UI.Properties.Resources.plus_sign_32;
            this.tsbAddInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddInsert.Name = "tsbAddInsert";
            this.tsbAddInsert.Size = new System.Drawing.Size(90, 22);
            this.tsbAddInsert.Text = "Add Insert";
            // 
            // tsAddInsert_Oligo
            // 
            this.tsAddInsert_Oligo.Image = global::Dalritro.MO.UI.Properties.Resources.oligo_32;
            this.tsAddInsert_Oligo.Name = "tsAddInsert_Oligo";
            this.tsAddInsert_Oligo.Size = new System.Drawing.Size(180, 22);
            this.tsAddInsert_Oligo.Text = "Oligo...";
            this.tsAddInsert_Oligo.Click += new System.EventHandler(this.tsAddInsert_Click);
            // 
            // tsAddInsert_Vector
            // 
            this.tsAddInsert_Vector.Image = global::Dalritro.MO.UI.Properties.Resources.vector_green_32;
            this.tsAddInsert_Vector.Name = "tsAddInsert_Vector";
            this.tsAddInsert_Vector.Size = new System.Drawing.Size(180, 22);
            this.tsAddInsert_Vector.Text = "Vector...";
            this.tsAddInsert_Vector.Click += new System.EventHandler(this.tsAddInsert_Click);
            // 
            // tsAddInsert_PCR
            // 
            this.tsAddInsert_PCR.Image = global::Dalritro.MO.UI.Properties.Resources.pcr_32;
            this.tsAddInsert_PCR.Name = "tsAddInsert_PCR";
            this.tsAddInsert_PCR.Size = new System.Drawing.Size(180, 22);
            this.tsAddInsert_PCR.Text = "PCR...";
            this.tsAddInsert_PCR.Click += new System.EventHandler(this.tsAddInsert_Click);
            // 
            // tsAddInsert_Plasmid
            // 
            this.tsAddInsert_Plasmid.Image = global::Dalritro.MO.UI.Properties.Resources.plasmid_red_32;
            this.tsAddInsert_Plasmid.Name = "tsAddInsert_Plasmid";
            this.tsAddInsert_Plasmid.Size = new System.Drawing.Size(180, 22);
            this.tsAddInsert_Plasmid.Text = "Plasmid...";
            this.tsAddInsert_Plasmid.Click += new System.EventHandler(this.tsAddInsert_Click);
            // 
            // tsbDeleteInsert
            // 
            this.tsbDeleteInsert.Enabled = false;
            this.tsbDeleteInsert.Image = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            this.tsbDeleteInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteInsert.Name = "tsbDeleteInsert";
            this.tsbDeleteInsert.RightToLeftAutoMirrorImage = true;
            this.tsbDeleteInsert.Size = new System.Drawing.Size(92, 22);
            this.tsbDeleteInsert.Text = "Delete Insert";
            this.tsbDeleteInsert.Click += new System.EventHandler(this.tsbDeleteInsert_Click);
            // 
            // tsbAddTransgene
            // 
            this.tsbAddTransgene.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddTransgene_Plasmid,
            this.tsAddTransgene_PCR,
            this.toolStripSeparator2,
            this.tsAddTransgene_Other});
            this.tsbAddTransgene.Image = global::Dalritro.MO.UI.Properties.Resources.plus_sign_32;
            this.tsbAddTransgene.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddTransgene.Name = "tsbAddTransgene";
            this.tsbAddTransgene.Size = new System.Drawing.Size(115, 22);
            this.tsbAddTransgene.Text = "Add Transgene";
            // 
            // tsAddTransgene_Plasmid
            // 
            this.tsAddTransgene_Plasmid.Image = global::Dalritro.MO.UI.Properties.Resources.plasmid_red_32;
            this.tsAddTransgene_Plasmid.Name = "tsAddTransgene_Plasmid";
            this.tsAddTransgene_Plasmid.Size = new System.Drawing.Size(180, 22);
            this.tsAddTransgene_Plasmid.Text = "Plasmid...";
            this.tsAddTransgene_Plasmid.Click += new System.EventHandler(this.tsAddTransgene_Click);
            // 
            // tsAddTransgene_PCR
            // 
            this.tsAddTransgene_PCR.Image = global::Dalritro.MO.UI.Properties.Resources.pcr_32;
            this.tsAddTransgene_PCR.Name = "tsAddTransgene_PCR";
            this.tsAddTransgene_PCR.Size = new System.Drawing.Size(180, 22);
            this.tsAddTransgene_PCR.Text = "PCR Product...";
            this.tsAddTransgene_PCR.Click += new System.EventHandler(this.tsAddTransgene_Click);
            // 
            // tsbDeleteTransgene
            // 
            this.tsbDeleteTransgene.Enabled = false;
            this.tsbDeleteTransgene.Image = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            this.tsbDeleteTransgene.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteTransgene.Name = "tsbDeleteTransgene";
            this.tsbDeleteTransgene.Size = new System.Drawing.Size(117, 22);
            this.tsbDeleteTransgene.Text = "Delete Transgene";
            this.tsbDeleteTransgene.Click += new System.EventHandler(this.tsbDeleteTransgene_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.Image = global::Dalritro.MO.UI.Properties.Resources.open_32;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(102, 22);
            this.tsbOpen.Text = "Open selected";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // grdDep
            // 
            this.grdDep.AllowEditing = false;
            this.grdDep.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdDep.ColumnInfo = "1,1,0,0,0,110,Columns:";
            this.grdDep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDep.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdDep.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdDep.Location = new System.Drawing.Point(0, 25);
            this.grdDep.Name = "grdDep";
            this.grdDep.Rows.Count = 1;
            this.grdDep.Rows.DefaultSize = 22;
            this.grdDep.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grdDep.Size = new System.Drawing.Size(881, 190);
            this.grdDep.StyleInfo = resources.GetString("grdDep.StyleInfo");
            this.grdDep.TabIndex = 10;
            this.grdDep.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdDep.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdDep_AfterSelChange);
            this.grdDep.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grdDep_OwnerDrawCell);
            this.grdDep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdDep_MouseDown);
            this.grdDep.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdDep_MouseMove);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tsAddInsert_Other
            // 
            this.tsAddInsert_Other.Name = "tsAddInsert_Other";
            this.tsAddInsert_Other.Size = new System.Drawing.Size(180, 22);
            this.tsAddInsert_Other.Text = "Other...";
            this.tsAddInsert_Other.Click += new System.EventHandler(this.tsAddInsert_Click);
            // 
            // tsAddTransgene_Other
            // 
            this.tsAddTransgene_Other.Name = "tsAddTransgene_Other";
            this.tsAddTransgene_Other.Size = new System.Drawing.Size(180, 22);
            this.tsAddTransgene_Other.Text = "Other...";
            this.tsAddTransgene_Other.Click += new System.EventHandler(this.tsAddTransgene_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // DependencyManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdDep);
            this.Controls.Add(this.tsDep);
            this.Name = "DependencyManagerControl";
            this.Size = new System.Drawing.Size(881, 215);
            this.Load += new System.EventHandler(this.DependencyManagerControl_Load);
            this.tsDep.ResumeLayout(false);
            this.tsDep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip tsDep;
		private System.Windows.Forms.ToolStripButton tsbOpen;
		private C1.Win.C1FlexGrid.C1FlexGrid grdDep;
		private System.Windows.Forms.ToolStripButton tsbDeleteInsert;
		private System.Windows.Forms.ToolStripButton tsbDeleteTransgene;
		private System.Windows.Forms.ToolStripDropDownButton tsbAddInsert;
		private System.Windows.Forms.ToolStripMenuItem tsAddInsert_Oligo;
		private System.Windows.Forms.ToolStripMenuItem tsAddInsert_Vector;
		private System.Windows.Forms.ToolStripMenuItem tsAddInsert_PCR;
		private System.Windows.Forms.ToolStripMenuItem tsAddInsert_Plasmid;
		private System.Windows.Forms.ToolStripDropDownButton tsbAddTransgene;
		private System.Windows.Forms.ToolStripMenuItem tsAddTransgene_Plasmid;
		private System.Windows.Forms.ToolStripMenuItem tsAddTransgene_PCR;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem tsAddInsert_Other;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsAddTransgene_Other;
	}
}
