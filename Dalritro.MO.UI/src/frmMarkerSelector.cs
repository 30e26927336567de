/*
 * Shows a dialog of markers, one checkbox row each, and returns the checked ones. The caller sets
 * SelectionMode and the three MarkerList properties first; on Load the form passes them to
 * MarkerManager.GetSelectionList and adds one row per returned Marker. OK rebuilds SelectedMarkers
 * from the checked rows and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public class frmMarkerSelector : Form
    {
        #region Properties
        private bool _dataChanged = false;
        private Label lblDataChanged;
        internal Button cmdOK;
        internal Button cmdCancel;
        private Label lblTitle;
        private ListView lvwMarkers;
        private ColumnHeader colMarkerName;
        private bool Loading { get; set; }
        /// <summary>
        /// While Loading is true, the setter drops the assignment entirely, so neither the field
        /// nor the label changes. Otherwise it shows or hides the red label to match the value and
        /// enables OK.
        /// </summary>
        private bool DataChanged
        {
            set
            {
                if (!Loading)
                {
                    _dataChanged = value;
                    lblDataChanged.Visible = _dataChanged;
                    EnableSave();
                }
            }
            get { return _dataChanged; }
        }
        public MarkerList SourceMarkers { get; set; }
        public MarkerList SelectedMarkers { get; set; }
        public MarkerList InheritedMarkers { get; set; }
        public MarkerSelectionMode SelectionMode { get; set; }

        #endregion
        #region Loading and Filling
        private IContainer components = null;

        /// <summary>
        /// Only the components container is disposed here; base.Dispose disposes the child controls
        /// added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frmMarkerSelector()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblDataChanged = new Label();
            cmdOK = new Button();
            cmdCancel = new Button();
            lblTitle = new Label();
            lvwMarkers = new ListView();
            colMarkerName = new ColumnHeader();
            SuspendLayout();
            // 
            // lblDataChanged
            // 
            lblDataChanged.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblDataChanged.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lblDataChanged.ForeColor = Color.Red;
            lblDataChanged.ImeMode = ImeMode.NoControl;
            lblDataChanged.Location = new Point(11, 488);
            lblDataChanged.Name = "lblDataChanged";
            lblDataChanged.Size = new Size(326, 22);
            lblDataChanged.TabIndex = 221;
            lblDataChanged.Text = "Data has changed, click Save to save the changes.";
            lblDataChanged.TextAlign = ContentAlignment.MiddleRight;
            lblDataChanged.Visible = false;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.FlatStyle = FlatStyle.Flat;
            cmdOK.Location = new Point(87, 513);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(122, 26);
            cmdOK.TabIndex = 222;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new EventHandler(cmdOK_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.FlatStyle = FlatStyle.Flat;
            cmdCancel.Location = new Point(215, 513);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(122, 26);
            cmdCancel.TabIndex = 223;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.White;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Font = new Font("Segoe UI", 12F);
            lblTitle.ImeMode = ImeMode.NoControl;
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(349, 33);
            lblTitle.TabIndex = 224;
            lblTitle.Text = "Marker Selector";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lvwMarkers
            // 
            lvwMarkers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwMarkers.CheckBoxes = true;
            lvwMarkers.Columns.AddRange(new ColumnHeader[] { colMarkerName });
            lvwMarkers.Location = new Point(10, 46);
            lvwMarkers.MultiSelect = false;
            lvwMarkers.Name = "lvwMarkers";
            lvwMarkers.Size = new Size(327, 439);
            lvwMarkers.TabIndex = 225;
            lvwMarkers.UseCompatibleStateImageBehavior = false;
            lvwMarkers.View = View.Details;
            // 
            // colMarkerName
            // 
            colMarkerName.Text = "Available Markers";
            colMarkerName.Width = 300;
            // 
            // frmMarkerSelector
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(349, 551);
            Controls.Add(lvwMarkers);
            Controls.Add(lblTitle);
            Controls.Add(lblDataChanged);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmMarkerSelector";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmMarkerSelector";
            Load += new EventHandler(frmMarkerSelector_Load);
            ResumeLayout(false);
        }

        private void frmMarkerSelector_Load(object sender, EventArgs e)
        {
            // While Loading is true, the DataChanged setter ignores assignments, so filling the
            // list cannot raise the changed label.
            Loading = true;
            Common.SetForm(this);
            FillMarkerList();
            Loading = false;
        }

        private void FillMarkerList()
        {

            // This call decides which markers appear and each one's IsSelected, which becomes the
            // row's initial check state. This form does no filtering of its own.
            MarkerList mkrs = MarkerManager.GetSelectionList(SelectionMode, SourceMarkers, SelectedMarkers, InheritedMarkers);
            foreach (Marker m in mkrs)
                AddListItem(m);
        }

        private void AddListItem(Marker mkr)
        {
            // The Marker is kept in Tag so Save can cast it back. Tag must only ever hold a
            // Marker, or that cast throws.
            ListViewItem lt = new ListViewItem(mkr.Description)
            {
                Tag = mkr,
                Checked = mkr.IsSelected
            };
            lvwMarkers.Items.Add(lt);
        }
        #endregion

        #region Save

        /// <summary>
        /// This only ever enables OK and never disables it.
        /// </summary>
        private void EnableSave()
        {
            cmdOK.Enabled = true;
        }

        private bool Save()
        {
            // A new list is built rather than clearing the old one, so the caller's original
            // SelectedMarkers instance is never modified. If nothing is checked, the result is an
            // empty list, not null.
            SelectedMarkers = new MarkerList();
            // Rows are read in display order, so SelectedMarkers keeps the order GetSelectionList
            // returned.
            foreach (ListViewItem lvi in lvwMarkers.Items)
            {
                if (lvi.Checked)
                    SelectedMarkers.Add((Marker)lvi.Tag);
            }
            // This always returns true, so clicking OK always closes the form.
            return true;
        }
        #endregion

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // SelectedMarkers is replaced before DialogResult becomes OK. On Cancel it is left as
            // the caller set it.
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved on this path.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
