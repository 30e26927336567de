/*
 * Extension methods for C1FlexGrid that apply column settings, reset a grid to empty or to a
 * one-line message, print it to the configured report printer, read integer IDs from selected
 * rows, auto-size, collapse outline nodes and apply a style. The methods share no state and need
 * no call order. Print reads BO.Config.ReportPrinter and ApplyAppStyle reads
 * C1FlexGridColumnManager.GridStyleDefinition.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Obledor.Globalizer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    public static class C1FlexGridExtensions
    {
        public static void ConfigureColumns(this C1FlexGrid grid, GridColumnInfo columnInfo)
        {
            foreach (GridColumn column in columnInfo)
            {

                // Each GridColumn addresses the grid column by its Index, so every Index must be
                // below grid.Cols.Count. Header and data cells get the same text and image
                // alignment.
                grid.Cols[column.Index].Visible = column.Visible;
                grid.Cols[column.Index].Caption = column.HeaderText;
                grid.Cols[column.Index].TextAlign = column.TextAlignment;
                grid.Cols[column.Index].TextAlignFixed = column.TextAlignment;
                grid.Cols[column.Index].ImageAlign = column.ImageAlignment;
                grid.Cols[column.Index].ImageAlignFixed = column.ImageAlignment;
            }

            // Sizing runs once after the loop, so widths reflect the new captions.
            grid.AutoSizeCols();
        }

        public static void Clear(this C1FlexGrid grid, string message = null, bool showRowSelectors = false)
        {
            grid.BeginUpdate();
            grid.DataSource = null;
            grid.Clear();

            // With a message, the grid is bound to an empty one-column table whose caption is the
            // message, so only the header shows the text. Column 0 stays hidden unless
            // showRowSelectors is true.
            if (message != null)
            {
                grid.Rows.Count = 1;
                grid.Cols.Count = 1;
                grid.Cols[0].Visible = showRowSelectors;

                DataTable dtMsg = new System.Data.DataTable();
                dtMsg.Columns.Add("Message");
                dtMsg.Columns["Message"].Caption = message;
                grid.DataSource = dtMsg;
                grid.AutoSizeCols();
            }
            else
            {
                // With no message, every row and column is removed, fixed ones included.
                grid.Rows.Count = 0;
                grid.Cols.Count = 0;
            }

            grid.EndUpdate();
        }

        public static void Print(this C1FlexGrid grid, string headerText)
        {
            // A null or empty printer name shows a warning and prints nothing.
            if (string.IsNullOrEmpty(BO.Config.ReportPrinter))
            {
                Messaging.ShowExclamation("Report printer is not specified in User Preferences.", "Print History", "REPORT_PRINTER_UNSPECIFIED", "PRINT_HISTORY");
            }
            else
            {
                C1.Win.C1FlexGrid.GridPrinter print = grid.PrintParameters;
                print.PrintDocument.PrinterSettings.PrinterName = BO.Config.ReportPrinter;
                print.PrintDocument.DefaultPageSettings.Landscape = true;
                // PrintDocument margins are in hundredths of an inch, so 50 gives half an inch on
                // each side.
                print.PrintDocument.DefaultPageSettings.Margins.Left = 50;
                print.PrintDocument.DefaultPageSettings.Margins.Right = 50;
                print.PrintDocument.DefaultPageSettings.Margins.Bottom = 50;
                print.PrintDocument.DefaultPageSettings.Margins.Top = 50;

                // The footer stamps the current time in the "g" pattern (short date and short
                // time) of the translator's format provider.
                string printFooter = Translator.GetString("PRINTED_ON", "Printed on {0}", DateTime.Now.ToString("g", Translator.CurrentFormatProvider));
                // The page setup dialog and then the print dialog are shown, and the grid is
                // scaled to fit the page width.
                grid.PrintGrid("System Report", C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth | C1.Win.C1FlexGrid.PrintGridFlags.ShowPageSetupDialog | C1.Win.C1FlexGrid.PrintGridFlags.ShowPrintDialog, headerText, printFooter);
            }
        }

        public static List<int> GetSelectedIDs(this C1FlexGrid grid, string idColumnName)
        {
            List<int> lstIDs = new List<int>();

            // A null grid or an empty selection gives an empty list. Node rows are skipped, so
            // only data rows add IDs. A value that Convert.ToInt32 cannot convert throws.
            if (grid != null && grid.Rows.Selected.Count > 0)
            {
                foreach (Row row in grid.Rows.Selected)
                {
                    if (!row.IsNode)
                        lstIDs.Add(Convert.ToInt32(grid[row.Index, idColumnName]));
                }
            }

            return lstIDs;
        }
        public static List<int> GetSelectedIDs(this C1FlexGrid grid)
        {
            List<int> lstIDs = new List<int>();

            if (grid != null && grid.Rows.Selected.Count > 0)
            {
                foreach (Row row in grid.Rows.Selected)
                {
                    if (!row.IsNode)
                        lstIDs.Add(Convert.ToInt32(grid[row.Index, 1]));
                }
            }

            return lstIDs;
        }

        public static void AutoSize(this C1FlexGrid grid)
        {
            grid.AutoSizeCols();
            grid.AutoSizeRows();
        }

        public static void CollapseAllNodes(this C1FlexGrid grid)
        {
            // The loop starts at Rows.Fixed so header rows are not checked.
            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].IsNode)
                {
                    Node nd = grid.Rows[i].Node;
                    nd.Collapsed = true;
                }
            }
        }

        public static void ApplyAppStyle(this C1FlexGrid grid)
        {
            // Existing styles are cleared first, so nothing from an earlier style remains. A
            // non-empty definition is parsed as a custom style; otherwise the Office2010Blue style
            // is used.
            grid.Styles.Clear();
            if (!string.IsNullOrEmpty(C1FlexGridColumnManager.GridStyleDefinition))
            {
                grid.VisualStyle = VisualStyle.Custom;
                grid.Styles.ParseString(C1FlexGridColumnManager.GridStyleDefinition);
            }
            else
            {
                grid.VisualStyle = VisualStyle.Office2010Blue;  //look at C1.Win.C1FlexGrid.VisualStyle enum for the available list of styles
            }
        }
    }
}
