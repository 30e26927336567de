/*
 * Shows one batch's file attachments in up to four tabbed, read-only grids (maps, gels, sequence
 * files, other files) and lets the user add, open, edit or delete them. SetTabVisibility picks
 * which tabs appear for an entity type and sets CurrentType from the first one. LoadAttachments
 * fetches the batch's attachments, rebuilds every grid's columns and rows through ConfigureGrids,
 * then fills each grid by attachment type. The toolbar handlers act on the grid that matches
 * CurrentType, and add, edit and delete reload everything through LoadAttachments using the batch
 * stored by its last call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obledor.Globalizer;
using Obledor.Logging;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public class AttachmentManagerControl : UserControl
    {
        /// <summary>
        /// The batch passed to the last LoadAttachments call; the add, edit and delete handlers
        /// pass it to the dialog and reload with it.
        /// </summary>
        private Entity currentBatch;
        /// <summary>
        /// Attachment type of the selected tab, kept in step by SetCurrentType; it picks the grid
        /// in GetCurrentGrid and is handed to frmAttachment.
        /// </summary>
        private EntityAttachmentFileType CurrentType;
        private bool _showEditButtons;
        private bool _showRowCountAfterParentText;
        /// <summary>
        /// Parent caption captured the first time the count is appended, so later loads replace the
        /// count instead of stacking it: "Attachments" becomes "Attachments (3)", then "Attachments
        /// (5)", not "Attachments (3) (5)".
        /// </summary>
        private string _parentText;

        private System.Windows.Forms.ToolStrip tsAttachmentMgr;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.TabControl tabAttachments;
        private System.Windows.Forms.TabPage tabMap;
        private System.Windows.Forms.TabPage tabGel;
        private System.Windows.Forms.TabPage tabSequence;
        private System.Windows.Forms.TabPage tabOther;
        private C1.Win.C1FlexGrid.C1FlexGrid grdGel;
        private C1.Win.C1FlexGrid.C1FlexGrid grdSequence;
        private C1.Win.C1FlexGrid.C1FlexGrid grdOther;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private C1.Win.C1FlexGrid.C1FlexGrid grdMap;
        private System.ComponentModel.IContainer components = null;

        public AttachmentManagerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides or shows Add, Edit and Delete together; Open stays visible either way.
        /// </summary>
        public bool ShowEditButtons
        {
            get { return _showEditButtons; }
            set
            {
                _showEditButtons = value;
                tsbAdd.Visible = _showEditButtons;
                tsbEdit.Visible = _showEditButtons;
                tsbDelete.Visible = _showEditButtons;
            }
        }

        /// <summary>
        /// When true and the control has a parent, LoadAttachments appends the total attachment
        /// count to the parent's Text.
        /// </summary>
        public bool ShowRowCountAfterParentText
        {
            get { return _showRowCountAfterParentText; }
            set { _showRowCountAfterParentText = value; }
        }

        /// <summary>
        /// Applies the shared grid styling to all four grids once the control loads.
        /// </summary>
        private void AttachmentManagerControl_Load(object sender, EventArgs e)
        {
            grdGel.ApplyAppStyle();
            grdMap.ApplyAppStyle();
            grdSequence.ApplyAppStyle();
            grdOther.ApplyAppStyle();
        }

        /// <summary>
        /// Rebuilds the tab strip from the entity type's attach flags, always in the order map,
        /// gel, sequence, other. The counter i is the next insert position, so gaps never form:
        /// with maps off and gels and other files on, gels go to index 0 and other files to index
        /// 1.
        /// </summary>
        public void SetTabVisibility(EntityTypeID entityTypeID)
        {
            EntityType entityType = EntityTypeManager.GetSingle(entityTypeID);
            // Clearing only detaches the pages; the tab page fields still hold them, so they can
            // be reinserted below.
            tabAttachments.TabPages.Clear();

            int i = 0;

            if (entityType.AttachMap)
            {
                tabAttachments.TabPages.Insert(i, tabMap);
                i++;
            }

            if (entityType.AttachGel)
            {
                tabAttachments.TabPages.Insert(i, tabGel);
                i++;
            }

            if (entityType.AttachSequence)
            {
                tabAttachments.TabPages.Insert(i, tabSequence);
                i++;
            }

            // No increment here, as this is the last possible tab.
            if (entityType.AttachOther)
            {
                tabAttachments.TabPages.Insert(i, tabOther);
            }

            // CurrentType is then set directly so it matches the first visible tab rather than
            // whichever tab was selected before.
            tabAttachments.SelectedTab = tabAttachments.TabPages[0];

            SetCurrentType();
        }

        /// <summary>
        /// Maps the selected tab's Tag, set in InitializeComponent to "map", "gel", "sequence" or
        /// "other", to an attachment type; any other tag leaves CurrentType as it was.
        /// </summary>
        private void SetCurrentType()
        {
            switch (tabAttachments.SelectedTab.Tag.ToString())
            {
                case "map":
                    CurrentType = EntityAttachmentFileType.Map;
                    break;
                case "gel":
                    CurrentType = EntityAttachmentFileType.Gel;
                    break;
                case "sequence":
                    CurrentType = EntityAttachmentFileType.Sequence;
                    break;
                case "other":
                    CurrentType = EntityAttachmentFileType.Other;
                    break;
            }
        }

        public void LoadAttachments(Entity batch)
        {
            currentBatch = batch;

            EntityAttachmentList attachments = AttachmentManager.GetBatchAttachments(batch.ID);

            // Repainting of all four grids is suspended until the matching EndUpdate calls below.
            grdMap.BeginUpdate();
            grdGel.BeginUpdate();
            grdSequence.BeginUpdate();
            grdOther.BeginUpdate();

            // Must run before filling, because it creates the columns and exactly one row per
            // attachment of each type.
            ConfigureGrids(attachments);

            // Each counter starts at 1 because row 0 is the header, and only advances for its own
            // type: two gels followed by a map fill gel rows 1 and 2 and map row 1.
            int cntMap = 1;
            int cntGel = 1;
            int cntSeq = 1;
            int cntOth = 1;

            foreach (EntityAttachment attachment in attachments)
            {
                switch (attachment.TypeID)
                {
                    case EntityAttachmentFileType.Map:
                        // Column 1 holds the ID that GetSelectedGridIDs reads back by the column
                        // name "ID"; 2 is the thumbnail, 3 the description, 4 the file name, 5 the
                        // storage text.
                        grdMap[cntMap, 1] = attachment.ID;
                        grdMap.SetCellImage(cntMap, 2, attachment.Thumbnail);
                        grdMap[cntMap, 3] = attachment.Description;
                        grdMap[cntMap, 4] = attachment.FileName;
                        grdMap[cntMap, 5] = attachment.StorageText;
                        cntMap += 1;
                        break;
                    case EntityAttachmentFileType.Gel:
                        grdGel[cntGel, 1] = attachment.ID;
                        grdGel.SetCellImage(cntGel, 2, attachment.Thumbnail);
                        grdGel[cntGel, 3] = attachment.Description;
                        grdGel[cntGel, 4] = attachment.FileName;
                        grdGel[cntGel, 5] = attachment.StorageText;
                        cntGel += 1;
                        break;
                    case EntityAttachmentFileType.Sequence:
                        grdSequence[cntSeq, 1] = attachment.ID;
                        grdSequence.SetCellImage(cntSeq, 2, attachment.Thumbnail);
                        grdSequence[cntSeq, 3] = attachment.Description;
                        grdSequence[cntSeq, 4] = attachment.FileName;
                        grdSequence[cntSeq, 5] = attachment.StorageText;
                        cntSeq += 1;
                        break;
                    case EntityAttachmentFileType.Other:
                        grdOther[cntOth, 1] = attachment.ID;
                        grdOther.SetCellImage(cntOth, 2, attachment.Thumbnail);
                        grdOther[cntOth, 3] = attachment.Description;
                        grdOther[cntOth, 4] = attachment.FileName;
                        grdOther[cntOth, 5] = attachment.StorageText;
                        cntOth += 1;
                        break;
                }
            }

            // Rows are resized after filling so wrapped descriptions and file names and thumbnails
            // show in full.
            grdMap.AutoSizeRows();
            grdMap.EndUpdate();

            grdGel.AutoSizeRows();
            grdGel.EndUpdate();

            grdSequence.AutoSizeRows();
            grdSequence.EndUpdate();

            grdOther.AutoSizeRows();
            grdOther.EndUpdate();

            // Tab captions come from the list's per-type counts, not from the row counters.
            tabMap.Text = "Maps (" + attachments.MapCount.ToString() + ")";
            tabGel.Text = "Gels (" + attachments.GelCount.ToString() + ")";
            tabSequence.Text = "Sequence files (" + attachments.SequenceCount.ToString() + ")";
            tabOther.Text = "Other files (" + attachments.OtherCount.ToString() + ")";

            if (this.Parent != null && ShowRowCountAfterParentText)
            {
                if (String.IsNullOrEmpty(_parentText)) _parentText = this.Parent.Text;
                this.Parent.Text = _parentText + " (" + attachments.Count.ToString() + ")";
            }
        }

        /// <summary>
        /// Map and gel grids title their image column "Image"; sequence and other grids title it
        /// "Type".
        /// </summary>
        private void ConfigureGrids(EntityAttachmentList attachments)
        {
            string imageColTitle = "Image".Translate("IMAGE");
            string typeColTitle = "Type".Translate("TYPE");

            ConfigureGrid(grdMap, imageColTitle, attachments.MapCount);
            ConfigureGrid(grdGel, imageColTitle, attachments.GelCount);

            ConfigureGrid(grdSequence, typeColTitle, attachments.SequenceCount);
            ConfigureGrid(grdOther, typeColTitle, attachments.OtherCount);
        }

        /// <summary>
        /// Resets the grid to a translated "(None)" placeholder; with no attachments of this type
        /// it stops there. Otherwise it adds four columns and sets up columns 0 to 5, then adds one
        /// row per attachment below the header.
        /// </summary>
        private void ConfigureGrid(C1.Win.C1FlexGrid.C1FlexGrid grid, string col1HeaderText, int attachmentCount)
        {
            grid.ClearGrid("(None)".Translate("NONE_BRACKETS"), false);

            if (attachmentCount == 0) return;

            grid.DataSource = null;

            grid.Cols.Add(4);

            grid.Cols[0].Visible = false;

            grid.Cols[1].Caption = "ID";
            grid.Cols[1].Name = "ID";
            // Kept hidden but named "ID" so selected rows can be mapped back to attachment IDs.
            grid.Cols[1].Visible = false;

            grid.Cols[2].Width = 200;
            grid.Cols[2].Caption = col1HeaderText;
            grid.Cols[2].Name = col1HeaderText;
            grid.Cols[2].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
            grid.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            grid.Cols[3].Width = 400;
            grid.Cols[3].Caption = "Description".Translate("DESCRIPTION");
            grid.Cols[3].Name = "Description";
            grid.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            grid.Cols[3].Style.WordWrap = true;

            grid.Cols[4].Width = 200;
            grid.Cols[4].Caption = "File name".Translate("FILENAME");
            grid.Cols[4].Name = "Filename";
            grid.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            grid.Cols[4].Style.WordWrap = true;

            grid.Cols[5].Caption = "Storage".Translate("STORAGE");
            grid.Cols[5].Name = "Storage";
            grid.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

            // Row count equals this type's count, matching the rows LoadAttachments fills from 1
            // upward.
            grid.Rows.Add(attachmentCount);
        }

        /// <summary>
        /// Returns the grid for CurrentType, or null when CurrentType matches none of the four
        /// cases.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid GetCurrentGrid()
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = null;
            switch (CurrentType)
            {
                case EntityAttachmentFileType.Map:
                    grid = grdMap;
                    break;
                case EntityAttachmentFileType.Gel:
                    grid = grdGel;
                    break;
                case EntityAttachmentFileType.Sequence:
                    grid = grdSequence;
                    break;
                case EntityAttachmentFileType.Other:
                    grid = grdOther;
                    break;
            }

            return grid;
        }

        private List<int> GetCurrentGridSelectedIDs()
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = GetCurrentGrid();

            return grid.GetSelectedGridIDs("ID");
        }

        /// <summary>
        /// Opens the attachment dialog in add mode for the current type and batch; the list reloads
        /// only if the dialog ends with OK.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (Dalritro.MO.UI.frmAttachment form = new Dalritro.MO.UI.frmAttachment())
            {
                form.Mode = EditMode.Add;
                form.CurrentType = CurrentType;
                form.CurrentBatch = currentBatch;
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    LoadAttachments(currentBatch);
            }
        }

        /// <summary>
        /// Only the first selected ID is opened; a non-null error string from the manager is shown
        /// as an exclamation message.
        /// </summary>
        private void tsbOpen_Click(object sender, EventArgs e)
        {
            List<int> ids = GetCurrentGridSelectedIDs();

            if (ids != null && ids.Count > 0)
            {
                string error;
                AttachmentManager.OpenBatchAttachment(ids[0], out error);

                if (error != null)
                    Messaging.ShowExclamation(error, "Open Attachment Error", null, "OPEN_ATTACHMENT_ERROR", null, null, null, null);
            }
        }

        /// <summary>
        /// Edits only the first selected attachment and reloads on OK.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            List<int> ids = GetCurrentGridSelectedIDs();

            if (ids != null && ids.Count > 0)
            {
                using (Dalritro.MO.UI.frmAttachment form = new Dalritro.MO.UI.frmAttachment())
                {
                    form.Mode = EditMode.Edit;
                    form.CurrentType = CurrentType;
                    form.CurrentBatch = currentBatch;
                    form.AttachmentID = ids[0];
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                        LoadAttachments(currentBatch);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, returns on No, then deletes every selected ID in one call and
        /// reloads the list.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            List<int> ids = GetCurrentGridSelectedIDs();

            if (ids != null && ids.Count > 0)
            {
                string message = "Are you sure you want to delete the selected attachments?";
                if (Messaging.ShowYesNo(message, "Delete Attachments", "CONFIRM_DELETE_ATTACHMENTS", "DELETE_ATTACHMENTS", null, null, null, null, MessageBoxIcon.Question) == DialogResult.No) return;

                AttachmentManager.DeleteBatchAttachments(ids);

                LoadAttachments(currentBatch);
            }
        }

        /// <summary>
        /// SelectedTab is null when the tab strip has no pages, as during the Clear in
        /// SetTabVisibility, so the update is skipped then.
        /// </summary>
        private void tabAttachments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabAttachments.SelectedTab == null) return;

            SetCurrentType();
            SetToolbarButtons();
        }

        /// <summary>
        /// Wired to AfterSelChange on all four grids.
        /// </summary>
        private void Grid_SelectionChanged(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            SetToolbarButtons();
        }

        /// <summary>
        /// Open and Edit need exactly one selected row, Delete at least one: with three rows
        /// selected, Delete is enabled and Open and Edit are disabled.
        /// </summary>
        private void SetToolbarButtons()
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = GetCurrentGrid();

            bool canOpenLink = false;
            bool canDelete = false;

            if (grid.Rows.Selected != null && grid.Rows.Selected.Count > 0)
            {
                canDelete = true;
                if (grid.Rows.Selected.Count == 1) canOpenLink = true;
            }

            tsbOpen.Enabled = canOpenLink;
            tsbEdit.Enabled = canOpenLink;
            tsbDelete.Enabled = canDelete;
        }

        /// <summary>
        /// Shared by all four grids, so the grid comes from sender; rows are resized so wrapped
        /// text fits the new column width.
        /// </summary>
        private void grid_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            grid.AutoSizeRows();
        }

        /// <summary>
        /// Disposes designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the toolbar, the tab pages with the Tags that SetCurrentType
        /// reads, and four ListBox-selection grids, and wires the click, tab-change, selection and
        /// column-resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentManagerControl));
            this.tsAttachmentMgr = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tabAttachments = new System.Windows.Forms.TabControl();
            this.tabMap = new System.Windows.Forms.TabPage();
            this.grdMap = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabGel = new System.Windows.Forms.TabPage();
            this.grdGel = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabSequence = new System.Windows.Forms.TabPage();
            this.grdSequence = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.grdOther = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tsAttachmentMgr.SuspendLayout();
            this.tabAttachments.SuspendLayout();
            this.tabMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).BeginInit();
            this.tabGel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGel)).BeginInit();
            this.tabSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSequence)).BeginInit();
            this.tabOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOther)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAttachmentMgr
            // 
            this.tsAttachmentMgr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAttachmentMgr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbOpen,
            this.tsbEdit,
            this.tsbDelete});
            this.tsAttachmentMgr.Location = new System.Drawing.Point(0, 0);
            this.tsAttachmentMgr.Name = "tsAttachmentMgr";
            this.tsAttachmentMgr.Size = new System.Drawing.Size(875, 25);
            this.tsAttachmentMgr.TabIndex = 8;
            this.tsAttachmentMgr.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::Dalritro.MO.UI.Properties.Resources.plus_sign_32;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(74, 22);
            this.tsbAdd.Text = "Add new";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.Image = global::Dalritro.MO.UI.Properties.Resources.open_32;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(56, 22);
            this.tsbOpen.Text = "Open";
            this.tsbOpen.ToolTipText = "Opens the selected attachment file using the appropriate application for the file type";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::Dalritro.MO.UI.Properties.Resources.edit_pencil_32;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(109, 22);
            this.tsbEdit.Text = "Edit description";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::Dalritro.MO.UI.Properties.Resources.delete_loc_32;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(60, 22);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tabAttachments
            // 
            this.tabAttachments.Controls.Add(this.tabMap);
            this.tabAttachments.Controls.Add(this.tabGel);
            this.tabAttachments.Controls.Add(this.tabSequence);
            this.tabAttachments.Controls.Add(this.tabOther);
            this.tabAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAttachments.ItemSize = new System.Drawing.Size(96, 25);
            this.tabAttachments.Location = new System.Drawing.Point(0, 25);
            this.tabAttachments.Name = "tabAttachments";
            this.tabAttachments.SelectedIndex = 0;
            this.tabAttachments.Size = new System.Drawing.Size(875, 410);
            this.tabAttachments.TabIndex = 9;
            this.tabAttachments.Tag = "Gel";
            this.tabAttachments.SelectedIndexChanged += new System.EventHandler(this.tabAttachments_SelectedIndexChanged);
            // 
            // tabMap
            // 
            this.tabMap.Controls.Add(this.grdMap);
            this.tabMap.Location = new System.Drawing.Point(4, 29);
            this.tabMap.Name = "tabMap";
            this.tabMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabMap.Size = new System.Drawing.Size(867, 377);
            this.tabMap.TabIndex = 0;
            this.tabMap.Tag = "map";
            this.tabMap.Text = "Maps (0)";
            this.tabMap.UseVisualStyleBackColor = true;
            // 
            // grdMap
            // 
            this.grdMap.AllowEditing = false;
            this.grdMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMap.BackColor = System.Drawing.Color.MintCream;
            this.grdMap.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdMap.ColumnInfo = resources.GetString("grdMap.ColumnInfo");
            this.grdMap.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdMap.Location = new System.Drawing.Point(3, 3);
            this.grdMap.Name = "grdMap";
            this.grdMap.Rows.Count = 1;
            this.grdMap.Rows.DefaultSize = 22;
            this.grdMap.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdMap.Size = new System.Drawing.Size(861, 371);
            this.grdMap.StyleInfo = resources.GetString("grdMap.StyleInfo");
            this.grdMap.TabIndex = 21;
            this.grdMap.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdMap.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterResizeColumn);
            this.grdMap.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_SelectionChanged);
            // 
            // tabGel
            // 
            this.tabGel.Controls.Add(this.grdGel);
            this.tabGel.Location = new System.Drawing.Point(4, 29);
            this.tabGel.Name = "tabGel";
            this.tabGel.Padding = new System.Windows.Forms.Padding(3);
            this.tabGel.Size = new System.Drawing.Size(867, 377);
            this.tabGel.TabIndex = 1;
            this.tabGel.Tag = "gel";
            this.tabGel.Text = "Gels (0)";
            this.tabGel.UseVisualStyleBackColor = true;
            // 
            // grdGel
            // 
            this.grdGel.AllowEditing = false;
            this.grdGel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdGel.BackColor = System.Drawing.Color.MintCream;
            this.grdGel.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdGel.ColumnInfo = resources.GetString("grdGel.ColumnInfo");
            this.grdGel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdGel.Location = new System.Drawing.Point(3, 3);
            this.grdGel.Name = "grdGel";
            this.grdGel.Rows.Count = 1;
            this.grdGel.Rows.DefaultSize = 22;
            this.grdGel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdGel.Size = new System.Drawing.Size(861, 371);
            this.grdGel.StyleInfo = resources.GetString("grdGel.StyleInfo");
            this.grdGel.TabIndex = 20;
            this.grdGel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.grdGel.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterResizeColumn);
            this.grdGel.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_SelectionChanged);
            // 
            // tabSequence
            // 
            this.tabSequence.Controls.Add(this.grdSequence);
            this.tabSequence.Location = new System.Drawing.Point(4, 29);
            this.tabSequence.Name = "tabSequence";
            this.tabSequence.Size = new System.Drawing.Size(867, 377);
            this.tabSequence.TabIndex = 2;
            this.tabSequence.Tag = "sequence";
            this.tabSequence.Text = "Sequence files (0)";
            this.tabSequence.UseVisualStyleBackColor = true;
            // 
            // grdSequence
            // 
            this.grdSequence.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdSequence.AllowEditing = false;
            this.grdSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSequence.BackColor = System.Drawing.Color.MintCream;
            this.grdSequence.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdSequence.ColumnInfo = resources.GetString("grdSequence.ColumnInfo");
            this.grdSequence.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdSequence.Location = new System.Drawing.Point(3, 3);
            this.grdSequence.Name = "grdSequence";
            this.grdSequence.Rows.Count = 1;
            this.grdSequence.Rows.DefaultSize = 22;
            this.grdSequence.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdSequence.Size = new System.Drawing.Size(861, 371);
            this.grdSequence.StyleInfo = resources.GetString("grdSequence.StyleInfo");
            this.grdSequence.TabIndex = 21;
            this.grdSequence.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.grdSequence.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterResizeColumn);
            this.grdSequence.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_SelectionChanged);
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.grdOther);
            this.tabOther.Location = new System.Drawing.Point(4, 29);
            this.tabOther.Name = "tabOther";
            this.tabOther.Size = new System.Drawing.Size(867, 377);
            this.tabOther.TabIndex = 3;
            this.tabOther.Tag = "other";
            this.tabOther.Text = "Other files (0)";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // grdOther
            // 
            this.grdOther.AllowEditing = false;
            this.grdOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdOther.BackColor = System.Drawing.Color.MintCream;
            this.grdOther.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.grdOther.ColumnInfo = resources.GetString("grdOther.ColumnInfo");
            this.grdOther.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grdOther.Location = new System.Drawing.Point(3, 3);
            this.grdOther.Name = "grdOther";
            this.grdOther.Rows.Count = 1;
            this.grdOther.Rows.DefaultSize = 22;
            this.grdOther.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdOther.Size = new System.Drawing.Size(861, 371);
            this.grdOther.StyleInfo = resources.GetString("grdOther.StyleInfo");
            this.grdOther.TabIndex = 22;
            this.grdOther.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.grdOther.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterResizeColumn);
            this.grdOther.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_SelectionChanged);
            // 
            // AttachmentManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabAttachments);
            this.Controls.Add(this.tsAttachmentMgr);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AttachmentManagerControl";
            this.Size = new System.Drawing.Size(875, 435);
            this.Load += new System.EventHandler(this.AttachmentManagerControl_Load);
            this.tsAttachmentMgr.ResumeLayout(false);
            this.tsAttachmentMgr.PerformLayout();
            this.tabAttachments.ResumeLayout(false);
            this.tabMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).EndInit();
            this.tabGel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGel)).EndInit();
            this.tabSequence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSequence)).EndInit();
            this.tabOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOther)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
