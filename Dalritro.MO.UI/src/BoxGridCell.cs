/*
 * Displays one box position as a bordered tile whose back colour follows selection and occupancy.
 * The tile holds an optional check box, a clickable sample link, and data and booking lines docked
 * at the bottom. The owning grid sets everything through write-only properties and listens to four
 * events. Mouse and drag activity on the child controls is forwarded so the grid can treat the
 * tile as a single target. Selection can change from code through Selected or from the user
 * through the check box; both paths end in SetBackColor, but only the user path raises
 * Selected_Changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// One position of a box in BoxGridView: position label, selection check box, sample link and
    /// data text.
    /// </summary>
    public partial class BoxGridCell : UserControl
    {
        #region Fields and Constants

        /// <summary>
        /// Drives SetBackColor: Full with a Sample uses the sample's colour, Full without a Sample
        /// falls through to white, Occupied is silver and Empty is white.
        /// </summary>
        public enum CellStatus
        {
            Empty,
            Occupied,
            Full
        }

        public delegate void SelectedChangedEventHandler(BoxGridCell cell);

        public delegate void LinkClickedEventHandler(BoxGridCell cell);

        private CellStatus _status = CellStatus.Empty;
        private bool _selected;
        private bool _highlighted;
        // Set while Selected is written from code, so only a user click raises Selected_Changed.
        private bool _settingSelected;

        #endregion

        #region Events

        public event SelectedChangedEventHandler Selected_Changed;

        public event LinkClickedEventHandler LinkClickedEvent;

        public event MouseEventHandler CellClickedEvent;

        public event MouseEventHandler CellMouseMoveEvent;

        #endregion

        #region Constructor

        public BoxGridCell(int maxWidth, int maxHeight)
        {
            InitializeComponent();
            // Replaces the 70x70 designer size with the size the grid passes in.
            this.Size = new Size(maxWidth, maxHeight);

            // The child controls pass on presses, moves and drops, so the whole cell acts as one.
            foreach (Control ctl in new Control[] { lblCellID, chkSelected, lnkSample, lblData, lblBooking })
            {
                ctl.AllowDrop = true;
                ctl.DragEnter += (s, e) => OnDragEnter(e);
                ctl.DragDrop += (s, e) => OnDragDrop(e);
                // The check box only forwards drags, so clicking it toggles selection without also
                // raising CellClickedEvent.
                if (ctl == chkSelected) continue;
                ctl.MouseDown += Child_MouseDown;
                ctl.MouseMove += Child_MouseMove;
            }
        }

        #endregion

        #region Properties

        public int ID { get; set; }

        public bool Empty { get; set; }

        /// <summary>
        /// Full path of the box; hides Control.Location, which callers reach through SetBounds.
        /// </summary>
        public new string Location { get; set; }

        public SubLocation SubLocation { get; set; }

        /// <summary>
        /// Setting Sample does not recolour the cell; set Status or Selected, or call SetBackColor,
        /// afterwards.
        /// </summary>
        public Sample Sample { get; set; }

        public Font LabelFont
        {
            set
            {
                lblCellID.Font = value;
                lnkSample.Font = value;
                lblData.Font = value;
                lblBooking.Font = value;
                // The three label rows are sized to the font, so the fill-docked link takes
                // whatever height remains.
                lblCellID.Height = lblData.Height = lblBooking.Height = value.Height + 1;
            }
        }

        public string CellIDText
        {
            set { lblCellID.Text = value; }
        }

        public string BookingStatusText
        {
            set
            {
                lblBooking.Text = value;
                // Hiding an empty label frees its docked row for the sample link.
                lblBooking.Visible = !string.IsNullOrEmpty(value);
            }
        }

        public string DataText
        {
            set
            {
                lblData.Text = value;
                lblData.Visible = !string.IsNullOrEmpty(value);
            }
        }

        public string LinkText
        {
            set { lnkSample.Text = value; }
        }

        public CellStatus Status
        {
            set
            {
                _status = value;
                SetBackColor(this);
            }
        }

        public Image CellFullImage
        {
            set { this.BackgroundImage = value; }
        }

        public bool Highlighted
        {
            set
            {
                _highlighted = value;
                // Invalidate triggers OnPaint, which draws or omits the red border.
                this.Invalidate();
            }
        }

        public bool ShowCheckBox
        {
            set { chkSelected.Visible = value; }
        }

        public bool CheckBoxEnabled
        {
            set { chkSelected.Enabled = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                _settingSelected = true;
                chkSelected.Checked = value;
                _settingSelected = false;
                SetBackColor(this);
            }
        }

        #endregion

        #region Public Methods

        public void SetToolTip(string text)
        {
            // The tooltip is set on the cell and on each direct child, because the children cover
            // most of the cell's surface.
            ttCell.SetToolTip(this, text);
            foreach (Control ctl in this.Controls)
                ttCell.SetToolTip(ctl, text);
        }

        /// <summary>
        /// Selected cells are light blue, other projects' samples grey, samples their entity type
        /// colour and empty cells white.
        /// </summary>
        public static void SetBackColor(BoxGridCell cell)
        {
            // Selection takes precedence over status, so a selected full cell stays light blue
            // until it is deselected.
            if (cell._selected)
                cell.BackColor = Color.LightSkyBlue;
            else if (cell._status == CellStatus.Full && cell.Sample != null)
                cell.BackColor = cell.Sample.DisplayColor;
            else if (cell._status == CellStatus.Occupied)
                cell.BackColor = Color.Silver;
            else
                cell.BackColor = Color.White;
        }

        #endregion

        #region Event Handlers

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_highlighted)
            {
                // Example: with a ClientSize of 68x68 the rectangle runs from 1 to 66 on each
                // axis, and the 3-pixel pen centred on that line reaches the client edge.
                using (Pen pen = new Pen(Color.Red, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, this.ClientSize.Width - 3, this.ClientSize.Height - 3);
            }
        }

        private void Child_MouseDown(object sender, MouseEventArgs e)
        {
            // The child's MouseEventArgs is passed on unchanged, so its X and Y are relative to
            // the child control, not to the cell.
            if (CellClickedEvent != null)
                CellClickedEvent(this, e);
        }

        private void Child_MouseMove(object sender, MouseEventArgs e)
        {
            if (CellMouseMoveEvent != null)
                CellMouseMoveEvent(this, e);
        }

        private void chkSelected_CheckedChanged(object sender, EventArgs e)
        {
            // A change made through the Selected setter is ignored here, because that setter has
            // already updated _selected and the colour.
            if (_settingSelected) return;
            _selected = chkSelected.Checked;
            SetBackColor(this);
            if (Selected_Changed != null)
                Selected_Changed(this);
        }

        private void lnkSample_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LinkClickedEvent != null)
                LinkClickedEvent(this);
        }

        #endregion
    }
}
