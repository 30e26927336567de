/*
 * Shows a batch's common fields as a read-only panel: name, trivial name, project, owner, lab book
 * name, page and date, and a description. Each field is a caption label above a read-only text
 * box. Callers read and set both captions and values through paired string properties. Each getter
 * copies the control's current Text into its backing field and returns it, so the controls, not
 * the fields, hold the authoritative values. Each setter stores the value and then pushes it into
 * its control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    public class ViewCommonBatchFields : UserControl
    {
        #region ViewCommonBatchFields

        /// <summary>
        /// Backing fields only mirror the controls and are overwritten on every get, so reading a
        /// field directly may return a value older than what the control shows.
        /// </summary>
        private string _batchNameLabel;
        private string _batchName;

        private string _trivialNameLabel;
        private string _trivialName;
        private string _projectLabel;
        private string _project;

        private string _ownerLabel;
        private string _owner;

        private string _bookNameLabel;
        private string _bookName;
        private string _pageLabel;
        private string _page;
        private string _dateLabel;
        private string _date;

        private string _descriptionLabel;
        private string _description;

        public ViewCommonBatchFields()
        {
            // Creates every label and text box; every property below dereferences these controls,
            // so this must remain the first step of construction.
            InitializeComponent();
        }

        public string BatchNameLabel
        {
            get
            {
                // Reading back from the label rather than returning the stored field means the
                // initial designer caption is returned even if the setter was never called.
                _batchNameLabel = this.lblBatchName.Text;
                return _batchNameLabel;
            }
            set
            {
                _batchNameLabel = value;
                this.lblBatchName.Text = _batchNameLabel;
            }
        }

        public string BatchName
        {
            get
            {
                _batchName = this.txtBatchName.Text;
                return _batchName;
            }
            set
            {
                _batchName = value;
                // Null and empty input are treated alike: both reach the text box as null, so
                // clearing the name behaves the same whichever of the two a caller passes.
                this.txtBatchName.Text = (string.IsNullOrEmpty(_batchName)) ? null : _batchName;
            }
        }

        public string TrivialNameLabel
        {
            get
            {
                _trivialNameLabel = this.lblTrivName.Text;
                return _trivialNameLabel;
            }
            set
            {
                _trivialNameLabel = value;
                this.lblTrivName.Text = _trivialNameLabel;
            }
        }

        public string TrivialName
        {
            get
            {
                _trivialName = this.txtTrivialName.Text;
                return _trivialName;
            }
            set
            {
                _trivialName = value;
                // Same null-or-empty mapping as BatchName; the other value setters below pass
                // their input through unchanged.
                this.txtTrivialName.Text = (string.IsNullOrEmpty(_trivialName)) ? null : _trivialName;
            }
        }

        public string ProjectLabel
        {
            get
            {
                _projectLabel = this.lblProject.Text;
                return _projectLabel;
            }
            set
            {
                _projectLabel = value;
                this.lblProject.Text = _projectLabel;
            }
        }

        public string Project
        {
            get
            {
                _project = this.txtProject.Text;
                return _project;
            }
            set
            {
                _project = value;
                // Unlike BatchName and TrivialName, no null-or-empty mapping is applied here; the
                // value goes to the text box as given.
                this.txtProject.Text = _project;
            }
        }

        public string OwnerLabel
        {
            get
            {
                _ownerLabel = this.lblOwner.Text;
                return _ownerLabel;
            }
            set
            {
                _ownerLabel = value;
                this.lblOwner.Text = _ownerLabel;
            }
        }

        public string Owner
        {
            get
            {
                _owner = this.txtOwner.Text;
                return _owner;
            }
            set
            {
                _owner = value;
                this.txtOwner.Text = _owner;
            }
        }

        /// <summary>
        /// Property, backing field and control use different spellings here (LabBook, _bookName,
        /// lblLabbook); keep all three in step when renaming.
        /// </summary>
        public string LabBookNameLabel
        {
            get
            {
                _bookNameLabel = this.lblLabbookName.Text;
                return _bookNameLabel;
            }
            set
            {
                _bookNameLabel = value;
                this.lblLabbookName.Text = _bookNameLabel;
            }
        }

        public string LabBookName
        {
            get
            {
                _bookName = this.txtLabBookName.Text;
                return _bookName;
            }
            set
            {
                _bookName = value;
                this.txtLabBookName.Text = _bookName;
            }
        }

        public string LabBookPageLabel
        {
            get
            {
                _pageLabel = this.lblLabbookPage.Text;
                return _pageLabel;
            }
            set
            {
                _pageLabel = value;
                this.lblLabbookPage.Text = _pageLabel;
            }
        }

        public string LabBookPage
        {
            get
            {
                _page = this.txtLabBookPage.Text;
                return _page;
            }
            set
            {
                _page = value;
                this.txtLabBookPage.Text = _page;
            }
        }

        public string LabBookDateLabel
        {
            get
            {
                _dateLabel = this.lblLabbookDate.Text;
                return _dateLabel;
            }
            set
            {
                _dateLabel = value;
                this.lblLabbookDate.Text = _dateLabel;
            }
        }

        public string LabBookDate
        {
            get
            {
                _date = this.txtLabBookDate.Text;
                return _date;
            }
            set
            {
                _date = value;
                this.txtLabBookDate.Text = _date;
            }
        }

        public string DescriptionLabel
        {
            get
            {
                _descriptionLabel = this.lblDescription.Text;
                return _descriptionLabel;
            }
            set
            {
                _descriptionLabel = value;
                this.lblDescription.Text = _descriptionLabel;
            }
        }

        public string Description
        {
            get
            {
                _description = this.txtDescription.Text;
                return _description;
            }
            set
            {
                _description = value;
                this.txtDescription.Text = _description;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// The first row places captions at y 0 or 1 and value boxes at y 17, in columns by x. The
        /// description caption sits at y 47 and its box at y 65. Each value box starts about 3 px
        /// right of its caption.
        /// </summary>
        private Label lblOwner;
        private Label lblProject;
        private Label lblTrivName;
        private Label lblBatchName;
        private Label lblLabbookDate;
        private Label lblLabbookPage;
        private Label lblLabbookName;
        private Label lblDescription;
        private TextBox txtDescription;
        private TextBox txtBatchName;
        private TextBox txtTrivialName;
        private TextBox txtProject;
        private TextBox txtOwner;
        private TextBox txtLabBookName;
        private TextBox txtLabBookPage;
        private TextBox txtLabBookDate;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Child controls added to Controls are disposed by the base UserControl; this override
        /// only adds disposal of the optional components container.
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
        /// Layout is suspended while all sixteen controls are configured and added, then resumed
        /// once. Only the description box is anchored left and right, so it alone stretches when
        /// the panel widens; the single-line boxes keep fixed widths and positions. The batch name
        /// box starts with designer text until BatchName is set. AutoScaleMode is None, so these
        /// pixel positions are not rescaled for other DPI or font settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOwner = new Label();
            this.lblProject = new Label();
            this.lblTrivName = new Label();
            this.lblBatchName = new Label();
            this.lblLabbookDate = new Label();
            this.lblLabbookPage = new Label();
            this.lblLabbookName = new Label();
            this.lblDescription = new Label();
            this.txtDescription = new TextBox();
            this.txtBatchName = new TextBox();
            this.txtTrivialName = new TextBox();
            this.txtProject = new TextBox();
            this.txtOwner = new TextBox();
            this.txtLabBookName = new TextBox();
            this.txtLabBookPage = new TextBox();
            this.txtLabBookDate = new TextBox();
            this.SuspendLayout();
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new Font("Segoe UI", 9F);
            this.lblOwner.ForeColor = Color.SlateGray;
            this.lblOwner.ImeMode = ImeMode.NoControl;
            this.lblOwner.Location = new Point(653, 0);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new Size(42, 15);
            this.lblOwner.TabIndex = 29;
            this.lblOwner.Text = "Owner";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new Font("Segoe UI", 9F);
            this.lblProject.ForeColor = Color.SlateGray;
            this.lblProject.ImeMode = ImeMode.NoControl;
            this.lblProject.Location = new Point(421, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new Size(44, 15);
            this.lblProject.TabIndex = 27;
            this.lblProject.Text = "Project";
            // 
            // lblTrivName
            // 
            this.lblTrivName.AutoSize = true;
            this.lblTrivName.Font = new Font("Segoe UI", 9F);
            this.lblTrivName.ForeColor = Color.SlateGray;
            this.lblTrivName.ImeMode = ImeMode.NoControl;
            this.lblTrivName.Location = new Point(209, 0);
            this.lblTrivName.Name = "lblTrivName";
            this.lblTrivName.Size = new Size(71, 15);
            this.lblTrivName.TabIndex = 24;
            this.lblTrivName.Text = "Trivial name";
            // 
            // lblBatchName
            // 
            this.lblBatchName.AutoSize = true;
            this.lblBatchName.Font = new Font("Segoe UI", 9F);
            this.lblBatchName.ForeColor = Color.SlateGray;
            this.lblBatchName.ImeMode = ImeMode.NoControl;
            this.lblBatchName.Location = new Point(0, 0);
            this.lblBatchName.Name = "lblBatchName";
            this.lblBatchName.Size = new Size(39, 15);
            this.lblBatchName.TabIndex = 23;
            this.lblBatchName.Text = "Name";
            // 
            // lblLabbookDate
            // 
            this.lblLabbookDate.AutoSize = true;
            this.lblLabbookDate.ForeColor = Color.SlateGray;
            this.lblLabbookDate.ImeMode = ImeMode.NoControl;
            this.lblLabbookDate.Location = new Point(1115, 1);
            this.lblLabbookDate.Name = "lblLabbookDate";
            this.lblLabbookDate.Size = new Size(31, 13);
            this.lblLabbookDate.TabIndex = 35;
            this.lblLabbookDate.Text = "Date";
            // 
            // lblLabbookPage
            // 
            this.lblLabbookPage.AutoSize = true;
            this.lblLabbookPage.ForeColor = Color.SlateGray;
            this.lblLabbookPage.ImeMode = ImeMode.NoControl;
            this.lblLabbookPage.Location = new Point(1007, 1);
            this.lblLabbookPage.Name = "lblLabbookPage";
            this.lblLabbookPage.Size = new Size(32, 13);
            this.lblLabbookPage.TabIndex = 33;
            this.lblLabbookPage.Text = "Page";
            // 
            // lblLabbookName
            // 
            this.lblLabbookName.AutoSize = true;
            this.lblLabbookName.ForeColor = Color.SlateGray;
            this.lblLabbookName.ImeMode = ImeMode.NoControl;
            this.lblLabbookName.Location = new Point(825, 1);
            this.lblLabbookName.Name = "lblLabbookName";
            this.lblLabbookName.Size = new Size(87, 13);
            this.lblLabbookName.TabIndex = 31;
            this.lblLabbookName.Text = "Lab Book Name";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new Font("Segoe UI", 9F);
            this.lblDescription.ForeColor = Color.SlateGray;
            this.lblDescription.ImeMode = ImeMode.NoControl;
            this.lblDescription.Location = new Point(0, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(67, 15);
            this.lblDescription.TabIndex = 37;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.BackColor = Color.White;
            this.txtDescription.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescription.ForeColor = Color.Black;
            this.txtDescription.Location = new Point(0, 65);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(1227, 74);
            this.txtDescription.TabIndex = 39;
            // 
            // txtBatchName
            // 
            this.txtBatchName.BackColor = Color.White;
            this.txtBatchName.BorderStyle = BorderStyle.None;
            this.txtBatchName.ForeColor = Color.Black;
            this.txtBatchName.Location = new Point(3, 17);
            this.txtBatchName.Name = "txtBatchName";
            this.txtBatchName.ReadOnly = true;
            this.txtBatchName.Size = new Size(206, 15);
            this.txtBatchName.TabIndex = 40;
            this.txtBatchName.Text = "VB667";
            // 
            // txtTrivialName
            // 
            this.txtTrivialName.BackColor = Color.White;
            this.txtTrivialName.BorderStyle = BorderStyle.None;
            this.txtTrivialName.ForeColor = Color.Black;
            this.txtTrivialName.Location = new Point(212, 17);
            this.txtTrivialName.Name = "txtTrivialName";
            this.txtTrivialName.ReadOnly = true;
            this.txtTrivialName.Size = new Size(206, 15);
            this.txtTrivialName.TabIndex = 41;
            // 
            // txtProject
            // 
            this.txtProject.BackColor = Color.White;
            this.txtProject.BorderStyle = BorderStyle.None;
            this.txtProject.ForeColor = Color.Black;
            this.txtProject.Location = new Point(424, 17);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new Size(226, 15);
            this.txtProject.TabIndex = 42;
            // 
            // txtOwner
            // 
            this.txtOwner.BackColor = Color.White;
            this.txtOwner.BorderStyle = BorderStyle.None;
            this.txtOwner.ForeColor = Color.Black;
            this.txtOwner.Location = new Point(656, 17);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.ReadOnly = true;
            this.txtOwner.Size = new Size(158, 15);
            this.txtOwner.TabIndex = 43;
            // 
            // txtLabBookName
            // 
            this.txtLabBookName.BackColor = Color.White;
            this.txtLabBookName.BorderStyle = BorderStyle.None;
            this.txtLabBookName.ForeColor = Color.Black;
            this.txtLabBookName.Location = new Point(828, 17);
            this.txtLabBookName.Name = "txtLabBookName";
            this.txtLabBookName.ReadOnly = true;
            this.txtLabBookName.Size = new Size(176, 15);
            this.txtLabBookName.TabIndex = 44;
            // 
            // txtLabBookPage
            // 
            this.txtLabBookPage.BackColor = Color.White;
            this.txtLabBookPage.BorderStyle = BorderStyle.None;
            this.txtLabBookPage.ForeColor = Color.Black;
            this.txtLabBookPage.Location = new Point(1010, 17);
            this.txtLabBookPage.Name = "txtLabBookPage";
            this.txtLabBookPage.ReadOnly = true;
            this.txtLabBookPage.Size = new Size(102, 15);
            this.txtLabBookPage.TabIndex = 45;
            // 
            // txtLabBookDate
            // 
            this.txtLabBookDate.BackColor = Color.White;
            this.txtLabBookDate.BorderStyle = BorderStyle.None;
            this.txtLabBookDate.ForeColor = Color.Black;
            this.txtLabBookDate.Location = new Point(1118, 17);
            this.txtLabBookDate.Name = "txtLabBookDate";
            this.txtLabBookDate.ReadOnly = true;
            this.txtLabBookDate.Size = new Size(109, 15);
            this.txtLabBookDate.TabIndex = 46;
            // 
            // ViewCommonBatchFields
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.txtLabBookDate);
            this.Controls.Add(this.txtLabBookPage);
            this.Controls.Add(this.txtLabBookName);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.txtTrivialName);
            this.Controls.Add(this.txtBatchName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblLabbookName);
            this.Controls.Add(this.lblLabbookDate);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.lblLabbookPage);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.lblTrivName);
            this.Controls.Add(this.lblBatchName);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ViewCommonBatchFields";
            this.Size = new Size(1239, 145);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
