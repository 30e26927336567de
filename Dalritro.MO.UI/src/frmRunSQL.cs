/*
 * Takes the trimmed statement from the text box, runs it through DatabaseManager.ExecuteSQL and
 * shows either the returned table in the grid or the count of affected rows in the label. Errors
 * reported through DBHelpers.LastException are rethrown, so a single catch clears the results and
 * shows the message. The wait cursor is restored in finally on every path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.DA;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Runs one SQL statement against the main database (vendor support): a query shows its
    /// rows, any other statement the number of rows affected.
    /// </summary>
    public partial class frmRunSQL : Form
    {
        #region Constructor

        public frmRunSQL()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        private void frmRunSQL_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
        }

        #endregion

        #region Buttons

        private void cmdRun_Click(object sender, EventArgs e)
        {
            string sql = txtSQL.Text.Trim();
            // Blank or whitespace-only input does nothing: the grid, label and cursor are left as
            // they were.
            if (sql.Length == 0) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                int recordsAffected;
                // Cleared first so that an error left over from an earlier statement is not taken
                // as this one's.
                DBHelpers.LastException = null;
                DataTable table = DatabaseManager.ExecuteSQL(sql, out recordsAffected);
                // A failed statement leaves a negative count and its error in LastException.
                if (DBHelpers.LastException != null) throw DBHelpers.LastException;
                // A null table also empties the grid when the statement returns no rows.
                dgvResult.DataSource = table;
                // A non-null table means rows came back, e.g. a query that returns 12 rows shows
                // the "ROWS_RETURNED" text with 12 filled in.
                if (table != null)
                    lblResult.Text = Translator.GetString("ROWS_RETURNED", "{0} rows returned", table.Rows.Count.ToString());
                else
                    lblResult.Text = Translator.GetString("ROWS_AFFECTED", "{0} rows affected", recordsAffected.ToString());
            }
            catch (Exception ex)
            {
                // Both are cleared so that an earlier result is not left on screen beside the
                // error.
                dgvResult.DataSource = null;
                lblResult.Text = null;
                Messaging.ShowExclamation(ex.Message, "Run SQL");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
