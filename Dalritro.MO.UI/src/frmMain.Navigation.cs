/*
 * Navigation helpers for the main form. OpenEntity brings up an entity by selecting its ribbon
 * tab, loading its batch, showing the details pane and then either jumping to a given sample or
 * resetting to the first detail tab. GotoLocation, used by SampleMgr_ViewLocation, finds a storage
 * location in the location tree by a depth-first search, selects it, switches the ribbon to the
 * storage tab and highlights a box cell. The alert grid export quotes each visible cell of every
 * row and passes the lines to a CSV exporter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;

using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    public partial class frmMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Additional Methods

        /// <summary>
        /// Each entity type picks three controls: its ribbon button, its detail tab control and the
        /// tab to show when a sample is requested. A type not listed returns at once and leaves the
        /// form unchanged.
        /// </summary>
        private void OpenEntity(Dalritro.MO.BO.Entity entity, int sampleID = 0, bool hideFindList = false)
        {
            RibbonToggleButton rbnBtn = null;
            TabControl tabDetails = null;
            TabPage tabSamples = null;
            // The batch loaded is the entity's own ID unless it is a glycerol stock, which loads
            // its construct's batch.
            int batchID = entity.ID;

            switch (entity.EntityTypeID)
            {
                case EntityTypeID.Oligo:
                    rbnBtn = rbnBtnEntitiesOligo;
                    tabDetails = tabDetails_Oligo;
                    tabSamples = tabSamples_Oligo;
                    break;
                case EntityTypeID.Vector:
                    rbnBtn = rbnBtnEntitiesVector;
                    tabDetails = tabDetails_Vector;
                    tabSamples = tabSamples_Vector;
                    break;
                case EntityTypeID.Plasmid:
                    rbnBtn = rbnBtnEntitiesPlasmid;
                    tabDetails = tabDetails_Plasmid;
                    tabSamples = tabSamples_Plasmid;
                    break;
                case EntityTypeID.PCRProduct:
                    rbnBtn = rbnBtnEntitiesPCR;
                    tabDetails = tabDetails_PCR;
                    tabSamples = tabSamples_PCR;
                    break;
                case EntityTypeID.DNA:
                    rbnBtn = rbnBtnEntitiesDNA;
                    tabDetails = tabDetails_DNA;
                    tabSamples = tabSamples_DNA;
                    break;
                case EntityTypeID.Bacteria:
                    rbnBtn = rbnBtnEntitiesBacteria;
                    tabDetails = tabDetails_Bacteria;
                    tabSamples = tabSamples_Bacteria;
                    break;
                case EntityTypeID.Worm:
                    rbnBtn = rbnBtnEntitiesWorm;
                    tabDetails = tabDetails_Worm;
                    tabSamples = tabSamples_Worm;
                    break;
                // A glycerol stock has no ribbon tab of its own, so it opens under its construct's
                // Vector or Plasmid tab. The tab shown for a sample is the glycerol stock tab, not
                // the samples tab.
                case EntityTypeID.GlycerolStock:

                    //first find the master entity
                    Dalritro.MO.BO.GlycerolStock gStock = (Dalritro.MO.BO.GlycerolStock)entity;

                    if (gStock.ConstructEntity is Dalritro.MO.BO.Vector)
                    {
                        rbnBtn = rbnBtnEntitiesVector;
                        tabDetails = tabDetails_Vector;
                        tabSamples = tabGStock_Vector;
                    }
                    else if (gStock.ConstructEntity is Dalritro.MO.BO.Plasmid)
                    {
                        rbnBtn = rbnBtnEntitiesPlasmid;
                        tabDetails = tabDetails_Plasmid;
                        tabSamples = tabGStock_Plasmid;
                    }

                    batchID = gStock.ConstructEntity.ID;
                    break;
                default:
                    return;
            }

            // The tab handler is called directly with the chosen button as sender, as a click on
            // that button would do.
            MainTabHandler(rbnBtn, new EventArgs());
            LoadBatch(batchID);
            ShowDetails(true, false);

            if (hideFindList) ShowFind(false);

            // A sampleID of 0 or less means no sample was asked for, so the first detail tab is
            // shown instead.
            if (sampleID > 0)
            {
                // Glycerol stock samples are searched through the glycerol stock sample manager,
                // and all other samples through the ordinary sample manager.
                if (entity.EntityTypeID == EntityTypeID.GlycerolStock)
                    CurrentEntityType.Controls.GStockSampleManager.FindSample(sampleID);
                else
                    CurrentEntityType.Controls.SampleManager.FindSample(sampleID);
                tabDetails.SelectedTab = tabSamples;
            }
            else
            {
                tabDetails.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// If no tree node carries the location's ID, nothing happens: the ribbon tab stays as it
        /// is and no cell is highlighted.
        /// </summary>
        private void GotoLocation(Dalritro.MO.BO.Location location, string subLocation = null)
        {
            TreeNode node = GetLocationNode(tvLocations.Nodes, location.ID);
            if (node != null)
            {
                tvLocations.SelectedNode = node;
                rbnMain.SelectedTabIndex = 1;

                // A null or empty sub-location selects the location without highlighting any box
                // cell.
                if(!String.IsNullOrEmpty(subLocation))
                    StorageBoxGridView.HighlightCell(subLocation);
            }
        }

        /// <summary>
        /// Shows where the sample is stored: its location in the Storage tab, with its box cell
        /// highlighted.
        /// </summary>
        private void SampleMgr_ViewLocation(int sampleID)
        {
            Sample sample = SampleManager.GetSingle(sampleID);
            if (sample != null && sample.Location != null)
                GotoLocation(sample.Location, sample.SubLocationXY);
        }

        /// <summary>
        /// Searches depth-first and returns the first match. Each node is checked before its
        /// children, and a subtree is searched before the next sibling. Returns null if no node
        /// matches. Every node's Tag is expected to hold a Location.
        /// </summary>
        private TreeNode GetLocationNode(TreeNodeCollection tnc, int locationID)
        {
            foreach (TreeNode node in tnc)
            {
                Dalritro.MO.BO.Location location = (Dalritro.MO.BO.Location)node.Tag;
                if (location.ID == locationID)
                {
                    return node;
                }
                else if (node.Nodes.Count > 0)
                {
                    TreeNode childNode = GetLocationNode(node.Nodes, locationID);
                    if (childNode != null)
                        return childNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the alert sample grid as it is shown and printed (the caption row, then the group
        /// and sample rows, in the shown columns) to a CSV file the user picks.
        /// </summary>
        private void cmdExportAlertGrid_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdlg = new SaveFileDialog();
            sdlg.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            // A cancelled dialog ends the export before anything is built or written.
            if (sdlg.ShowDialog() != DialogResult.OK) return;

            List<string> lines = new List<string>();
            // Row 0 upward includes the grid's fixed caption rows, so the header is written as an
            // ordinary line.
            for (int row = 0; row < grdAlertSamples.Rows.Count; row++)
            {
                List<string> cells = new List<string>();
                for (int col = 0; col < grdAlertSamples.Cols.Count; col++)
                    if (grdAlertSamples.Cols[col].Visible) cells.Add("\"" + Convert.ToString(grdAlertSamples[row, col]).Replace("\"", "\"\"") + "\"");
                // Fields are joined with the configured separator, not a fixed comma.
                lines.Add(string.Join(Config.CSVFieldSeparator, cells));
            }

            // The exporter raises its events without a null check, so each one is handled.
            Obledor.Helpers.Helpers.CSVExporter csv = new Obledor.Helpers.Helpers.CSVExporter() { Title = "", Filters = "", ColumnHeaders = "", Data = lines.ToArray(), FilePath = sdlg.FileName };
            // The url argument is not used; the message names only the file.
            csv.CSVFileCreated += (fileName, url) => Messaging.ShowInformation("The alert samples were exported to " + fileName + ".", "Export");
            csv.CSVFileCreateFailed += () => Messaging.ShowExclamation("The file could not be written.", "Export");
            csv.UnexpectedErrorOccurred += () => Messaging.ShowExclamation("The file could not be written.", "Export");
            csv.CreateCSVFile();
        }

        #endregion


    }
}
