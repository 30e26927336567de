/*
 * Runs one built-in report through ReportManager.GetDataSource and shows the returned table in a
 * read-only grid, with a caption of the criteria and a record count. ReportID, SearchText,
 * FilterID, DateFrom and DateTo are read only once, in Load, so the caller must set them before
 * showing the form. Their getters are private, so only this form reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Shows the rows of a built-in report for the criteria set by the caller.
    /// </summary>
    public partial class frmReportPreview : Form
    {
        #region Properties

        public BuiltInReportID ReportID { private get; set; }

        public string SearchText { private get; set; }

        public int FilterID { private get; set; }

        public DateTime DateFrom { private get; set; }

        /// <summary>
        /// Exclusive upper bound; the caller passes the day after the last day wanted.
        /// </summary>
        public DateTime DateTo { private get; set; }

        #endregion

        #region Constructor

        public frmReportPreview()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmReportPreview_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            lblTitle.Text = ReportID.ToString();
            // DateTo is exclusive, so the caption steps back one day: a DateTo on the 11th shows
            // the 10th as the last day.
            lblCriteria.Text = string.Format("{0} - {1}  {2}", DateFrom.ToShortDateString(), DateTo.AddDays(-1).ToShortDateString(), SearchText);

            bool hasData, permissionDenied;
            DataTable table = ReportManager.GetDataSource(ReportID, SearchText, FilterID, DateFrom, DateTo, out hasData, out permissionDenied);
            dgvReport.DataSource = table;
            // The count comes from table.Rows, so a table of 12 rows shows "12 records found";
            // when hasData is false a fixed message is shown instead.
            lblCount.Text = hasData ? Translator.GetString("RECORDS_FOUND", "{0} records found", table.Rows.Count.ToString())
                                    : Translator.GetString("NO_RECORDS", "There are no records for the selected report and criteria.");
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
