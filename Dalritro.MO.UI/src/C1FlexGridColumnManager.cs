/*
 * Builds the column layouts for the application's C1FlexGrid views and provides grid helpers for
 * styling, clearing, printing, reading selections, grouping rows and handling hyperlink cells.
 * Each Get...Columns method returns a GridColumnInfo whose entries are keyed by grid column index.
 * A caller applies it with ConfigureGridColumns, so every index must already exist in the grid's
 * Cols collection, typically after data has been bound. Many layouts keep index 0 hidden and put a
 * hidden record ID at index 1, which is the column the parameterless GetSelectedGridIDs reads. Row
 * nodes inserted by GroupBy are skipped by both selection readers. Hyperlink cells need two calls
 * in sequence: Grid_MouseMove picks the cursor, and Grid_MouseDown checks that cursor before it
 * raises the shared GridHyperlink_Click event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Dalritro.MO.BO;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    public static class C1FlexGridColumnManager
    {
        /// <summary>
        /// Signature for subscribers that receive the Hyperlink value stored in a clicked cell.
        /// </summary>
        public delegate void GridHyperlinkClickedEventHandler(Hyperlink link);

        /// <summary>
        /// This event is static, so each subscriber is notified for clicks on any grid that routes
        /// its MouseDown through Grid_MouseDown, not just one grid. Subscribers must tell grids
        /// apart themselves, and must unsubscribe, or the static field keeps them alive.
        /// </summary>
        public static event GridHyperlinkClickedEventHandler GridHyperlink_Click;

        /// <summary>
        /// Returns one style-definition string made of six named blocks (Fixed, Normal, Alternate,
        /// Highlight, Focus, EmptyArea). All of them use Segoe UI 9pt except EmptyArea, which only
        /// sets a white background. The string is rebuilt on every read and nothing is cached.
        /// </summary>
        public static string GridStyleDefinition
        {
            get
            {
                string FlexGridStyleFixed = "Fixed{Font:Segoe UI, 9pt; BackColor:LightYellow; ForeColor:DimGray; Border:Flat,1,Gray,Both;}";
                string FlexGridStyleNormal = "Normal{Font:Segoe UI, 9pt; BackColor:White; ForeColor:DimGray; Border:Flat,1,Control,Both;}";
                string FlexGridStyleAlternate = "Alternate{Font:Segoe UI, 9pt; BackColor:#FDFDFD;}";
                string FlexGridStyleHighlight = "Highlight{Font:Segoe UI, 9pt; BackColor:Gainsboro; ForeColor:Black; Border:Flat,1,Control,Both;}";
                string FlexGridStyleFocus = "Focus{Font:Segoe UI, 9pt; BackColor:Gainsboro; ForeColor:Black; Border:Flat,1,Control,Both;}";
                string FlexGridStyleEmptyArea = "EmptyArea{BackColor:White;}";

                // The blocks are joined in a fixed order with no separator between them. Each
                // block is self-delimited by its braces, so adding a style means appending one
                // more "Name{...}" string here.
                return FlexGridStyleFixed +
                                FlexGridStyleNormal +
                                FlexGridStyleAlternate +
                                FlexGridStyleHighlight +
                                FlexGridStyleFocus +
                                FlexGridStyleEmptyArea;
            }
        }

        /// <summary>
        /// Builds the search-result layout for one entity type. A running index places the five
        /// shared leading columns, then the type-specific columns, then Project, Owner, an optional
        /// open-link column and a final edit-link column. Example for Oligo with BatchStatus.None:
        /// indexes 0–4 are shared, Sequence is 5, Format 6, HasPhosphate 7, Project 8, Owner 9, and
        /// the edit link 10, visible. An entity type with no case in the switch gets Project at 5,
        /// Owner at 6 and the edit link at 7.
        /// </summary>
        public static GridColumnInfo GetFindColumns(EntityTypeID entityType, BatchStatus batchStatus)
        {
            int index = 0;
            GridColumnInfo columns = new GridColumnInfo();
            // The open-link column is added only when this flag is set, and only the GlycerolStock
            // case sets it. For every other type the edit link directly follows Owner.
            bool showOpenLinkColumn = false;

            // The edit link column is shown only when no batch status filter is set; GlycerolStock
            // overrides this below.
            bool showEditLinkColumn = batchStatus == BatchStatus.None;

            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(index, false));
            index++;

            columns.Add(new GridColumn(index, false, "ID"));
            index++;

            // Name, Trivial Name and Description go through Translate, while the type-specific
            // headers below are literal text and are not localized.
            columns.Add(new GridColumn(index, true, "Name".Translate("NAME")));
            index++;

            columns.Add(new GridColumn(index, true, "Trivial Name".Translate("TRIVIAL_NAME")));
            index++;

            columns.Add(new GridColumn(index, true, "Description".Translate("DESCRIPTION")));
            index++;

            switch (entityType)
            {
                case EntityTypeID.Oligo:
                    columns.Add(new GridColumn(index, true, "Sequence"));
                    index++;
                    columns.Add(new GridColumn(index, false, "Format"));
                    index++;
                    columns.Add(new GridColumn(index, false, "HasPhosphate"));
                    index++;
                    break;
                case EntityTypeID.Vector:
                    columns.Add(new GridColumn(index, true, "Markers"));
                    index++;
                    break;
                case EntityTypeID.Plasmid:
                    columns.Add(new GridColumn(index, true, "Type"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Parent Plasmid"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Base Vector"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Markers"));
                    index++;
                    break;
                case EntityTypeID.PCRProduct:
                    columns.Add(new GridColumn(index, true, "Template Type"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Template Name"));
                    index++;
                    columns.Add(new GridColumn(index, true, "FWD Primer Oligo"));
                    index++;
                    columns.Add(new GridColumn(index, true, "REV Primer Oligo"));
                    index++;
                    break;
                case EntityTypeID.DNA:
                    columns.Add(new GridColumn(index, true, "Source Type"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Strain Name"));
                    index++;
                    break;
                case EntityTypeID.Bacteria:
                    // columns[1] is the second entry added, the hidden ID column at index 1. Only
                    // its caption changes here; it stays hidden.
                    columns[1].HeaderText = "Strain";
                    columns.Add(new GridColumn(index, true, "Species"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Genotype"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Markers"));
                    index++;
                    break;
                case EntityTypeID.GlycerolStock:
                    // GlycerolStock uses its own fixed layout starting at 1, with no entry for column
                    // 0. index is not advanced here, so Project, Owner and the link columns below
                    // are placed from index 5 onward, right after Description.
                    columns = new GridColumnInfo();
                    columns.Add(new GridColumn(1, false, "ID"));
                    columns.Add(new GridColumn(2, true, "Vector/Construct Name"));
                    columns.Add(new GridColumn(3, true, "Host Name"));
                    columns.Add(new GridColumn(4, true, "Description".Translate("DESCRIPTION")));
                    showOpenLinkColumn = true;
                    showEditLinkColumn = true;
                    break;
                case EntityTypeID.Worm:
                    columns[1].HeaderText = "Strain";
                    columns.Add(new GridColumn(index, true, "Species"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Parent"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Out X"));
                    index++;
                    columns.Add(new GridColumn(index, true, "Genotype"));
                    index++;
                    break;
            }

            columns.Add(new GridColumn(index, true, "Project".Translate("PROJECT")));
            index++;
            columns.Add(new GridColumn(index, true, "Owner".Translate("OWNER")));
            index++;
            if (showOpenLinkColumn)
            {
                // Both link columns are centred for text and image, unlike the data columns, which
                // keep the GridColumn defaults.
                columns.Add(new GridColumn(index, true, Config.FindBatchOpenLinkColHeaderText, TextAlignEnum.CenterCenter, ImageAlignEnum.CenterCenter));
                index++;
            }

            // The edit link is always added as the last entry, but its visibility follows
            // showEditLinkColumn. With a batch status filter and any type except GlycerolStock,
            // the column exists but is hidden.
            columns.Add(new GridColumn(index, showEditLinkColumn, Config.FindBatchEditLinkColHeaderText, TextAlignEnum.CenterCenter, ImageAlignEnum.CenterCenter));
            return columns;
        }

        /// <summary>
        /// Called from ViewBatch, and we create a grid to add and edit just ONE sample.
        /// </summary>
        /// <returns></returns>
        public static GridColumnInfo GetSampleColumns(Entity batch, bool showIDHyperlinks)
        {
            // The column indexes are fixed literals rather than a counter, so Sub-location stays
            // at 7 and Status at 8 whether or not the batch has a concentration.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "SampleID"));
            columns.Add(new GridColumn(2, true, "Location"));

            // The two Number columns are mutually exclusive, when one is shown the other must be hidden.
            columns.Add(new GridColumn(3, showIDHyperlinks, "Number"));
            // Example: with showIDHyperlinks true, column 3 shows Number and column 4 is hidden;
            // with false the roles swap. Both columns carry the same caption, so only one "Number"
            // header is ever on screen.
            columns.Add(new GridColumn(4, !showIDHyperlinks, "Number"));// Switch

            columns.Add(new GridColumn(5, true, "Date Frozen"));
            // Column 6 is always defined. Without a concentration it is hidden with an empty
            // caption, which keeps the later indexes in place.
            if (batch.HasConcentration)
                columns.Add(new GridColumn(6, true, batch.ConcentrationLabelText));
            else
                columns.Add(new GridColumn(6, false, ""));
            columns.Add(new GridColumn(7, true, "Sub-location"));
            columns.Add(new GridColumn(8, false, "Status"));

            return columns;
        }

        /// <summary>
        /// Called from ViewBatch, and we create a grid to move an Entity's samples between Storage
        /// Locations; hence we have a different behavior.
        /// </summary>
        public static GridColumnInfo GetStorageSampleColumns()
        {
            // Mixes sample and entity information so one grid can list samples of any entity type.
            // The hidden "SampleID" at 1 is the key, and the visible "Sample ID" at 4 is a
            // separate display column.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false)); // 0 connector is default
            columns.Add(new GridColumn(1, false, "SampleID"));
            columns.Add(new GridColumn(2, true, "Entity Type"));    //Renamed to Entity Type to make grid universal
            columns.Add(new GridColumn(3, true, "Entity Name"));
            columns.Add(new GridColumn(4, true, "Sample ID"));
            columns.Add(new GridColumn(5, true, "Date Frozen"));
            columns.Add(new GridColumn(6, true, "Concentration"));

            return columns;
        }
        /// <summary>
        /// Called only from StorageRackView, we create a grid to add and edit several samples.
        /// </summary>
        /// <returns></returns>
        public static GridColumnInfo GetGStockSampleColumns(bool showIDHyperlinks)
        {
            // Multi-sample layout for glycerol stocks. Its hidden columns GSBatchID, Status and
            // NoSamples sit after the visible ones, at 9–11, so they stay in the grid without
            // being displayed.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false)); // 0 connector is defaut
            columns.Add(new GridColumn(1, false, "SampleID"));
            columns.Add(new GridColumn(2, true, "Name (Trivial Name)"));
            columns.Add(new GridColumn(3, true, "Bacterial Host"));
            columns.Add(new GridColumn(4, true, "Location"));
            // The two Number columns are mutually exclusive, when one is shown the other must be hidden.
            columns.Add(new GridColumn(5, showIDHyperlinks, "Number"));
            // Same switch pattern as GetSampleColumns, shifted to columns 5 and 6.
            columns.Add(new GridColumn(6, !showIDHyperlinks, "Number"));// Switch
            columns.Add(new GridColumn(7, true, "Date Frozen"));
            columns.Add(new GridColumn(8, true, "Sub-location"));
            columns.Add(new GridColumn(9, false, "GSBatchID"));
            columns.Add(new GridColumn(10, false, "Status"));
            columns.Add(new GridColumn(11, false, "NoSamples"));

            return columns;
        }

        /// <summary>
        /// Called ONLY from Move dialog, and we use a NewSample entity to add three samples withotu really assigning them to a batch.
        /// So, Number is just a text field.
        /// </summary>
        public static GridColumnInfo GetNewSampleColumns(Entity batch)
        {
            // This layout has no hidden ID at index 1: Number is visible there as an ordinary
            // column. The parameterless GetSelectedGridIDs therefore does not apply to this grid.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, true, "Number"));
            columns.Add(new GridColumn(2, true, "Date Frozen"));
            // As in GetSampleColumns, the concentration slot at 3 is kept but hidden when the
            // batch has none, so Location stays at 4 and Sub-location at 5.
            if (batch.HasConcentration)
                columns.Add(new GridColumn(3, true, batch.ConcentrationLabelText));
            else
                columns.Add(new GridColumn(3, false, ""));
            columns.Add(new GridColumn(4, true, "Location"));
            columns.Add(new GridColumn(5, true, "Sub-location"));

            return columns;
        }

        public static GridColumnInfo GetHistoryColumns()
        {
            // Audit-history layout. Every visible header is passed through Translate, so the whole
            // grid follows the current language.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, true, "Date/Time".Translate("DATE_TIME")));
            columns.Add(new GridColumn(3, true, "Action".Translate("ACTION")));
            columns.Add(new GridColumn(4, true, "Details".Translate("DETAILS")));
            columns.Add(new GridColumn(5, true, "User".Translate("USER_NAME")));

            return columns;
        }

        public static GridColumnInfo GetArchiveHistoryColumns()
        {
            // ItemID at 4 and ActionType at 7 are hidden. They keep raw values that callers can
            // read from the grid while the user sees the translated columns around them.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, true, "Date/Time".Translate("DATE_TIME")));
            columns.Add(new GridColumn(3, true, "Item Type".Translate("ITEM_TYPE")));
            columns.Add(new GridColumn(4, false, "ItemID"));
            columns.Add(new GridColumn(5, true, "Batch name".Translate("BATCH_NAME")));
            columns.Add(new GridColumn(6, true, "Sample ID".Translate("SAMPLE_ID")));
            columns.Add(new GridColumn(7, false, "ActionType"));
            columns.Add(new GridColumn(8, true, "Action".Translate("ACTION")));
            columns.Add(new GridColumn(9, true, "Details".Translate("DETAILS")));
            columns.Add(new GridColumn(10, true, "User".Translate("USER_NAME")));

            return columns;
        }

        public static GridColumnInfo GetPCRDependenciesColumns()
        {
            // The hidden PCRBatchID at index 1 is the key column the parameterless
            // GetSelectedGridIDs reads for this grid.
            GridColumnInfo columns = new GridColumnInfo();
            //0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "PCRBatchID"));
            columns.Add(new GridColumn(2, true, "PCR Name"));
            columns.Add(new GridColumn(3, true, "Forward Primer Oligo Name"));
            columns.Add(new GridColumn(4, true, "Reverse Primer Oligo Name"));
            columns.Add(new GridColumn(5, true, "Template Type"));
            columns.Add(new GridColumn(6, true, "Template Entity Name"));
            columns.Add(new GridColumn(7, true, "PCR Description"));

            return columns;
        }

        public static GridColumnInfo GetClonedDependenciesColumns()
        {
            // Clone-dependency layout: a hidden ClonedEntityID key at 1, followed by four visible
            // descriptive columns.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ClonedEntityID"));
            columns.Add(new GridColumn(2, true, "Type"));
            columns.Add(new GridColumn(3, true, "Name"));
            columns.Add(new GridColumn(4, true, "Trivial Name"));
            columns.Add(new GridColumn(5, true, "Description"));
            return columns;
        }

        public static GridColumnInfo GetInsertColumns(bool showHyperlinks)
        {
            // Three hidden ID columns (1–3) come before the visible data. Columns 5 and 6 are the
            // same Name shown two ways, and showHyperlinks decides which of the two is visible.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, false, "HostEntityID"));
            columns.Add(new GridColumn(3, false, "InsertEntityID"));
            columns.Add(new GridColumn(4, true, "Type"));
            columns.Add(new GridColumn(5, showHyperlinks, "Name"));
            columns.Add(new GridColumn(6, !showHyperlinks, "Name"));
            columns.Add(new GridColumn(7, true, "Trivial Name"));
            columns.Add(new GridColumn(8, true, "Description"));
            return columns;
        }

        public static GridColumnInfo GetTransgeneColumns(bool showHyperlinks)
        {
            // Like GetInsertColumns but with a single hidden TransgeneEntityID. The Name pair
            // shifts to columns 4 and 5.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, false, "TransgeneEntityID"));
            columns.Add(new GridColumn(3, true, "Type"));
            columns.Add(new GridColumn(4, showHyperlinks, "Name"));
            columns.Add(new GridColumn(5, !showHyperlinks, "Name"));
            columns.Add(new GridColumn(6, true, "Trivial Name"));
            columns.Add(new GridColumn(7, true, "Description"));
            return columns;
        }

        public static GridColumnInfo GetTransgeneDependenciesColumns()
        {
            // The hidden WormEntityID at 1 is the key for the listed dependent worm strains.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "WormEntityID"));
            columns.Add(new GridColumn(2, true, "Worm Strain"));
            columns.Add(new GridColumn(3, true, "Trivial Name"));
            columns.Add(new GridColumn(4, true, "Description"));
            columns.Add(new GridColumn(5, true, "Genotype"));
            return columns;
        }

        public static GridColumnInfo GetPlasmidDaughterDependenciesColumns()
        {
            // Daughter-plasmid layout with a hidden DaughterEntityID key at 1.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "DaughterEntityID"));
            columns.Add(new GridColumn(2, true, "Name"));
            columns.Add(new GridColumn(3, true, "Trivial Name"));
            columns.Add(new GridColumn(4, true, "Description"));
            return columns;
        }

        public static GridColumnInfo GetVectorDescendantDependenciesColumns()
        {
            // Generation is the only centred data column. The hidden Sort_Name at 8 holds a value
            // used for ordering and is not displayed.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));  // Hidden
            columns.Add(new GridColumn(1, false, "DescendantEntityID"));
            columns.Add(new GridColumn(2, true, "Generation", TextAlignEnum.CenterCenter, ImageAlignEnum.CenterCenter));
            columns.Add(new GridColumn(3, true, "Type"));
            columns.Add(new GridColumn(4, true, "Name"));
            columns.Add(new GridColumn(5, true, "Trivial Name"));
            columns.Add(new GridColumn(6, true, "Description"));
            columns.Add(new GridColumn(7, true, "Parent"));
            columns.Add(new GridColumn(8, false, "Sort_Name"));// Hidden

            return columns;
        }

        public static GridColumnInfo GetWormDaughtersDependenciesColumns()
        {
            // Worm-daughter layout: a hidden StrainEntityID key at 1, then the strain and its
            // details.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "StrainEntityID"));
            columns.Add(new GridColumn(2, true, "Strain"));
            columns.Add(new GridColumn(3, true, "Trivial Name"));
            columns.Add(new GridColumn(4, true, "Description"));
            columns.Add(new GridColumn(5, true, "Genotype"));
            return columns;
        }

        public static GridColumnInfo GetDNADependenciesColumns()
        {
            // DNA-dependency layout with a hidden DNAEntityID key at 1.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "DNAEntityID"));
            columns.Add(new GridColumn(2, true, "Name"));
            columns.Add(new GridColumn(3, true, "Trivial Name"));
            columns.Add(new GridColumn(4, true, "Description"));
            return columns;
        }

        public static GridColumnInfo GetGStockDependenciesColumns()
        {
            // Host Name is defined but hidden, so its column position is kept even though it is
            // not displayed.
            GridColumnInfo columns = new GridColumnInfo();
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, true, "Vector/Construct Name"));
            columns.Add(new GridColumn(3, false, "Host Name")); // Don't show bacterial host as its redundant for GStock construct views
            columns.Add(new GridColumn(4, true, "Description"));
            return columns;
        }

        /// <summary>
        /// Called from Dashboard, we just create the grid to view alerted samples and PrintSample reports
        /// </summary>
        /// <returns></returns>
        public static GridColumnInfo GetAlertSampleColumns()
        {
            // Date Added and Date Frozen each appear twice: hidden at 6 and 7, visible at 8 and 9.
            // Callers can therefore keep one copy of each date out of view while the other copy is
            // displayed.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "SampleID")); // not used
            columns.Add(new GridColumn(2, true, "Type"));
            columns.Add(new GridColumn(3, true, "Entity Name"));
            columns.Add(new GridColumn(4, true, "Sample ID"));
            columns.Add(new GridColumn(5, true, "Owner"));
            columns.Add(new GridColumn(6, false, "Date Added"));
            columns.Add(new GridColumn(7, false, "Date Frozen"));
            columns.Add(new GridColumn(8, true, "Date Added")); // "Added" is a shortcut for "Added to Inventory".
            columns.Add(new GridColumn(9, true, "Date Frozen"));
            columns.Add(new GridColumn(10, true, "Location"));
            columns.Add(new GridColumn(11, false, "Status"));// not used
            return columns;
        }


        /// <summary>
        /// Called from ViewBatchSelector, we just create the grid to view and select a batch.
        /// </summary>
        /// <returns></returns>
        public static GridColumnInfo GetBatchSelectorColumns(EntityTypeID entityTypeID)
        {
            // Batch-picker layout. Every column keeps a fixed index whatever the entity type.
            GridColumnInfo columns = new GridColumnInfo();
            // 0 connector is defaut and will NOT be visible.
            columns.Add(new GridColumn(0, false));
            columns.Add(new GridColumn(1, false, "ID"));
            columns.Add(new GridColumn(2, true, "Name"));
            columns.Add(new GridColumn(3, true, "Trivial Name"));

            // species
            if (entityTypeID == EntityTypeID.Bacteria || entityTypeID == EntityTypeID.Worm)
                columns.Add(new GridColumn(4, true, "Species"));
            else
                columns.Add(new GridColumn(4, false, "Species"));

            columns.Add(new GridColumn(5, true, "Description"));
            columns.Add(new GridColumn(6, true, "Project"));
            columns.Add(new GridColumn(7, true, "Owner"));

            return columns;
        }

        /// <summary>
        /// Applies a layout by indexing grid.Cols with each entry's Index. Every index must
        /// therefore already exist in the grid, for example after data is bound. Grid columns that
        /// have no entry keep their current settings.
        /// </summary>
        public static void ConfigureGridColumns(this C1FlexGrid grid, GridColumnInfo columns)
        {
            foreach (GridColumn column in columns)
            {
                grid.Cols[column.Index].Visible = column.Visible;
                grid.Cols[column.Index].Caption = column.HeaderText;
                grid.Cols[column.Index].TextAlign = column.TextAlignment;
                // The same alignment is copied into both the normal and the Fixed (header)
                // setting, so a column's caption and its cells line up the same way.
                grid.Cols[column.Index].TextAlignFixed = column.TextAlignment;
                grid.Cols[column.Index].ImageAlign = column.ImageAlignment;
                grid.Cols[column.Index].ImageAlignFixed = column.ImageAlignment;
            }

            // Sizing comes after the loop so widths are measured against the new captions.
            grid.AutoSizeCols();
        }
        /// <summary>
        /// Empties the grid in one of two ways. With a message, it leaves a single column that
        /// shows the message. Without one, it leaves a grid with zero rows and zero columns.
        /// </summary>
        public static void ClearGrid(this C1FlexGrid grid, string message = null, bool showRowSelectors = false)
        {
            // Redrawing is suspended until EndUpdate, so the intermediate states below are never
            // painted.
            grid.BeginUpdate();

            // The grid is unbound first, so Clear and the row and column counts act on an unbound
            // grid rather than one driven by the old data source.
            grid.DataSource = null;
            grid.Clear();

            if (message != null)
            {
                grid.Rows.Count = 1;
                grid.Cols.Count = 1;
                // Column 0 acts as the row-selector column here, and it is shown only when
                // showRowSelectors is true.
                grid.Cols[0].Visible = showRowSelectors;

                // The message is carried as the caption of the only column in an empty DataTable.
                // After binding, it appears as the column's header text above no data rows.
                var dt = new DataTable();
                dt.Columns.Add("Message");
                dt.Columns["Message"].Caption = message;

                grid.DataSource = dt;
                grid.AutoSizeCols();
            }
            else
            {
                grid.Rows.Count = 0;
                grid.Cols.Count = 0;
            }

            grid.EndUpdate();
        }

        /// <summary>
        /// Prints the grid on the printer named in Config.ReportPrinter, or shows an exclamation
        /// message instead if no printer name is set.
        /// </summary>
        internal static void PrintGrid(C1FlexGrid grid, string headerText)
        {
            if (string.IsNullOrEmpty(Dalritro.MO.BO.Config.ReportPrinter))
            {
                Messaging.ShowExclamation("Report printer is not specified in User Preferences.", "Print History", "REPORT_PRINTER_UNSPECIFIED", "PRINT_HISTORY");
            }
            else
            {
                GridPrinter printerParams = grid.PrintParameters;
                printerParams.PrintDocument.PrinterSettings.PrinterName = Dalritro.MO.BO.Config.ReportPrinter;
                printerParams.PrintDocument.DefaultPageSettings.Landscape = true;
                // Margins of 50 in PrintDocument units of hundredths of an inch equal half an inch
                // on each side.
                printerParams.PrintDocument.DefaultPageSettings.Margins.Left = 50;
                printerParams.PrintDocument.DefaultPageSettings.Margins.Right = 50;
                printerParams.PrintDocument.DefaultPageSettings.Margins.Bottom = 50;
                printerParams.PrintDocument.DefaultPageSettings.Margins.Top = 50;
                // The footer stamps the current time in the short date/time pattern "g", formatted
                // with the translator's current format provider so it matches the UI language.
                string footerText = Translator.GetString("PRINTED_ON", "Printed on {0}", DateTime.Now.ToString("g", Translator.CurrentFormatProvider));
                // FitToPageWidth shrinks wide grids to one page across. The user still sees the
                // page-setup and print dialogs, where the printer and landscape defaults set above
                // can be changed.
                grid.PrintGrid("System Report", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog | PrintGridFlags.ShowPrintDialog,
                        headerText, footerText);
            }
        }

        /// <summary>
        /// Return the selected IDs from the grid
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="idColumnName"></param>
        /// <returns></returns>
        public static List<int> GetSelectedGridIDs(this C1FlexGrid grid, string idColumnName)
        {
            // Returns an empty list when the grid is null or nothing is selected. Each selected
            // non-node row contributes Convert.ToInt32 of its value in the named column, in the
            // order of the Selected collection.
            List<int> selectedIDs = new List<int>();

            if (grid != null && grid.Rows.Selected.Count > 0)
            {
                foreach (Row row in grid.Rows.Selected)
                {
                    // Node rows, such as group headers added by GroupBy, hold no record, so they
                    // are skipped rather than converted.
                    if (!row.IsNode)
                        selectedIDs.Add(Convert.ToInt32(grid[row.Index, idColumnName]));
                }
            }
            return selectedIDs;
        }

        /// <summary>
        /// Return the selected IDs from the grid
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static List<int> GetSelectedGridIDs(this C1FlexGrid grid)
        {
            // Same as the named-column overload but always reads column 1. It only fits layouts
            // that put the hidden ID at index 1.
            List<int> selectedIDs = new List<int>();

            if (grid != null && grid.Rows.Selected.Count > 0)
            {
                foreach (Row row in grid.Rows.Selected)
                {
                    if (!row.IsNode)
                        selectedIDs.Add(Convert.ToInt32(grid[row.Index, 1])); // 1 represents the ID column.
                }
            }
            return selectedIDs;
        }

        /// <summary>
        /// Groups rows together by inserting a node in between the rows when the group value changes.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="groupColumnIndex"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static int GroupBy(C1FlexGrid grid, int groupColumnIndex, int level, int userDataColumnIndex = -1, bool addUserData = false)
        {
            // Walks the scrollable rows once and inserts a group node whenever the value in
            // groupColumnIndex differs from the last non-null value. Example with values A, A, B:
            // a node A is inserted, both A rows have their cell cleared, then a node B is inserted
            // and the B row is cleared. The group value then lives only on node rows. Returns the
            // number of nodes inserted (2 here).
            int numberOfGroups = 0;
            object previousValue = null;
            object currentValue = null;

            // Rows.Count is re-read on every pass, so the loop also covers the rows pushed down by
            // each inserted node.
            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
            {
                // When a user-data column is given, each row's UserData is filled from that column
                // so the value survives the cell clearing below. With addUserData, the row's
                // existing UserData is used instead.
                if (userDataColumnIndex > -1)
                {
                    currentValue = grid[i, userDataColumnIndex];
                    grid.Rows[i].UserData = currentValue;
                }
                if (addUserData)
                {
                    currentValue = grid.Rows[i].UserData;
                }

                var value = grid[i, groupColumnIndex];
                // Rows with a null group value are skipped and do not reset previousValue, so a
                // run A, null, A still forms one group.
                if (!grid.Rows[i].IsNode && value != null)
                {
                    // Values are compared as strings, so 1 and "1" count as the same group.
                    if (previousValue == null || !Object.Equals(value.ToString(), previousValue.ToString()))
                    {
                        // InsertNode puts the node at row i and pushes the data row to i + 1. The
                        // next pass then sees that data row with a value equal to previousValue
                        // and clears its cell.
                        Node newGroup = grid.Rows.InsertNode(i, level);
                        if ((userDataColumnIndex > -1) | addUserData)
                        {
                            newGroup.Row.UserData = currentValue;
                        }
                        // Row i is now the node, so the group value is written into the node row's
                        // cell, not into the data row's cell.
                        grid[i, groupColumnIndex] = value;
                        previousValue = value;
                        numberOfGroups++;
                    }
                    else
                    {
                        grid[i, groupColumnIndex] = null;
                    }
                }
            }
            return numberOfGroups;
        }

        /// <summary>
        /// Returns the grid's "HyperLink" style, creating it the first time: the grid's own font
        /// underlined, drawn in blue. Later calls on the same grid return that existing style, so
        /// any edits made to it persist.
        /// </summary>
        public static CellStyle GetC1GridHyperlinkCellStyle(this C1FlexGrid grid)
        {
            CellStyle hyperlink = grid.Styles["HyperLink"];
            if (hyperlink == null)
            {
                hyperlink = grid.Styles.Add("HyperLink");
                hyperlink.Font = new Font(grid.Font, FontStyle.Underline);
                hyperlink.ForeColor = Color.Blue;
            }
            return hyperlink;
        }

        /// <summary>
        /// When needed, call this method from the grid's MouseMove handler to change the mouse cursor.
        /// </summary>
        /// <returns></returns>
        public static Cursor Grid_MouseMove(this C1FlexGrid grid, MouseEventArgs e)
        {
            // Chooses the cursor for the point under the mouse. The result is Hand only over a
            // cell holding a Hyperlink value and only within the measured width of its text. The
            // caller should assign the returned cursor to the grid, because Grid_MouseDown tests
            // that cursor to decide whether a click counts.
            HitTestInfo hti = grid.HitTest(e.X, e.Y);
            bool useHandCursor = false;
            if (hti.Type == HitTestTypeEnum.Cell)
            {
                Hyperlink hyperlink = grid[hti.Row, hti.Column] as Hyperlink;
                if (hyperlink != null)
                {
                    using (Graphics g = grid.CreateGraphics())
                    {
                        Rectangle rcCell = grid.GetCellRect(hti.Row, hti.Column, false);
                        int textWidth = (int)g.MeasureString(hyperlink.ToString(), grid.Font).Width;
                        // The distance is measured from the cell's left edge, which assumes
                        // left-aligned link text. Example: cell left 100, text width 60; a pointer
                        // at X 150 is 50 in, so Hand, while X 170 is 70 in, past the text, so
                        // Default.
                        if (!((e.X - rcCell.Left) > textWidth))
                            useHandCursor = true;
                    }
                }
            }

            return (useHandCursor) ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// When needed, call this method from the grid's MouseDown handler to ... handle a click on a cell hyperlink.
        /// </summary>
        /// <returns></returns>
        public static Hyperlink Grid_MouseDown(this C1FlexGrid grid, Cursor currentCursor, MouseEventArgs e)
        {
            // Returns the Hyperlink that was clicked, or null. A right click returns null at once,
            // so context menus never trigger a link.
            Hyperlink hyperlink = null;
            if (e.Button == MouseButtons.Right) return hyperlink;

            // Comparing against Cursors.Hand reuses the hit test from Grid_MouseMove. A click on
            // the blank part of a link cell, where the cursor was left as Default, does nothing.
            if (currentCursor == Cursors.Hand)
            {
                HitTestInfo hti = grid.HitTest(e.X, e.Y);
                if (hti.Type == HitTestTypeEnum.Cell)
                {
                    hyperlink = grid[hti.Row, hti.Column] as Hyperlink;
                    // The static event is raised only when it has subscribers. The link is
                    // returned either way, so a caller can also handle it directly.
                    if (hyperlink != null)
                        if (GridHyperlink_Click != null)
                            GridHyperlink_Click(hyperlink);
                }
            }
            return hyperlink;
        }
    }
}
