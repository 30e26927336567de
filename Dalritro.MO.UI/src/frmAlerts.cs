/*
 * Lists the current user's alert rules in a single-select list view and lets the user add, edit or
 * delete one from the toolbar or by double-clicking a row. Each row's Tag holds the alert ID, and
 * SelectedAlertID reads it back, with 0 meaning no selection. Adding and editing run the frmAlert
 * dialog. After an OK or a successful delete, FillList rebuilds every row from AlertManager and
 * selects the row again.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// The alert rules of the current user's projects; frmAlert adds and edits one rule.
    /// </summary>
    public partial class frmAlerts : Form
    {
        #region Constructor

        public frmAlerts()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmAlerts_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            colName.Translate("NAME");
            colProject.Translate("PROJECT");
            colEntityType.Translate("ENTITY_TYPE");
            colEntity.Translate("ENTITY");
            FillList();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so Items.Clear drops the old selection. selectID names
        /// the alert whose row is selected again, and the default 0 matches only an alert whose ID
        /// is 0.
        /// </summary>
        private void FillList(int selectID = 0)
        {
            lvwAlerts.BeginUpdate();
            lvwAlerts.Items.Clear();
            AlertList alerts = AlertManager.GetList(Config.CurrentUser);
            foreach (Alert alert in alerts)
            {
                ListViewItem item = new ListViewItem(alert.Name);
                // SelectedAlertID, Edit and Delete all read the alert ID back from this Tag.
                item.Tag = alert.ID;
                item.SubItems.Add(alert.TypeText);
                item.SubItems.Add(alert.Project.Name);
                item.SubItems.Add(alert.EntityType.Name);
                item.SubItems.Add(alert.Entity.Name);
                item.SubItems.Add(alert.ListDescription);
                item.Selected = (alert.ID == selectID);
                lvwAlerts.Items.Add(item);
            }
            lvwAlerts.EndUpdate();
            // Called directly so that Edit and Delete are enabled exactly when the rebuilt list
            // has a selected row.
            lvwAlerts_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private int SelectedAlertID
        {
            get { return lvwAlerts.SelectedItems.Count == 0 ? 0 : (int)lvwAlerts.SelectedItems[0].Tag; }
        }

        #endregion

        #region Toolbar

        private void lvwAlerts_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsbEdit.Enabled = tsbDelete.Enabled = (SelectedAlertID > 0);
        }

        private void tsbAddNew_Click(object sender, EventArgs e)
        {
            using (frmAlert frm = new frmAlert())
            {
                frm.Mode = AlertEditMode.Add;
                frm.CurrentAlert = new Alert();
                // On OK the list is refreshed and the row is selected using whatever ID
                // CurrentAlert holds once the dialog returns.
                if (frm.ShowDialog() == DialogResult.OK)
                    FillList(frm.CurrentAlert.ID);
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            int id = SelectedAlertID;
            // Double-clicks on the list reach this handler too, so it returns early when no row is
            // selected.
            if (id == 0) return;
            using (frmAlert frm = new frmAlert())
            {
                frm.Mode = AlertEditMode.Edit;
                frm.CurrentAlert = new Alert() { ID = id };
                if (frm.ShowDialog() == DialogResult.OK)
                    FillList(id);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            int id = SelectedAlertID;
            if (id == 0) return;
            string msg = Translator.GetString("CONFIRM_DELETE_ALERT", "Are you sure you want to delete the alert '{0}'?",
                                              lvwAlerts.SelectedItems[0].Text);
            if (Messaging.ShowYesNo(msg, "Delete Alert") == DialogResult.No) return;
            // The list is rebuilt only when Delete reports more than 0 rows. FillList with no ID
            // leaves nothing selected, which disables Edit and Delete again.
            if (AlertManager.Delete(id) > 0)
                FillList();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
