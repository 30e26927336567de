/*
 * Lets the user pick a label, a printer and a copy count, shows a scaled preview filled with data
 * from the first item in ItemIDs, and sends the job to LabelManager.Print. Load fills the printer
 * and label lists, then picks one of three modes: a test label, a fixed sample label, or a
 * location label the user chooses from the list. Zoom clicks and list changes both reload
 * _currentLabel at the current zoomFactor before ShowPreview rebuilds the preview. EnablePrint
 * runs after each relevant change and decides whether Print is clickable.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    public partial class frmLabelPrint : Form
    {

        #region Private Properties

        /// <summary>
        /// Hold the record for ItemIDs[0], used only to fill preview fields; while null, elements
        /// keep the text they were loaded with.
        /// </summary>
        Sample firstSample = null;
        Location firstLocation = null;

        /// <summary>
        /// True only inside Load, so selecting a label from code there does not run the list
        /// handler, which would reload and redraw the label.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set when TestLabel is supplied; zoom and print then use TestLabel.ID instead of
        /// CurrentLabelID.
        /// </summary>
        private bool TestPrint { get; set; }

        /// <summary>
        /// Set by the caller before the form is shown; LabelType also filters which labels the list
        /// offers.
        /// </summary>
        public LabelType LabelType { get; set; }
        public int CurrentLabelID { get; set; }
        private DalritroLabel _currentLabel { get; set; }
        public DalritroLabel TestLabel { get; set; }
        public List<int> ItemIDs { get; set; }

        #endregion

        #region Constructors

        public frmLabelPrint()
        {
            InitializeComponent();
        }

        #endregion


        #region Event Processing

        private void frmLabelPrint_Load(object sender, System.EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            // Determine installed printers
            foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cboPrinter.Items.Add(name);
            }
            // Starts with no printer chosen; the later assignments to cboPrinter.Text select an
            // entry only if the name matches an installed printer, otherwise Print stays disabled.
            cboPrinter.SelectedIndex = -1;

            // Fill label list
            FillList();

            // Examine data
            if (TestLabel != null)
            {
                // Test label mode
                TestPrint = true;

                // Load the label at the current zoom factor
                _currentLabel = LabelManager.GetSingle(TestLabel.ID, zoomFactor);

                lblTitle.Text = "Print Test Label - " + TestLabel.Name;
                cboPrinter.Text = TestLabel.DefaultPrinterName;
                lstLabels.SelectedValue = TestLabel.ID;
                lstLabels.Enabled = false;

                this.ShowPreview();

            }
            else if (LabelType == LabelType.Sample)
            {
                // A nonzero CurrentLabelID fixes the label, and ItemIDs must then hold at least
                // one ID for the sample lookup.
                if (CurrentLabelID != 0)
                {
                    _currentLabel = LabelManager.GetSingle(CurrentLabelID, 1.0);    // Zoom shouldn't matter here
                    firstSample = SampleManager.GetSingle(ItemIDs[0], false, false);
                    lblTitle.Text = "Print Sample Label - " + _currentLabel.Name;
                    cboPrinter.Text = _currentLabel.DefaultPrinterName;
                    lstLabels.SelectedValue = CurrentLabelID;
                    lstLabels.Enabled = false;

                    this.ShowPreview();
                }
                else
                {
                    lblTitle.Text = "Print Sample Labels";
                }
            }
            else if (LabelType == LabelType.Location)
            {
                lblTitle.Text = "Print Location Label";

                // Location mode selects no label here; the preview appears once the user picks one
                // from the list.
                firstLocation = LocationManager.GetSingle(ItemIDs[0], null);
            }

            // Sets the initial Print state after the selections made above.
            EnablePrint(this, new EventArgs());
            Loading = false;
        }

        private void FillList()
        {
            lstLabels.DataSource = Dalritro.MO.BL.LabelManager.GetList(LabelType, null);
            // Binding a data source selects the first row, so this clears it and nothing is
            // previewed until a label is chosen.
            lstLabels.SelectedIndex = -1;
        }

        /// <summary>
        /// Shared by ShowPreview and both reload paths; 1.0 matches the 100 button, which the
        /// designer checks at start.
        /// </summary>
        private double zoomFactor = 1.0;
        /// <summary>
        /// Needs _currentLabel loaded. A label 400 hundredths wide at zoom 0.5 gives a 200-pixel
        /// panel.
        /// </summary>
        private void ShowPreview()
        {
            // Set panel (preview) size
            pnlLabel.Width = Convert.ToInt32(this._currentLabel.WidthHundredthInch * zoomFactor);
            pnlLabel.Height = Convert.ToInt32(this._currentLabel.HeightHundredthInch * zoomFactor);

            // Go through each element on the label
            pnlLabel.Controls.Clear();
            foreach (LabelElement element in _currentLabel.Elements)
            {
                // Scale element for proportional display
                element.Control.Left = Convert.ToInt32(element.Control.Left * zoomFactor);
                element.Control.Top = Convert.ToInt32(element.Control.Top * zoomFactor);

                // Populate fields
                if (LabelType == LabelType.Sample & firstSample != null)
                {
                    switch (element.DataFieldName)
                    {
                        case "batchname":
                            element.Control.Text = firstSample.Entity.Name;
                            break;
                        case "samplenumber":
                            element.Control.Text = firstSample.Number;
                            break;
                        case "frozendate":
                            if (firstSample.FrozenDateTime.HasValue)
                            {
                                DateTime dt = firstSample.FrozenDateTime.Value;
                                // "d" is the short date pattern of the current culture.
                                element.Control.Text = dt.ToString("d");
                            }
                            else
                            {
                                element.Control.Text = "";
                            }
                            break;
                        case "concentration":
                            if (firstSample.Concentration.HasValue)
                            {
                                // Compounds are shown in uM and everything else in ug/ml, so a
                                // compound concentration of 5 reads "5 uM".
                                string units = (firstSample.EntityTypeID == EntityTypeID.Compound ? " uM" : " ug/ml");
                                element.Control.Text = firstSample.Concentration.ToString() + units;
                            }
                            else
                            {
                                element.Control.Text = "";
                            }
                            break;
                        case "location":
                            element.Control.Text = firstSample.Location.Name;
                            break;
                        case "sublocation":
                            element.Control.Text = firstSample.SubLocationXY;
                            break;
                        case "fulllocation":
                            element.Control.Text = firstSample.Location.FullPathNoRoot;
                            break;
                    }
                }
                else if (element.Label.Type == LabelType.Location & firstLocation != null)
                {
                    switch (element.DataFieldName)
                    {
                        case "locationid":
                            element.Control.Text = firstLocation.FormattedID;
                            break;
                        case "location":
                            element.Control.Text = firstLocation.Name;
                            break;
                        case "longlocation":
                            element.Control.Text = firstLocation.FullPathNoRoot;
                            break;
                    }
                }

                // A barcode draws its Data, so the value filled in above is handed on as the
                // print path does, and the bitmap is redrawn.
                if (element.Control is OneDBarcode bc1 && bc1.Text != "")
                {
                    bc1.Data = bc1.Text;
                    bc1.Redraw(zoomFactor);
                }
                else if (element.Control is TwoDBarcode bc2 && bc2.Text != "")
                {
                    bc2.Data = bc2.Text;
                    bc2.Redraw(zoomFactor);
                }

                // Add element
                pnlLabel.Controls.Add(element.Control);
            }

            // Display preview
            pnlLabel.Visible = true;
            tsZoom.Enabled = true;
        }

        /// <summary>
        /// Clearing every button and then checking the sender leaves exactly one checked, even when
        /// the already checked button is clicked, which CheckOnClick alone would uncheck.
        /// </summary>
        private void Zoom_Button_Clicked(object sender, EventArgs e)
        {
            // Uncheck all buttons
            tsbZoom25.Checked = false;
            tsbZoom50.Checked = false;
            tsbZoom75.Checked = false;
            tsbZoom100.Checked = false;
            tsbZoom200.Checked = false;
            tsbZoom400.Checked = false;
            tsbZoom600.Checked = false;
            tsbZoom800.Checked = false;

            // Check the clicked button
            ToolStripButton button = (ToolStripButton)sender;
            button.Checked = true;

            // Set zoom factor
            zoomFactor = Convert.ToDouble(button.Tag);

            // Get zoomed label
            var labelId = TestPrint ? TestLabel.ID : CurrentLabelID;
            // The label is fetched again at the new zoom, not rescaled, because ShowPreview
            // multiplies the positions of the controls it is given.
            _currentLabel = LabelManager.GetSingle(labelId, zoomFactor);

            // Re-show label
            this.ShowPreview();
        }

        private void EnablePrint(object sender, EventArgs e)
        {
            // Print needs a printer, a positive copy count and a selected label.
            cmdOK.Enabled = cboPrinter.SelectedIndex > -1 && nudCopies.Value > 0 && lstLabels.SelectedIndex > -1;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (TestPrint)
            {
                // A test print is sent with no item IDs.
                ItemIDs = null;
                Dalritro.MO.BL.LabelManager.Print(TestLabel.ID, (int)nudCopies.Value, cboPrinter.Text, ItemIDs);
            }
            else
            {
                Dalritro.MO.BL.LabelManager.Print(CurrentLabelID, (int)nudCopies.Value, cboPrinter.Text, ItemIDs);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Reports Cancel to a caller that opened the form with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lstLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during Load, whose own code already set up the selection.
            if (!Loading)
            {
                if (lstLabels.SelectedIndex > -1)
                {
                    CurrentLabelID = (int)lstLabels.SelectedValue;
                    _currentLabel = LabelManager.GetSingle(CurrentLabelID, zoomFactor);
                    // The first item's record is fetched again for each new selection, so ItemIDs
                    // must hold at least one ID here.
                    if (_currentLabel.Type == LabelType.Sample)
                        firstSample = SampleManager.GetSingle(ItemIDs[0], false, false);
                    if (_currentLabel.Type == LabelType.Location)
                        firstLocation = LocationManager.GetSingle(ItemIDs[0], null);
                    // Switches the printer to the label's default; if that name is not in the
                    // list, the printer selection becomes empty and Print stays disabled.
                    cboPrinter.Text = _currentLabel.DefaultPrinterName;
                    this.ShowPreview();
                    this.EnablePrint(sender, new EventArgs());
                }

            }
        }

        #endregion
    }
}
