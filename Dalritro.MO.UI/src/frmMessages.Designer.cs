namespace Dalritro.MO.UI
{
    partial class frmMessages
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.tsMessages = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbReply = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.radInbox = new System.Windows.Forms.RadioButton();
            this.radSent = new System.Windows.Forms.RadioButton();
            this.lvwMessages = new System.Windows.Forms.ListView();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.colSubject = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tsMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(760, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Messages";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsMessages
            // 
            this.tsMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbReply,
            this.tsbDelete,
            this.tsSeparator1,
            this.tsbRefresh});
            this.tsMessages.AutoSize = false;
            this.tsMessages.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMessages.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMessages.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMessages.Location = new System.Drawing.Point(12, 40);
            this.tsMessages.Name = "tsMessages";
            this.tsMessages.Size = new System.Drawing.Size(736, 25);
            this.tsMessages.TabIndex = 1;
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New";
            this.tsbNew.ToolTipText = "Write a new message";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbReply
            // 
            this.tsbReply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReply.Enabled = false;
            this.tsbReply.Name = "tsbReply";
            this.tsbReply.Text = "Reply";
            this.tsbReply.ToolTipText = "Reply to the selected message";
            this.tsbReply.Click += new System.EventHandler(this.tsbReply_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.ToolTipText = "Delete the selected message";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // radInbox
            // 
            this.radInbox.Checked = true;
            this.radInbox.Location = new System.Drawing.Point(14, 72);
            this.radInbox.Name = "radInbox";
            this.radInbox.Size = new System.Drawing.Size(70, 17);
            this.radInbox.TabIndex = 2;
            this.radInbox.TabStop = true;
            this.radInbox.Text = "Inbox";
            this.radInbox.CheckedChanged += new System.EventHandler(this.Folder_CheckedChanged);
            // 
            // radSent
            // 
            this.radSent.Location = new System.Drawing.Point(90, 72);
            this.radSent.Name = "radSent";
            this.radSent.Size = new System.Drawing.Size(70, 17);
            this.radSent.TabIndex = 3;
            this.radSent.Text = "Sent";
            this.radSent.CheckedChanged += new System.EventHandler(this.Folder_CheckedChanged);
            // 
            // lvwMessages
            // 
            this.lvwMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUser,
            this.colSubject,
            this.colDate});
            this.lvwMessages.FullRowSelect = true;
            this.lvwMessages.GridLines = true;
            this.lvwMessages.HideSelection = false;
            this.lvwMessages.Location = new System.Drawing.Point(12, 96);
            this.lvwMessages.MultiSelect = false;
            this.lvwMessages.Name = "lvwMessages";
            this.lvwMessages.Size = new System.Drawing.Size(736, 200);
            this.lvwMessages.TabIndex = 4;
            this.lvwMessages.UseCompatibleStateImageBehavior = false;
            this.lvwMessages.View = System.Windows.Forms.View.Details;
            this.lvwMessages.SelectedIndexChanged += new System.EventHandler(this.lvwMessages_SelectedIndexChanged);
            // 
            // colUser
            // 
            this.colUser.Text = "From";
            this.colUser.Width = 180;
            // 
            // colSubject
            // 
            this.colSubject.Text = "Subject";
            this.colSubject.Width = 400;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 130;
            // 
            // txtBody
            // 
            this.txtBody.BackColor = System.Drawing.Color.White;
            this.txtBody.Location = new System.Drawing.Point(12, 304);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ReadOnly = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(736, 170);
            this.txtBody.TabIndex = 5;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Location = new System.Drawing.Point(626, 484);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(122, 26);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(760, 522);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmMessages";
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsMessages);
            this.Controls.Add(this.radInbox);
            this.Controls.Add(this.radSent);
            this.Controls.Add(this.lvwMessages);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.cmdClose);
            this.Name = "frmMessages";
            this.Load += new System.EventHandler(this.frmMessages_Load);
            this.tsMessages.ResumeLayout(false);
            this.tsMessages.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolStrip tsMessages;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbReply;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.RadioButton radInbox;
        private System.Windows.Forms.RadioButton radSent;
        private System.Windows.Forms.ListView lvwMessages;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.ColumnHeader colSubject;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.Button cmdClose;
    }
}
