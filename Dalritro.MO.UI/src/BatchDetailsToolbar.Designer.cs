namespace Dalritro.MO.UI
{
    partial class BatchDetailsToolbar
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
            this.tsBatch = new System.Windows.Forms.ToolStrip();
            this.tslTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tslBatchName = new System.Windows.Forms.ToolStripLabel();
            this.tslDisposed = new System.Windows.Forms.ToolStripLabel();
            this.tsSeparatorBatchName = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDispose = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            editSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbShowList = new System.Windows.Forms.ToolStripButton();
            this.tsbHide = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsBatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsBatch
            // 
            this.tsBatch.AutoSize = false;
            this.tsBatch.BackColor = System.Drawing.Color.Transparent;
            this.tsBatch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBatch.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsBatch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTitle,
            this.toolStripSeparator15,
            this.tslBatchName,
            this.tslDisposed,
            this.tsSeparatorBatchName,
            this.tsbEdit,
            this.tsbDispose,
            this.tsbDelete,
            editSeparator,
            this.tsbHistory,
            this.toolStripSeparator18,
            this.tsbShowList,
            this.tsbHide,
            this.tsbRefresh});
            this.tsBatch.Location = new System.Drawing.Point(0, 0);
            this.tsBatch.Name = "tsBatch";
            this.tsBatch.Size = new System.Drawing.Size(1451, 52);
            this.tsBatch.TabIndex = 18;
            this.tsBatch.Text = "toolStrip4";
            // 
            // tslTitle
            // 
            this.tslTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.tslTitle.ForeColor = System.Drawing.Color.DimGray;
            this.tslTitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tslTitle.Name = "tslTitle";
            this.tslTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tslTitle.Size = new System.Drawing.Size(92, 49);
            this.tslTitle.Text = "OLIGO";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 52);
            // 
            // tslBatchName
            // 
            this.tslBatchName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslBatchName.ForeColor = System.Drawing.Color.DimGray;
            this.tslBatchName.Name = "tslBatchName";
            this.tslBatchName.Size = new System.Drawing.Size(73, 49);
            this.tslBatchName.Text = "OL001";
            // 
            // tslDisposed
            // 
            this.tslDisposed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslDisposed.ForeColor = System.Drawing.Color.Red;
            this.tslDisposed.Name = "tslDisposed";
            this.tslDisposed.Size = new System.Drawing.Size(122, 49);
            this.tslDisposed.Text = "(DISPOSED)";
            this.tslDisposed.Visible = false;
            // 
            // tsSeparatorBatchName
            // 
            this.tsSeparatorBatchName.Name = "tsSeparatorBatchName";
            this.tsSeparatorBatchName.Size = new System.Drawing.Size(6, 52);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::Dalritro.MO.UI.Properties.Resources.edit_pencil_32;
            this.tsbEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(71, 49);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDispose
            // 
            this.tsbDispose.Image = global::Dalritro.MO.UI.Properties.Resources.trash_32;
            this.tsbDispose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDispose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDispose.Name = "tsbDispose";
            this.tsbDispose.Size = new System.Drawing.Size(98, 49);
            this.tsbDispose.Text = "Dispose";
            this.tsbDispose.Click += new System.EventHandler(this.tsbDispose_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            this.tsbDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(89, 49);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // editSeparator
            // 
            editSeparator.Name = "editSeparator";
            editSeparator.Size = new System.Drawing.Size(6, 52);
            // 
            // tsbHistory
            // 
            this.tsbHistory.Image = global::Dalritro.MO.UI.Properties.Resources.history_32;
            this.tsbHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new System.Drawing.Size(92, 49);
            this.tsbHistory.Text = "History";
            this.tsbHistory.Click += new System.EventHandler(this.tsbHistory_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 52);
            // 
            // tsbShowList
            // 
            this.tsbShowList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbShowList.Image = global::Dalritro.MO.UI.Properties.Resources.search_32;
            this.tsbShowList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbShowList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowList.Name = "tsbShowList";
            this.tsbShowList.Size = new System.Drawing.Size(148, 49);
            this.tsbShowList.Text = "Show Find Pane";
            this.tsbShowList.ToolTipText = "Find";
            this.tsbShowList.Visible = false;
            this.tsbShowList.Click += new System.EventHandler(this.tsbShowList_Click);
            // 
            // tsbHide
            // 
            this.tsbHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHide.Image = global::Dalritro.MO.UI.Properties.Resources.hide_details_32;
            this.tsbHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHide.Name = "tsbHide";
            this.tsbHide.Size = new System.Drawing.Size(162, 49);
            this.tsbHide.Text = "Hide Details Pane";
            this.tsbHide.Visible = false;
            this.tsbHide.Click += new System.EventHandler(this.tsbHide_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::Dalritro.MO.UI.Properties.Resources.refresh_toolbar_32;
            this.tsbRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(94, 49);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // BatchDetailsToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tsBatch);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BatchDetailsToolbar";
            this.Size = new System.Drawing.Size(1451, 53);
            this.Load += new System.EventHandler(this.BatchDetailsToolbar_Load);
            this.tsBatch.ResumeLayout(false);
            this.tsBatch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsBatch;
        private System.Windows.Forms.ToolStripLabel tslTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator editSeparator;
        private System.Windows.Forms.ToolStripButton tsbHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripLabel tslBatchName;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorBatchName;        
        private System.Windows.Forms.ToolStripButton tsbShowList;
        private System.Windows.Forms.ToolStripButton tsbHide;
        private System.Windows.Forms.ToolStripButton tsbDispose;
        private System.Windows.Forms.ToolStripLabel tslDisposed;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
    }
}
