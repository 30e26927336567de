namespace Dalritro.MO.UI
{
    partial class frmLocationTypes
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblColour = new System.Windows.Forms.Label();
            this.lblLabel = new System.Windows.Forms.Label();
            this.lblLocationType = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.lblFreezer = new System.Windows.Forms.Label();
            this.lblShelf = new System.Windows.Forms.Label();
            this.lblRack = new System.Windows.Forms.Label();
            this.lblDrawer = new System.Windows.Forms.Label();
            this.lblBox = new System.Windows.Forms.Label();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtAliasBuilding = new System.Windows.Forms.TextBox();
            this.chkAllowChildrenBuilding = new System.Windows.Forms.CheckBox();
            this.chkAllowStorageBuilding = new System.Windows.Forms.CheckBox();
            this.chkAllowStorageRoom = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenRoom = new System.Windows.Forms.CheckBox();
            this.txtAliasRoom = new System.Windows.Forms.TextBox();
            this.chkAllowStorageFreezer = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenFreezer = new System.Windows.Forms.CheckBox();
            this.txtAliasFreezer = new System.Windows.Forms.TextBox();
            this.chkAllowStorageShelf = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenShelf = new System.Windows.Forms.CheckBox();
            this.txtAliasShelf = new System.Windows.Forms.TextBox();
            this.chkAllowStorageRack = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenRack = new System.Windows.Forms.CheckBox();
            this.txtAliasRack = new System.Windows.Forms.TextBox();
            this.chkAllowStorageDrawer = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenDrawer = new System.Windows.Forms.CheckBox();
            this.txtAliasDrawer = new System.Windows.Forms.TextBox();
            this.chkAllowStorageBox = new System.Windows.Forms.CheckBox();
            this.chkAllowChildrenBox = new System.Windows.Forms.CheckBox();
            this.txtAliasBox = new System.Windows.Forms.TextBox();
            this.lblDataChanged = new System.Windows.Forms.Label();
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
            this.lblTitle.Size = new System.Drawing.Size(527, 33);
            this.lblTitle.TabIndex = 252;
            this.lblTitle.Text = "Location Types";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(123, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 1135;
            this.label17.Text = "Alias";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(18, 424);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(494, 2);
            this.label13.TabIndex = 1133;
            // 
            // lblColour
            // 
            this.lblColour.AutoSize = true;
            this.lblColour.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColour.Location = new System.Drawing.Point(366, 44);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(65, 26);
            this.lblColour.TabIndex = 1118;
            this.lblColour.Text = "Allow child\r\nlocations";
            this.lblColour.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.Location = new System.Drawing.Point(437, 44);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(77, 26);
            this.lblLabel.TabIndex = 1117;
            this.lblLabel.Text = "Allow sample\r\nstorage";
            this.lblLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLocationType
            // 
            this.lblLocationType.AutoSize = true;
            this.lblLocationType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationType.Location = new System.Drawing.Point(15, 44);
            this.lblLocationType.Name = "lblLocationType";
            this.lblLocationType.Size = new System.Drawing.Size(80, 13);
            this.lblLocationType.TabIndex = 1116;
            this.lblLocationType.Text = "Location Type";
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoom.Location = new System.Drawing.Point(15, 127);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(37, 13);
            this.lblRoom.TabIndex = 1114;
            this.lblRoom.Text = "Room";
            // 
            // lblFreezer
            // 
            this.lblFreezer.AutoSize = true;
            this.lblFreezer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreezer.Location = new System.Drawing.Point(15, 180);
            this.lblFreezer.Name = "lblFreezer";
            this.lblFreezer.Size = new System.Drawing.Size(44, 13);
            this.lblFreezer.TabIndex = 1113;
            this.lblFreezer.Text = "Freezer";
            // 
            // lblShelf
            // 
            this.lblShelf.AutoSize = true;
            this.lblShelf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShelf.Location = new System.Drawing.Point(15, 232);
            this.lblShelf.Name = "lblShelf";
            this.lblShelf.Size = new System.Drawing.Size(33, 13);
            this.lblShelf.TabIndex = 1112;
            this.lblShelf.Text = "Shelf";
            // 
            // lblRack
            // 
            this.lblRack.AutoSize = true;
            this.lblRack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.Location = new System.Drawing.Point(15, 284);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(31, 13);
            this.lblRack.TabIndex = 1111;
            this.lblRack.Text = "Rack";
            // 
            // lblDrawer
            // 
            this.lblDrawer.AutoSize = true;
            this.lblDrawer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrawer.Location = new System.Drawing.Point(15, 337);
            this.lblDrawer.Name = "lblDrawer";
            this.lblDrawer.Size = new System.Drawing.Size(44, 13);
            this.lblDrawer.TabIndex = 1110;
            this.lblDrawer.Text = "Drawer";
            // 
            // lblBox
            // 
            this.lblBox.AutoSize = true;
            this.lblBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox.Location = new System.Drawing.Point(15, 390);
            this.lblBox.Name = "lblBox";
            this.lblBox.Size = new System.Drawing.Size(26, 13);
            this.lblBox.TabIndex = 1109;
            this.lblBox.Text = "Box";
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuilding.Location = new System.Drawing.Point(15, 79);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(51, 13);
            this.lblBuilding.TabIndex = 1108;
            this.lblBuilding.Text = "Building";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(262, 455);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(122, 26);
            this.cmdOK.TabIndex = 1154;
            this.cmdOK.Text = "Save";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(390, 455);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 26);
            this.cmdCancel.TabIndex = 1155;
            this.cmdCancel.Text = "Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtAliasBuilding
            // 
            this.txtAliasBuilding.Location = new System.Drawing.Point(126, 76);
            this.txtAliasBuilding.MaxLength = 50;
            this.txtAliasBuilding.Name = "txtAliasBuilding";
            this.txtAliasBuilding.Size = new System.Drawing.Size(234, 22);
            this.txtAliasBuilding.TabIndex = 1157;
            this.txtAliasBuilding.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenBuilding
            // 
            this.chkAllowChildrenBuilding.AutoSize = true;
            this.chkAllowChildrenBuilding.Location = new System.Drawing.Point(389, 79);
            this.chkAllowChildrenBuilding.Name = "chkAllowChildrenBuilding";
            this.chkAllowChildrenBuilding.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenBuilding.TabIndex = 1158;
            this.chkAllowChildrenBuilding.UseVisualStyleBackColor = true;
            this.chkAllowChildrenBuilding.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageBuilding
            // 
            this.chkAllowStorageBuilding.AutoSize = true;
            this.chkAllowStorageBuilding.Location = new System.Drawing.Point(463, 79);
            this.chkAllowStorageBuilding.Name = "chkAllowStorageBuilding";
            this.chkAllowStorageBuilding.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageBuilding.TabIndex = 1159;
            this.chkAllowStorageBuilding.UseVisualStyleBackColor = true;
            this.chkAllowStorageBuilding.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageRoom
            // 
            this.chkAllowStorageRoom.AutoSize = true;
            this.chkAllowStorageRoom.Location = new System.Drawing.Point(463, 127);
            this.chkAllowStorageRoom.Name = "chkAllowStorageRoom";
            this.chkAllowStorageRoom.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageRoom.TabIndex = 1164;
            this.chkAllowStorageRoom.UseVisualStyleBackColor = true;
            this.chkAllowStorageRoom.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenRoom
            // 
            this.chkAllowChildrenRoom.AutoSize = true;
            this.chkAllowChildrenRoom.Location = new System.Drawing.Point(389, 127);
            this.chkAllowChildrenRoom.Name = "chkAllowChildrenRoom";
            this.chkAllowChildrenRoom.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenRoom.TabIndex = 1163;
            this.chkAllowChildrenRoom.UseVisualStyleBackColor = true;
            this.chkAllowChildrenRoom.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasRoom
            // 
            this.txtAliasRoom.Location = new System.Drawing.Point(126, 124);
            this.txtAliasRoom.MaxLength = 50;
            this.txtAliasRoom.Name = "txtAliasRoom";
            this.txtAliasRoom.Size = new System.Drawing.Size(234, 22);
            this.txtAliasRoom.TabIndex = 1162;
            this.txtAliasRoom.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageFreezer
            // 
            this.chkAllowStorageFreezer.AutoSize = true;
            this.chkAllowStorageFreezer.Location = new System.Drawing.Point(463, 180);
            this.chkAllowStorageFreezer.Name = "chkAllowStorageFreezer";
            this.chkAllowStorageFreezer.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageFreezer.TabIndex = 1169;
            this.chkAllowStorageFreezer.UseVisualStyleBackColor = true;
            this.chkAllowStorageFreezer.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenFreezer
            // 
            this.chkAllowChildrenFreezer.AutoSize = true;
            this.chkAllowChildrenFreezer.Location = new System.Drawing.Point(389, 180);
            this.chkAllowChildrenFreezer.Name = "chkAllowChildrenFreezer";
            this.chkAllowChildrenFreezer.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenFreezer.TabIndex = 1168;
            this.chkAllowChildrenFreezer.UseVisualStyleBackColor = true;
            this.chkAllowChildrenFreezer.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasFreezer
            // 
            this.txtAliasFreezer.Location = new System.Drawing.Point(126, 177);
            this.txtAliasFreezer.MaxLength = 50;
            this.txtAliasFreezer.Name = "txtAliasFreezer";
            this.txtAliasFreezer.Size = new System.Drawing.Size(234, 22);
            this.txtAliasFreezer.TabIndex = 1167;
            this.txtAliasFreezer.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageShelf
            // 
            this.chkAllowStorageShelf.AutoSize = true;
            this.chkAllowStorageShelf.Location = new System.Drawing.Point(463, 232);
            this.chkAllowStorageShelf.Name = "chkAllowStorageShelf";
            this.chkAllowStorageShelf.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageShelf.TabIndex = 1174;
            this.chkAllowStorageShelf.UseVisualStyleBackColor = true;
            this.chkAllowStorageShelf.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenShelf
            // 
            this.chkAllowChildrenShelf.AutoSize = true;
            this.chkAllowChildrenShelf.Location = new System.Drawing.Point(389, 232);
            this.chkAllowChildrenShelf.Name = "chkAllowChildrenShelf";
            this.chkAllowChildrenShelf.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenShelf.TabIndex = 1173;
            this.chkAllowChildrenShelf.UseVisualStyleBackColor = true;
            this.chkAllowChildrenShelf.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasShelf
            // 
            this.txtAliasShelf.Location = new System.Drawing.Point(126, 229);
            this.txtAliasShelf.MaxLength = 50;
            this.txtAliasShelf.Name = "txtAliasShelf";
            this.txtAliasShelf.Size = new System.Drawing.Size(234, 22);
            this.txtAliasShelf.TabIndex = 1172;
            this.txtAliasShelf.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageRack
            // 
            this.chkAllowStorageRack.AutoSize = true;
            this.chkAllowStorageRack.Location = new System.Drawing.Point(463, 284);
            this.chkAllowStorageRack.Name = "chkAllowStorageRack";
            this.chkAllowStorageRack.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageRack.TabIndex = 1179;
            this.chkAllowStorageRack.UseVisualStyleBackColor = true;
            this.chkAllowStorageRack.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenRack
            // 
            this.chkAllowChildrenRack.AutoSize = true;
            this.chkAllowChildrenRack.Location = new System.Drawing.Point(389, 284);
            this.chkAllowChildrenRack.Name = "chkAllowChildrenRack";
            this.chkAllowChildrenRack.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenRack.TabIndex = 1178;
            this.chkAllowChildrenRack.UseVisualStyleBackColor = true;
            this.chkAllowChildrenRack.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasRack
            // 
            this.txtAliasRack.Location = new System.Drawing.Point(126, 281);
            this.txtAliasRack.MaxLength = 50;
            this.txtAliasRack.Name = "txtAliasRack";
            this.txtAliasRack.Size = new System.Drawing.Size(234, 22);
            this.txtAliasRack.TabIndex = 1177;
            this.txtAliasRack.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageDrawer
            // 
            this.chkAllowStorageDrawer.AutoSize = true;
            this.chkAllowStorageDrawer.Location = new System.Drawing.Point(463, 337);
            this.chkAllowStorageDrawer.Name = "chkAllowStorageDrawer";
            this.chkAllowStorageDrawer.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageDrawer.TabIndex = 1184;
            this.chkAllowStorageDrawer.UseVisualStyleBackColor = true;
            this.chkAllowStorageDrawer.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenDrawer
            // 
            this.chkAllowChildrenDrawer.AutoSize = true;
            this.chkAllowChildrenDrawer.Location = new System.Drawing.Point(389, 337);
            this.chkAllowChildrenDrawer.Name = "chkAllowChildrenDrawer";
            this.chkAllowChildrenDrawer.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenDrawer.TabIndex = 1183;
            this.chkAllowChildrenDrawer.UseVisualStyleBackColor = true;
            this.chkAllowChildrenDrawer.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasDrawer
            // 
            this.txtAliasDrawer.Location = new System.Drawing.Point(126, 334);
            this.txtAliasDrawer.MaxLength = 50;
            this.txtAliasDrawer.Name = "txtAliasDrawer";
            this.txtAliasDrawer.Size = new System.Drawing.Size(234, 22);
            this.txtAliasDrawer.TabIndex = 1182;
            this.txtAliasDrawer.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowStorageBox
            // 
            this.chkAllowStorageBox.AutoSize = true;
            this.chkAllowStorageBox.Location = new System.Drawing.Point(463, 390);
            this.chkAllowStorageBox.Name = "chkAllowStorageBox";
            this.chkAllowStorageBox.Size = new System.Drawing.Size(15, 14);
            this.chkAllowStorageBox.TabIndex = 1189;
            this.chkAllowStorageBox.UseVisualStyleBackColor = true;
            this.chkAllowStorageBox.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // chkAllowChildrenBox
            // 
            this.chkAllowChildrenBox.AutoSize = true;
            this.chkAllowChildrenBox.Location = new System.Drawing.Point(389, 390);
            this.chkAllowChildrenBox.Name = "chkAllowChildrenBox";
            this.chkAllowChildrenBox.Size = new System.Drawing.Size(15, 14);
            this.chkAllowChildrenBox.TabIndex = 1188;
            this.chkAllowChildrenBox.UseVisualStyleBackColor = true;
            this.chkAllowChildrenBox.CheckedChanged += new System.EventHandler(this.DataEdited);
            // 
            // txtAliasBox
            // 
            this.txtAliasBox.Location = new System.Drawing.Point(126, 387);
            this.txtAliasBox.MaxLength = 50;
            this.txtAliasBox.Name = "txtAliasBox";
            this.txtAliasBox.Size = new System.Drawing.Size(234, 22);
            this.txtAliasBox.TabIndex = 1187;
            this.txtAliasBox.TextChanged += new System.EventHandler(this.DataEdited);
            // 
            // lblDataChanged
            // 
            this.lblDataChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataChanged.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataChanged.ForeColor = System.Drawing.Color.Red;
            this.lblDataChanged.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataChanged.Location = new System.Drawing.Point(12, 430);
            this.lblDataChanged.Name = "lblDataChanged";
            this.lblDataChanged.Size = new System.Drawing.Size(500, 22);
            this.lblDataChanged.TabIndex = 1192;
            this.lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            this.lblDataChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataChanged.Visible = false;
            // 
            // frmLocationTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 493);
            this.Controls.Add(this.lblDataChanged);
            this.Controls.Add(this.chkAllowStorageBox);
            this.Controls.Add(this.chkAllowChildrenBox);
            this.Controls.Add(this.txtAliasBox);
            this.Controls.Add(this.chkAllowStorageDrawer);
            this.Controls.Add(this.chkAllowChildrenDrawer);
            this.Controls.Add(this.txtAliasDrawer);
            this.Controls.Add(this.chkAllowStorageRack);
            this.Controls.Add(this.chkAllowChildrenRack);
            this.Controls.Add(this.txtAliasRack);
            this.Controls.Add(this.chkAllowStorageShelf);
            this.Controls.Add(this.chkAllowChildrenShelf);
            this.Controls.Add(this.txtAliasShelf);
            this.Controls.Add(this.chkAllowStorageFreezer);
            this.Controls.Add(this.chkAllowChildrenFreezer);
            this.Controls.Add(this.txtAliasFreezer);
            this.Controls.Add(this.chkAllowStorageRoom);
            this.Controls.Add(this.chkAllowChildrenRoom);
            this.Controls.Add(this.txtAliasRoom);
            this.Controls.Add(this.chkAllowStorageBuilding);
            this.Controls.Add(this.chkAllowChildrenBuilding);
            this.Controls.Add(this.txtAliasBuilding);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.lblLocationType);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.lblFreezer);
            this.Controls.Add(this.lblShelf);
            this.Controls.Add(this.lblRack);
            this.Controls.Add(this.lblDrawer);
            this.Controls.Add(this.lblBox);
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLocationTypes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLocationTypes";
            this.Load += new System.EventHandler(this.frmLocationTypes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblColour;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Label lblLocationType;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.Label lblFreezer;
        private System.Windows.Forms.Label lblShelf;
        private System.Windows.Forms.Label lblRack;
        private System.Windows.Forms.Label lblDrawer;
        private System.Windows.Forms.Label lblBox;
        private System.Windows.Forms.Label lblBuilding;
        internal System.Windows.Forms.Button cmdOK;
        internal System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtAliasBuilding;
        private System.Windows.Forms.CheckBox chkAllowChildrenBuilding;
        private System.Windows.Forms.CheckBox chkAllowStorageBuilding;
        private System.Windows.Forms.CheckBox chkAllowStorageRoom;
        private System.Windows.Forms.CheckBox chkAllowChildrenRoom;
        private System.Windows.Forms.TextBox txtAliasRoom;
        private System.Windows.Forms.CheckBox chkAllowStorageFreezer;
        private System.Windows.Forms.CheckBox chkAllowChildrenFreezer;
        private System.Windows.Forms.TextBox txtAliasFreezer;
        private System.Windows.Forms.CheckBox chkAllowStorageShelf;
        private System.Windows.Forms.CheckBox chkAllowChildrenShelf;
        private System.Windows.Forms.TextBox txtAliasShelf;
        private System.Windows.Forms.CheckBox chkAllowStorageRack;
        private System.Windows.Forms.CheckBox chkAllowChildrenRack;
        private System.Windows.Forms.TextBox txtAliasRack;
        private System.Windows.Forms.CheckBox chkAllowStorageDrawer;
        private System.Windows.Forms.CheckBox chkAllowChildrenDrawer;
        private System.Windows.Forms.TextBox txtAliasDrawer;
        private System.Windows.Forms.CheckBox chkAllowStorageBox;
        private System.Windows.Forms.CheckBox chkAllowChildrenBox;
        private System.Windows.Forms.TextBox txtAliasBox;
        private System.Windows.Forms.Label lblDataChanged;
    }
}
