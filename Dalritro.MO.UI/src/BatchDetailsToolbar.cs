/*
 * A toolbar control that shows a batch's name and disposal state and offers edit, dispose, delete,
 * history, refresh, hide and show-list actions for it. The host assigns CurrentBatch, which sets
 * the name label, the "(DISPOSED)" marker and whether Edit and Dispose are enabled. The Show and
 * Enabled properties let the host turn individual items on or off. Each click handler runs its
 * dialogs through Common, Messaging and EntityManager, then raises an event only when the action
 * succeeds, so the host can reload its views. The Edit, Dispose and Delete handlers read
 * CurrentBatch without a null check, so a batch must be assigned before those buttons are used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Dalritro.MO.UI.Properties;


namespace Dalritro.MO.UI
{
    public partial class BatchDetailsToolbar : UserControl
    {
        /// <summary>
        /// Only EditCompleted passes data, the ID of the batch that was edited; the other events
        /// take no arguments.
        /// </summary>
        public delegate void EditCompletedEventHandler(int batchID);
        public delegate void BatchDisposedEventHandler();
        public delegate void BatchDeletedEventHandler();
        public delegate void HideDetailsEventHandler();
        public delegate void ShowListEventHandler();
        public delegate void RefreshEventHandler();

        /// <summary>
        /// Each event stays null until something subscribes, which is why every raise below checks
        /// for null first.
        /// </summary>
        public event EditCompletedEventHandler EditCompleted;
        public event BatchDisposedEventHandler BatchDisposed;
        public event BatchDeletedEventHandler BatchDeleted;
        public event HideDetailsEventHandler HideDetailsClicked;
        public event ShowListEventHandler ShowListClicked;
        public event RefreshEventHandler RefreshClicked;

        private Entity _currentBatch = null;
        private string _title;
        private bool _showBatchName = true;
        private bool _showEditButton = true;
        private bool _showDisposeButton = true;
        private bool _showDeleteButton = false;
        private bool _showListButton = false;
        /// <summary>
        /// The enabled flags and the CurrentBatch setter both write tsbEdit.Enabled and
        /// tsbDispose.Enabled, so whichever is set last decides the button state; assigning a batch
        /// ignores these flags.
        /// </summary>
        private bool _editButtonEnabled = true;
        private bool _disposeButtonEnabled = true;

        public BatchDetailsToolbar()
        {
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        // Properties
        //---------------------------------------------------------------------
        public Entity CurrentBatch
        {
            get { return _currentBatch; }
            set 
            {
                _currentBatch = value;

                // For example, an Active batch enables Edit and Dispose and hides the marker, a
                // Disposed batch disables both and shows "(DISPOSED)", and any other status
                // disables both and hides the marker.
                if (_currentBatch != null)
                {
                    tslBatchName.Text = _currentBatch.Name;
                    tsbEdit.Enabled = _currentBatch.Status == BatchStatus.Active ? true : false;
                    tsbDispose.Enabled = _currentBatch.Status == BatchStatus.Active  ? true : false;
                    tslDisposed.Visible = _currentBatch.Status == BatchStatus.Disposed ? true : false;
                }
                else
                {
                    // With no batch, the name label and the disposed marker keep whatever they
                    // showed for the previous batch.
                    tsbEdit.Enabled = false;
                    tsbDispose.Enabled = false;
                }
            }
        }

        public bool ShowBatchName
        {
            get { return _showBatchName; }
            set
            {
                _showBatchName = value;
                // The name and the separator after it are shown or hidden together, so no
                // separator is left alone when the name is hidden.
                tslBatchName.Visible = _showBatchName;
                tsSeparatorBatchName.Visible = _showBatchName;
            }
        }

        public bool ShowEditButton
        {
            get { return _showEditButton; }
            set
            {
                _showEditButton = value;
                tsbEdit.Visible = _showEditButton;
                // The separator after the edit group stays visible while any of the three action
                // buttons is shown; for example, hiding Edit while Dispose is still shown keeps
                // it.
                editSeparator.Visible = (_showEditButton || _showDisposeButton || _showDeleteButton);
            }
        }

        public bool ShowDisposeButton
        {
            get { return _showDisposeButton;}
            set
            {
                _showDisposeButton = value;
                tsbDispose.Visible = _showDisposeButton;
                editSeparator.Visible = (_showEditButton || _showDisposeButton || _showDeleteButton);
            }
        }

        public bool ShowDeleteButton
        {
            get { return _showDeleteButton; }
            set
            {
                _showDeleteButton = value;
                tsbDelete.Visible = _showDeleteButton;
                editSeparator.Visible = (_showEditButton || _showDisposeButton || _showDeleteButton);
            }
        }

        public bool ShowListButton
        {
            get { return _showListButton; }
            set
            {
                _showListButton = value;
                // tsbHide_Click also hides this button without changing _showListButton, so this
                // getter can return true while the button is hidden.
                tsbShowList.Visible = _showListButton;
            }
        }

        public bool EditButtonEnabled 
        { 
            get { return _editButtonEnabled;}
            set
            {
                _editButtonEnabled = value;
                tsbEdit.Enabled = _editButtonEnabled;
            }
        }

        public bool DisposeButtonEnabled 
        { 
            get { return _disposeButtonEnabled;}
            set
            {
                _disposeButtonEnabled = value;
                tsbDispose.Enabled = _disposeButtonEnabled;
            }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; tslTitle.Text = _title; }
        }

        public System.Drawing.Image TitleImage
        {
            // There is no backing field here; the image is read from and written to the title
            // label directly.
            get { return tslTitle.Image; }
            set { tslTitle.Image = value; }
        }

        //---------------------------------------------------------------------
        // Events
        //---------------------------------------------------------------------

        private void BatchDetailsToolbar_Load(object sender, EventArgs e)
        {
           
        }

        //---------------------------------------------------------------------
        // Toolbar events
        //---------------------------------------------------------------------
        
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // EditBatch shows the editor for this batch's type and ID; only an OK result raises
            // EditCompleted, so a cancelled edit does not make the host reload.
            if (Common.EditBatch(this.CurrentBatch.EntityTypeID, this.CurrentBatch.ID) == DialogResult.OK)
            {
                if (EditCompleted!= null) EditCompleted(this.CurrentBatch.ID);
            }
        }

        private void tsbDispose_Click(object sender, EventArgs e)
        {
            string msg;

            // Dependencies are checked before asking for a reason or confirmation, so a batch that
            // cannot be disposed never reaches those prompts.
            EntityDisposeCheckResult checkResult = EntityManager.CheckDispose(CurrentBatch.ID);

            if (checkResult.Success == false)
            {
                msg = this.CurrentBatch.Name + " cannot currently be disposed because it has the following dependencies:\r\n\r\n";

                // Only nonzero counts are listed; for example, ActiveSampleCount 3 with every
                // other count 0 gives the heading followed by the single line "Active samples: 3".
                if (checkResult.ActiveSampleCount > 0)
                    msg += "Active samples: " + checkResult.ActiveSampleCount + "\r\n";
                if (checkResult.DependencyCount > 0)
                    msg += "Associated with other entities: " + checkResult.DependencyCount + "\r\n";
                if (checkResult.InsertUsageCount > 0)
                    msg += "Used as insert: " + checkResult.InsertUsageCount + "\r\n";
                if (checkResult.TransgeneUsageCount > 0)
                    msg += "Used as transgene: " + checkResult.TransgeneUsageCount;

                Messaging.ShowExclamation(msg, "Dispose Check");

                return;
            }

            Reason reason = null;
            
            // A reason is requested only when the configuration requires one; cancelling that
            // prompt returns null and stops the dispose, while without the requirement reason
            // stays null and is passed to Dispose as is.
            if (Config.RequireDisposalReason == true)
            {
                reason = Common.GetReason(ReasonType.Disposal);
                if (reason == null) return;
            }

            msg = "ARE YOU SURE YOU WANT TO DISPOSE OF THIS ENTITY?\r\nTHIS ACTION IS PERMANENT AND CANNOT BE UNDONE.\r\n\r\nCLICK NO TO CANCEL.";

            // Only a No answer cancels; any other result goes on to the dispose.
            if (Messaging.ShowYesNo(msg, "Confirm Dispose") == DialogResult.No) return;
            
            // BatchDisposed is raised only when Dispose reports success, so the host does not
            // refresh after a failed attempt.
            if (EntityManager.Dispose(this.CurrentBatch, reason) == true)
            {
                if (this.BatchDisposed != null) this.BatchDisposed();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string msg = "Deleting a batch will permanently remove the batch information, all its samples and their history from the system.\r\n\r\nAre you sure this is what you want to do?";

            // Deletion needs two Yes answers in a row; a No at either prompt returns before
            // anything is removed.
            if (Messaging.ShowYesNo(msg, "Delete Batch", "CONFIRM_DELETE_BATCH", "DELETE_BATCH") == DialogResult.No) return;

            msg = "******************** FINAL WARNING ********************\r\n\r\nCLICKING YES WILL PERMANENTLY DELETE ALL BATCH DATA, SAMPLE DATA AND HISTORY FOR THIS BATCH.\r\n\r\nTHIS ACTION CANNOT BE UNDONE.\r\n\r\nARE YOU ABSOLUTELY SURE YOU WANT TO DELETE THIS BATCH?";

            if (Messaging.ShowYesNo(msg, "DELETE BATCH - FINAL WARNING", "CONFIRM_DELETE_BATCH", "DELETE_BATCH") == DialogResult.No) return;

            // Delete returns a count, and BatchDeleted is raised only when it is greater than
            // zero.
            if (EntityManager.Delete(this.CurrentBatch.ID) > 0)
            {
                if (this.BatchDeleted != null) this.BatchDeleted();
            }
        }

        private void tsbHistory_Click(object sender, EventArgs e)
        {
            // This is the only action handler that checks for a missing batch, so with none
            // assigned the click does nothing.
            if (this.CurrentBatch == null) return;

            // The using block disposes the history form once the modal ShowDialog call returns.
            using (frmHistory hst = new frmHistory()) 
            {
                hst.ItemType = HistoryItemType.Entity;
                hst.ItemID = this.CurrentBatch.ID;
                hst.ItemName = this.CurrentBatch.Name;
                hst.ShowDialog();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Refresh does no work of its own; the host reloads whatever it shows in response to
            // this event.
            if (this.RefreshClicked != null) this.RefreshClicked();
        }

        private void tsbHide_Click(object sender, EventArgs e)
        {
            // The show-list button is hidden before the host is told, so it is already gone when
            // the host handles the event.
            this.tsbShowList.Visible = false;
            if (HideDetailsClicked != null) HideDetailsClicked();
        }

        private void tsbShowList_Click(object sender, EventArgs e)
        {
            // Like Refresh, this only passes the click on to the host.
            if (this.ShowListClicked != null) this.ShowListClicked();
        }
    }
}
