/*
 * Adds an attachment to an entity or edits the description of an existing one. The caller sets
 * Mode, CurrentType, CurrentBatch and, for editing, AttachmentID before showing the form, because
 * Load reads them. Load either builds a new attachment bound to CurrentBatch and CurrentType or
 * loads the stored one and disables the file and storage inputs. Save checks add-mode input,
 * writes through AttachmentManager, and closes the dialog with OK only on success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Adds a file of CurrentType to CurrentBatch, stored in the database or as a file reference;
    /// in edit mode only the description of attachment AttachmentID changes.
    /// </summary>
    public partial class frmAttachment : Form
    {
        public frmAttachment()
        {
            InitializeComponent();
        }

        #region properties
        public EditMode Mode { get; set; } = EditMode.Add;
        public EntityAttachmentFileType CurrentType { get; set; } = EntityAttachmentFileType.Other;
        public Entity CurrentBatch { get; set; } = null;
        public int AttachmentID { get; set; } = 0;
        /// <summary>
        /// Built in Load and filled in by Save, so it is null until the form has loaded.
        /// </summary>
        private EntityAttachment CurrentAttachment { get; set; } = null;
        #endregion

        #region event handlers
        private void frmAttachment_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            // Value 1 stores the file in the database, 0 stores a reference to it.
            this.cboStorage.DataSource = StaticDataManager.GetAttachmentStorageOptions();

            // In add mode the file name and storage method stay unset until Save, once the user
            // has picked them.
            if (this.Mode == EditMode.Add)
            {
                this.lblTitle.Text = "Add Attachment".Translate("ADD_ATTACHMENT") + " (" + this.CurrentType.ToString() + ") - " + this.CurrentBatch.Name;
                this.CurrentAttachment = new EntityAttachment();
                this.CurrentAttachment.BatchID = this.CurrentBatch.ID;
                this.CurrentAttachment.Entity = this.CurrentBatch;
                this.CurrentAttachment.TypeID = this.CurrentType;
            }
            else
            {
                this.lblTitle.Text = "Edit Attachment".Translate("EDIT_ATTACHMENT") + " - " + this.CurrentBatch.Name;
                this.CurrentAttachment = AttachmentManager.GetBatchAttachment(this.AttachmentID);
                this.CurrentAttachment.Entity = this.CurrentBatch;
                this.txtFileName.Text = this.CurrentAttachment.FileName;
                // The cast to int matches the combo's ValueMember, "ID", of the storage options.
                this.cboStorage.SelectedValue = (int)this.CurrentAttachment.AttachMethod;
                this.txtDescription.Text = this.CurrentAttachment.Description;
                // Only the description of a stored attachment can change.
                this.cmdBrowse.Enabled = false;
                this.cboStorage.Enabled = false;
                this.ActiveControl = this.txtDescription;
            }
            // This sets Save from the file name just loaded, so it starts enabled when editing and
            // disabled when adding.
            EnableSave();
        }

        /// <summary>
        /// A blank or whitespace-only file name keeps Save disabled, and only Browse can fill the
        /// read-only box.
        /// </summary>
        private void EnableSave()
        {
            this.cmdSave.Enabled = !string.IsNullOrWhiteSpace(this.txtFileName.Text);
        }

        private string GetDialogFilter()
        {
            // Types other than Map, Gel and Sequence use the Other filter.
            switch (this.CurrentType)
            {
                case EntityAttachmentFileType.Map: return Config.Attachments.MapDialogFilter;
                case EntityAttachmentFileType.Gel: return Config.Attachments.GelDialogFilter;
                case EntityAttachmentFileType.Sequence: return Config.Attachments.SequenceDialogFilter;
                default: return Config.Attachments.OtherDialogFilter;
            }
        }

        /// <summary>
        /// Add mode checks in order that the file still exists, that the entity has no attachment
        /// of this type with this file name, and that a file chosen for database storage passes the
        /// size check. Each failure shows a message and returns false. Edit mode skips these checks
        /// and changes only the description.
        /// </summary>
        private bool Save()
        {
            if (this.Mode == EditMode.Add)
            {
                string fileName = this.txtFileName.Text.Trim();
                if (!File.Exists(fileName))
                {
                    Messaging.ShowExclamation("The selected file does not exist.", "Save Attachment", "FILE_NOT_FOUND", "SAVE_ATTACHMENT");
                    return false;
                }
                if (AttachmentManager.TypeAndFileExist(this.CurrentBatch.ID, this.CurrentType, fileName))
                {
                    Messaging.ShowExclamation("A file with this name is already attached under this type.", "Save Attachment", "ATTACHMENT_EXISTS", "SAVE_ATTACHMENT");
                    return false;
                }
                // Any selected value other than the Database value is stored as a file path.
                EntityAttachmentMethod method = (int)this.cboStorage.SelectedValue == (int)EntityAttachmentMethod.Database ? EntityAttachmentMethod.Database : EntityAttachmentMethod.FilePath;
                if (method == EntityAttachmentMethod.Database && !AttachmentManager.DBStorageOK(fileName))
                {
                    Messaging.ShowExclamation("This file is too large to be stored in the database; store a reference to it instead.", "Save Attachment", "ATTACHMENT_TOO_LARGE", "SAVE_ATTACHMENT");
                    return false;
                }
                this.CurrentAttachment.FileName = fileName;
                this.CurrentAttachment.AttachMethod = method;
            }
            this.CurrentAttachment.Description = this.txtDescription.Text.Trim();

            // Only a positive return from SaveBatchAttachment counts as saved.
            return AttachmentManager.SaveBatchAttachment(this.CurrentAttachment) > 0;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = GetDialogFilter();
                // The dialog refuses missing files, but Save checks again because the file may be
                // gone by then.
                dlg.CheckFileExists = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                    this.txtFileName.Text = dlg.FileName;
            }
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            EnableSave();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open so the input can be corrected.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion
    }
}
