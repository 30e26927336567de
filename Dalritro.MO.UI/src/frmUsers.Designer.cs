namespace Dalritro.MO.UI
{
    partial class frmUsers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsers));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.tsUsers = new System.Windows.Forms.ToolStrip();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRetire = new System.Windows.Forms.ToolStripButton();
            this.tsbReinstate = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLockOut = new System.Windows.Forms.ToolStripButton();
            this.tsbUnlock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbForceChangePW = new System.Windows.Forms.ToolStripButton();
            this.tsbChangePW = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new System.Windows.Forms.Label();
            this.radRetired = new System.Windows.Forms.RadioButton();
            this.radCurrent = new System.Windows.Forms.RadioButton();
            this.lvwUsers = new System.Windows.Forms.ListView();
            this.colID = new System.Windows.Forms.ColumnHeader();
            this.colUserGroupName = new System.Windows.Forms.ColumnHeader();
            this.colFirstName = new System.Windows.Forms.ColumnHeader();
            this.colLastName = new System.Windows.Forms.ColumnHeader();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colLocked = new System.Windows.Forms.ColumnHeader();
            this.colPWChange = new System.Windows.Forms.ColumnHeader();
            this.tabUserManager = new System.Windows.Forms.TabControl();
            this.tabGroups = new System.Windows.Forms.TabPage();
            this.tsUserGroups = new System.Windows.Forms.ToolStrip();
            this.tsbAddGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbEditGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.lvwGroups = new System.Windows.Forms.ListView();
            this.colGroupID = new System.Windows.Forms.ColumnHeader();
            this.colGroupName = new System.Windows.Forms.ColumnHeader();
            this.tabUserList = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.tsUsers.SuspendLayout();
            this.tabUserManager.SuspendLayout();
            this.tabGroups.SuspendLayout();
            this.tsUserGroups.SuspendLayout();
            this.tabUserList.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(660, 548);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 126;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // tsUsers
            // 
            this.tsUsers.AutoSize = false;
            this.tsUsers.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNew,
            this.tsbEdit,
            this.toolStripSeparator1,
            this.tsbRetire,
            this.tsbReinstate,
            this.tsbDelete,
            this.toolStripSeparator2,
            this.tsbLockOut,
            this.tsbUnlock,
            this.toolStripSeparator3,
            this.tsbForceChangePW,
            this.tsbChangePW,
            this.toolStripSeparator4});
            this.tsUsers.Location = new System.Drawing.Point(0, 0);
            this.tsUsers.Name = "tsUsers";
            this.tsUsers.Size = new System.Drawing.Size(768, 78);
            this.tsUsers.TabIndex = 10;
            this.tsUsers.Text = "toolStrip1";
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbAddNew.Image = global::Dalritro.MO.UI.Properties.Resources.user_new_32;
            this.tsbAddNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Size = new System.Drawing.Size(60, 75);
            this.tsbAddNew.Text = "Add New";
            this.tsbAddNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddNew.ToolTipText = "Add a new user";
            this.tsbAddNew.Click += new System.EventHandler(this.tsbAddNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Image = global::Dalritro.MO.UI.Properties.Resources.user_edit_32;
            this.tsbEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 75);
            this.tsbEdit.Text = "   Edit   ";
            this.tsbEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEdit.ToolTipText = "Edit the selected user";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 78);
            // 
            // tsbRetire
            // 
            this.tsbRetire.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbRetire.Enabled = false;
            this.tsbRetire.Image = global::Dalritro.MO.UI.Properties.Resources.retire_32;
            this.tsbRetire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRetire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRetire.Name = "tsbRetire";
            this.tsbRetire.Size = new System.Drawing.Size(41, 75);
            this.tsbRetire.Text = "Retire";
            this.tsbRetire.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbRetire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRetire.ToolTipText = "Retire the selected user";
            this.tsbRetire.Click += new System.EventHandler(this.tsbRetire_Click);
            // 
            // tsbReinstate
            // 
            this.tsbReinstate.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbReinstate.Enabled = false;
            this.tsbReinstate.Image = global::Dalritro.MO.UI.Properties.Resources.unretire_32;
            this.tsbReinstate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbReinstate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReinstate.Name = "tsbReinstate";
            this.tsbReinstate.Size = new System.Drawing.Size(59, 75);
            this.tsbReinstate.Text = "Reinstate";
            this.tsbReinstate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbReinstate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReinstate.ToolTipText = "Reinstate the selected user";
            this.tsbReinstate.Click += new System.EventHandler(this.tsbReinstate_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = global::Dalritro.MO.UI.Properties.Resources.user_delete_32;
            this.tsbDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(44, 75);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "Delete the selected user";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 78);
            // 
            // tsbLockOut
            // 
            this.tsbLockOut.AutoSize = false;
            this.tsbLockOut.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbLockOut.Enabled = false;
            this.tsbLockOut.Image = global::Dalritro.MO.UI.Properties.Resources.padlock_closed_32;
            this.tsbLockOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLockOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLockOut.Name = "tsbLockOut";
            this.tsbLockOut.Size = new System.Drawing.Size(70, 75);
            this.tsbLockOut.Text = "Lock Out";
            this.tsbLockOut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbLockOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbLockOut.ToolTipText = "Lock the selected user out of the system";
            this.tsbLockOut.Click += new System.EventHandler(this.tsbLockOut_Click);
            // 
            // tsbUnlock
            // 
            this.tsbUnlock.AutoSize = false;
            this.tsbUnlock.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbUnlock.Enabled = false;
            this.tsbUnlock.Image = ((System.Drawing.Image)(resources.GetObject("tsbUnlock.Image")));
            this.tsbUnlock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnlock.Name = "tsbUnlock";
            this.tsbUnlock.Size = new System.Drawing.Size(70, 75);
            this.tsbUnlock.Text = "Unlock";
            this.tsbUnlock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbUnlock.ToolTipText = "Unlock the selected user";
            this.tsbUnlock.Click += new System.EventHandler(this.tsbUnlock_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 78);
            // 
            // tsbForceChangePW
            // 
            this.tsbForceChangePW.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbForceChangePW.Enabled = false;
            this.tsbForceChangePW.Image = ((System.Drawing.Image)(resources.GetObject("tsbForceChangePW.Image")));
            this.tsbForceChangePW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbForceChangePW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbForceChangePW.Name = "tsbForceChangePW";
            this.tsbForceChangePW.Size = new System.Drawing.Size(137, 75);
            this.tsbForceChangePW.Text = "Force Password Change";
            this.tsbForceChangePW.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbForceChangePW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbForceChangePW.ToolTipText = "Force a change of password for the selected user";
            this.tsbForceChangePW.Click += new System.EventHandler(this.tsbForceChangePW_Click);
            // 
            // tsbChangePW
            // 
            this.tsbChangePW.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbChangePW.Enabled = false;
            this.tsbChangePW.Image = ((System.Drawing.Image)(resources.GetObject("tsbChangePW.Image")));
            this.tsbChangePW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbChangePW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChangePW.Name = "tsbChangePW";
            this.tsbChangePW.Size = new System.Drawing.Size(105, 75);
            this.tsbChangePW.Text = "Change Password";
            this.tsbChangePW.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbChangePW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbChangePW.ToolTipText = "Change the selected user\'s password";
            this.tsbChangePW.Click += new System.EventHandler(this.tsbChangePW_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 78);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(794, 33);
            this.lblTitle.TabIndex = 129;
            this.lblTitle.Text = "User and Group Management";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radRetired
            // 
            this.radRetired.AutoSize = true;
            this.radRetired.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRetired.Location = new System.Drawing.Point(160, 91);
            this.radRetired.Name = "radRetired";
            this.radRetired.Size = new System.Drawing.Size(62, 17);
            this.radRetired.TabIndex = 101;
            this.radRetired.Text = "Retired";
            this.radRetired.UseVisualStyleBackColor = true;
            this.radRetired.CheckedChanged += new System.EventHandler(this.radRetired_CheckedChanged);
            // 
            // radCurrent
            // 
            this.radCurrent.AutoSize = true;
            this.radCurrent.Checked = true;
            this.radCurrent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCurrent.Location = new System.Drawing.Point(68, 91);
            this.radCurrent.Name = "radCurrent";
            this.radCurrent.Size = new System.Drawing.Size(64, 17);
            this.radCurrent.TabIndex = 100;
            this.radCurrent.TabStop = true;
            this.radCurrent.Text = "Current";
            this.radCurrent.UseVisualStyleBackColor = true;
            this.radCurrent.CheckedChanged += new System.EventHandler(this.radCurrent_CheckedChanged);
            // 
            // lvwUsers
            // 
            this.lvwUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colID,
            this.colUserGroupName,
            this.colFirstName,
            this.colLastName,
            this.colUserName,
            this.colLocked,
            this.colPWChange});
            this.lvwUsers.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwUsers.FullRowSelect = true;
            this.lvwUsers.GridLines = true;
            this.lvwUsers.HideSelection = false;
            this.lvwUsers.Location = new System.Drawing.Point(13, 114);
            this.lvwUsers.MultiSelect = false;
            this.lvwUsers.Name = "lvwUsers";
            this.lvwUsers.Size = new System.Drawing.Size(743, 345);
            this.lvwUsers.TabIndex = 0;
            this.lvwUsers.UseCompatibleStateImageBehavior = false;
            this.lvwUsers.View = System.Windows.Forms.View.Details;
            this.lvwUsers.SelectedIndexChanged += new System.EventHandler(this.lvwUsers_SelectedIndexChanged);
            // 
            // colID
            // 
            this.colID.Text = "ID";
            this.colID.Width = 0;
            // 
            // colUserGroupName
            // 
            this.colUserGroupName.Text = "Group";
            this.colUserGroupName.Width = 166;
            // 
            // colFirstName
            // 
            this.colFirstName.Text = "First name";
            this.colFirstName.Width = 121;
            // 
            // colLastName
            // 
            this.colLastName.Text = "Last name";
            this.colLastName.Width = 136;
            // 
            // colUserName
            // 
            this.colUserName.Text = "User name";
            this.colUserName.Width = 131;
            // 
            // colLocked
            // 
            this.colLocked.Text = "Locked out";
            this.colLocked.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colLocked.Width = 70;
            // 
            // colPWChange
            // 
            this.colPWChange.Text = "PW Change";
            this.colPWChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPWChange.Width = 76;
            // 
            // tabUserManager
            // 
            this.tabUserManager.Controls.Add(this.tabUserList);
            this.tabUserManager.Controls.Add(this.tabGroups);
            this.tabUserManager.Location = new System.Drawing.Point(10, 46);
            this.tabUserManager.Name = "tabUserManager";
            this.tabUserManager.SelectedIndex = 0;
            this.tabUserManager.Size = new System.Drawing.Size(776, 493);
            this.tabUserManager.TabIndex = 134;
            // 
            // tabGroups
            // 
            this.tabGroups.BackColor = System.Drawing.SystemColors.Control;
            this.tabGroups.Controls.Add(this.tsUserGroups);
            this.tabGroups.Controls.Add(this.lvwGroups);
            this.tabGroups.Location = new System.Drawing.Point(4, 22);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Size = new System.Drawing.Size(768, 467);
            this.tabGroups.TabIndex = 2;
            this.tabGroups.Text = "Groups";
            // 
            // tsUserGroups
            // 
            this.tsUserGroups.AutoSize = false;
            this.tsUserGroups.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsUserGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddGroup,
            this.tsbEditGroup,
            this.tsbDeleteGroup});
            this.tsUserGroups.Location = new System.Drawing.Point(0, 0);
            this.tsUserGroups.Name = "tsUserGroups";
            this.tsUserGroups.Size = new System.Drawing.Size(768, 78);
            this.tsUserGroups.TabIndex = 135;
            this.tsUserGroups.Text = "toolStrip1";
            // 
            // tsbAddGroup
            // 
            this.tsbAddGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbAddGroup.Image = global::Dalritro.MO.UI.Properties.Resources.user_group_add_32;
            this.tsbAddGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddGroup.Name = "tsbAddGroup";
            this.tsbAddGroup.Size = new System.Drawing.Size(60, 75);
            this.tsbAddGroup.Text = "Add New";
            this.tsbAddGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddGroup.Click += new System.EventHandler(this.tsbAddGroup_Click);
            // 
            // tsbEditGroup
            // 
            this.tsbEditGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbEditGroup.Enabled = false;
            this.tsbEditGroup.Image = global::Dalritro.MO.UI.Properties.Resources.user_group_edit_32;
            this.tsbEditGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEditGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditGroup.Name = "tsbEditGroup";
            this.tsbEditGroup.Size = new System.Drawing.Size(55, 75);
            this.tsbEditGroup.Text = "    Edit    ";
            this.tsbEditGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbEditGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEditGroup.Click += new System.EventHandler(this.tsbEditGroup_Click);
            // 
            // tsbDeleteGroup
            // 
            this.tsbDeleteGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.tsbDeleteGroup.Enabled = false;
            this.tsbDeleteGroup.Image = global::Dalritro.MO.UI.Properties.Resources.user_group_delete_32;
            this.tsbDeleteGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteGroup.Name = "tsbDeleteGroup";
            this.tsbDeleteGroup.Size = new System.Drawing.Size(56, 75);
            this.tsbDeleteGroup.Text = "  Delete  ";
            this.tsbDeleteGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbDeleteGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDeleteGroup.Click += new System.EventHandler(this.tsbDeleteGroup_Click);
            // 
            // lvwGroups
            // 
            this.lvwGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colGroupID,
            this.colGroupName});
            this.lvwGroups.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwGroups.FullRowSelect = true;
            this.lvwGroups.GridLines = true;
            this.lvwGroups.HideSelection = false;
            this.lvwGroups.Location = new System.Drawing.Point(12, 89);
            this.lvwGroups.MultiSelect = false;
            this.lvwGroups.Name = "lvwGroups";
            this.lvwGroups.Size = new System.Drawing.Size(741, 362);
            this.lvwGroups.TabIndex = 1;
            this.lvwGroups.UseCompatibleStateImageBehavior = false;
            this.lvwGroups.View = System.Windows.Forms.View.Details;
            this.lvwGroups.SelectedIndexChanged += new System.EventHandler(this.lvwGroups_SelectedIndexChanged);
            // 
            // colGroupID
            // 
            this.colGroupID.Text = "ID";
            this.colGroupID.Width = 0;
            // 
            // colGroupName
            // 
            this.colGroupName.Text = "Group name";
            this.colGroupName.Width = 698;
            // 
            // tabUserList
            // 
            this.tabUserList.BackColor = System.Drawing.SystemColors.Control;
            this.tabUserList.Controls.Add(this.label2);
            this.tabUserList.Controls.Add(this.radRetired);
            this.tabUserList.Controls.Add(this.lvwUsers);
            this.tabUserList.Controls.Add(this.radCurrent);
            this.tabUserList.Controls.Add(this.tsUsers);
            this.tabUserList.Location = new System.Drawing.Point(4, 22);
            this.tabUserList.Name = "tabUserList";
            this.tabUserList.Size = new System.Drawing.Size(768, 467);
            this.tabUserList.TabIndex = 0;
            this.tabUserList.Text = "Users";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "Show:";
            // 
            // frmUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 586);
            this.Controls.Add(this.tabUserManager);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUsers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUsers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUsers_Closing);
            this.Load += new System.EventHandler(this.frmUsers_Load);
            this.tsUsers.ResumeLayout(false);
            this.tsUsers.PerformLayout();
            this.tabUserManager.ResumeLayout(false);
            this.tabGroups.ResumeLayout(false);
            this.tsUserGroups.ResumeLayout(false);
            this.tsUserGroups.PerformLayout();
            this.tabUserList.ResumeLayout(false);
            this.tabUserList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ToolStrip tsUsers;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRetire;
        private System.Windows.Forms.ToolStripButton tsbChangePW;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbLockOut;
        private System.Windows.Forms.ToolStripButton tsbUnlock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbForceChangePW;
        private System.Windows.Forms.ToolStripButton tsbReinstate;
        private System.Windows.Forms.ListView lvwUsers;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.RadioButton radRetired;
        private System.Windows.Forms.RadioButton radCurrent;
        private System.Windows.Forms.ColumnHeader colUserName;
        private System.Windows.Forms.ColumnHeader colLocked;
        private System.Windows.Forms.ColumnHeader colPWChange;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.TabControl tabUserManager;
        private System.Windows.Forms.TabPage tabUserList;
        private System.Windows.Forms.ColumnHeader colFirstName;
        private System.Windows.Forms.ColumnHeader colLastName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader colID;
        private System.Windows.Forms.TabPage tabGroups;
        private System.Windows.Forms.ToolStrip tsUserGroups;
        private System.Windows.Forms.ToolStripButton tsbAddGroup;
        private System.Windows.Forms.ToolStripButton tsbEditGroup;
        private System.Windows.Forms.ToolStripButton tsbDeleteGroup;
        private System.Windows.Forms.ListView lvwGroups;
        private System.Windows.Forms.ColumnHeader colGroupID;
        private System.Windows.Forms.ColumnHeader colGroupName;
        private System.Windows.Forms.ColumnHeader colUserGroupName;
    }
}
