/*
 * Lists the stored labels of one type, edits the chosen label's size, layout and default printer,
 * and places its text and barcode elements on a panel drawn at ZoomFactor times their stored
 * position. Choosing a list entry loads the label through LabelManager.GetSingle with the zoom,
 * ShowLabel copies it into the fields and calls DrawLabel, and clicks on element controls come
 * back through Element_MouseUp to SelectElement. Every save, delete or import goes to LabelManager
 * and then reloads the list or the label. The Loading flag is shared by these methods: it is set
 * while they change controls, so selection handlers do not start another reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.Samples.RegistryManager;
using Obledor.Globalizer;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Sample and location label templates: the label's size and layout, and its text and barcode
    /// elements, drawn at twice their printed size.
    /// </summary>
    public partial class frmLabelDesigner : Form
    {
        #region Fields and Properties

        /// <summary>
        /// Panel size and element positions are multiplied by this for display and divided by it
        /// when a dragged position is stored; for example, an element at Left 40 is shown at 80
        /// pixels.
        /// </summary>
        private const double ZoomFactor = 2.0;
        private const string FileFilter = "Label files (*.xml)|*.xml|All files (*.*)|*.*";

        /// <summary>
        /// True while code fills or changes controls; cboLabelType_SelectedIndexChanged and
        /// lstLabels_SelectedIndexChanged return at once while it is set.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// The label in the fields and on the design panel; ID 0 while a new one is entered.
        /// </summary>
        private DalritroLabel CurrentLabel { get; set; }

        /// <summary>
        /// The element whose values are in the element fields; null when none is selected.
        /// </summary>
        private LabelElement SelectedElement { get; set; }

        /// <summary>
        /// Kept so SelectElement can clear this control's border when another element is chosen,
        /// unless DrawLabel has disposed it in the meantime.
        /// </summary>
        private Control SelectedControl { get; set; }

        #endregion

        #region Constructor

        public frmLabelDesigner()
        {
            InitializeComponent();
        }

        #endregion

        #region Form level

        /// <summary>
        /// The combos are filled while Loading is set, so filling cboLabelType does not run
        /// FillList; FillList runs once at the end, when the type combo has its value. cboPrinter's
        /// index 0 is the "(Not set)" entry, which ShowLabel and cmdSaveLabel_Click treat as no
        /// printer.
        /// </summary>
        private void frmLabelDesigner_Load(object sender, EventArgs e)
        {
            Loading = true;
            Common.SetForm(this);

            cboLabelType.FillStaticData(GetLabelTypes(), 0, "Text", "ID");
            cboType.FillStaticData(GetLabelTypes(), 0, "Text", "ID");
            cboRotation.FillStaticData(StaticDataManager.GetLabelElementRotations(), 0, "Text", "ID");

            cboPrinter.Items.Add(Translator.GetString("NOT_SET", "(Not set)"));
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cboPrinter.Items.Add(printer);
            foreach (FontFamily family in FontFamily.Families)
                cboFont.Items.Add(family.Name);

            Loading = false;
            FillList();
        }

        /// <summary>
        /// The ID and Text members match the member names given to FillStaticData; both type combos
        /// use this list.
        /// </summary>
        private static object GetLabelTypes()
        {
            return new[] {
                new { ID = LabelType.Sample, Text = Translator.GetString("SAMPLE_LABELS", "Sample labels") },
                new { ID = LabelType.Location, Text = Translator.GetString("LOCATION_LABELS", "Location labels") }
            };
        }

        /// <summary>
        /// Clamps into the control's range, because a NumericUpDown throws when Value is set
        /// outside Minimum..Maximum; with Maximum 100, a value of 150 is shown as 100.
        /// </summary>
        private static void SetValue(NumericUpDown nud, decimal value)
        {
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Labels

        /// <summary>
        /// Binds the list for the type in cboLabelType with nothing selected and clears the editor
        /// through ShowLabel(null). When selectID is positive, setting SelectedValue afterwards
        /// raises lstLabels_SelectedIndexChanged with Loading already off, which loads that label.
        /// </summary>
        private void FillList(int selectID = 0)
        {
            Loading = true;
            lstLabels.DataSource = LabelManager.GetList((LabelType)cboLabelType.SelectedValue);
            lstLabels.DisplayMember = "Name";
            lstLabels.ValueMember = "ID";
            lstLabels.SelectedIndex = -1;
            Loading = false;
            ShowLabel(null);
            if (selectID > 0)
                lstLabels.SelectedValue = selectID;
        }

        private void cboLabelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading) FillList();
        }

        private void lstLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no entry is selected, so nothing is loaded.
            if (Loading || lstLabels.SelectedIndex < 0) return;
            ShowLabel(LabelManager.GetSingle((int)lstLabels.SelectedValue, ZoomFactor));
        }

        /// <summary>
        /// With null, the label and element fields are disabled; with a new label (ID 0) only the
        /// label fields are enabled; with a stored label everything is enabled. After the fields,
        /// the panel is redrawn and the element with selectElementID is selected; 0 or an ID not
        /// found selects none.
        /// </summary>
        private void ShowLabel(DalritroLabel label, int selectElementID = 0)
        {
            Loading = true;
            CurrentLabel = label;
            bool exists = (label != null && label.ID > 0);
            gbLabel.Enabled = (label != null);
            gbElement.Enabled = exists;
            tsbDuplicateLabel.Enabled = tsbDeleteLabel.Enabled = tsbExport.Enabled = tsbTestPrint.Enabled = exists;

            // With no label, these defaults fill the fields.
            DalritroLabel l = label ?? new DalritroLabel() { WidthMM = 50, HeightMM = 25, Columns = 1 };
            txtName.Text = l.Name;
            cboType.SelectedValue = l.Type;
            // The type is fixed once the label exists, because its elements use that type's fields.
            cboType.Enabled = !exists;
            SetValue(nudWidth, l.WidthMM);
            SetValue(nudHeight, l.HeightMM);
            SetValue(nudColumns, l.Columns);
            SetValue(nudColumnGap, l.ColumnGap);
            SetValue(nudHorizontalOffset, l.HorizontalOffset);
            SetValue(nudVerticalOffset, l.VerticalOffset);
            // The default printer of a label is kept per user in the registry.
            string printerName = exists ? RegistryManager.GetDefaultLabelPrinterName(l.ID) : null;
            // FindStringExact gives -1 for a printer that is no longer installed, and Math.Max
            // turns that into index 0, "(Not set)".
            int printer = string.IsNullOrEmpty(printerName) ? 0 : cboPrinter.FindStringExact(printerName);
            cboPrinter.SelectedIndex = Math.Max(printer, 0);
            Loading = false;

            DrawLabel();
            LabelElement el = exists ? label.Elements.Find(o => o.ID == selectElementID) : null;
            SelectElement(el, el != null ? el.Control : null);
        }

        /// <summary>
        /// Puts the element controls on the label panel; positions are hundredths of an inch.
        /// </summary>
        private void DrawLabel()
        {
            // The controls are copied before Clear so they can be disposed after it; Clear only
            // removes them from the panel.
            List<Control> old = pnlLabel.Controls.Cast<Control>().ToList();
            pnlLabel.Controls.Clear();
            old.ForEach(c => c.Dispose());

            // The panel is shown only for a stored label.
            pnlLabel.Visible = (CurrentLabel != null && CurrentLabel.ID > 0);
            if (!pnlLabel.Visible) return;

            // For example, a width of 197 hundredths of an inch gives 394 pixels.
            pnlLabel.Width = Convert.ToInt32(CurrentLabel.WidthHundredthInch * ZoomFactor);
            pnlLabel.Height = Convert.ToInt32(CurrentLabel.HeightHundredthInch * ZoomFactor);
            foreach (LabelElement el in CurrentLabel.Elements)
            {
                if (el.Control == null) continue;
                el.Control.Left = Convert.ToInt32(el.Left * ZoomFactor);
                el.Control.Top = Convert.ToInt32(el.Top * ZoomFactor);
                // Tag lets Element_MouseUp get the element from the control that raised the event.
                el.Control.Tag = el;
                el.Control.MouseUp += Element_MouseUp;
                pnlLabel.Controls.Add(el.Control);
            }
        }

        /// <summary>
        /// The new label takes the type of the shown list and has ID 0, so elements can only be
        /// added after it is saved.
        /// </summary>
        private void tsbNewLabel_Click(object sender, EventArgs e)
        {
            lstLabels.SelectedIndex = -1;
            ShowLabel(new DalritroLabel() { Type = (LabelType)cboLabelType.SelectedValue, WidthMM = 50, HeightMM = 25, Columns = 1 });
            txtName.Focus();
        }

        private void cmdSaveLabel_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // CheckName gets the label's own ID along with the name.
            if (name.Length == 0 || !LabelManager.CheckName(CurrentLabel.ID, name))
            {
                Messaging.ShowExclamation("Please enter a label name that is not already used.", "Label Designer",
                                          "LABEL_NAME_INVALID", "LABEL_DESIGNER");
                return;
            }

            CurrentLabel.Name = name;
            CurrentLabel.Type = (LabelType)cboType.SelectedValue;
            CurrentLabel.WidthMM = (int)nudWidth.Value;
            CurrentLabel.HeightMM = (int)nudHeight.Value;
            CurrentLabel.Columns = (int)nudColumns.Value;
            CurrentLabel.ColumnGap = (int)nudColumnGap.Value;
            CurrentLabel.HorizontalOffset = (int)nudHorizontalOffset.Value;
            CurrentLabel.VerticalOffset = (int)nudVerticalOffset.Value;
            // Index 0 is "(Not set)", stored as an empty name.
            CurrentLabel.DefaultPrinterName = cboPrinter.SelectedIndex > 0 ? cboPrinter.Text : string.Empty;

            int result = LabelManager.Save(CurrentLabel);
            if (result <= 0)
            {
                Messaging.ShowExclamation("The label could not be saved.", "Label Designer", "LABEL_NOT_SAVED", "LABEL_DESIGNER");
                return;
            }
            // The ID returned by Save is used here because a new label still had ID 0.
            RegistryManager.SetDefaultLabelPrinterName(result, CurrentLabel.DefaultPrinterName);
            ShowInList(result, CurrentLabel.Type);
        }

        /// <summary>
        /// Shows the list of the label's type with the label selected.
        /// </summary>
        private void ShowInList(int labelID, LabelType type)
        {
            Loading = true;
            cboLabelType.SelectedValue = type;
            Loading = false;
            FillList(labelID);
        }

        /// <summary>
        /// The copy is read without the zoom. The name is "Name (copy)", then "Name (copy 2)",
        /// "Name (copy 3)" and so on until CheckName accepts it as the name of a new label (ID 0).
        /// </summary>
        private void tsbDuplicateLabel_Click(object sender, EventArgs e)
        {
            DalritroLabel source = LabelManager.GetSingle(CurrentLabel.ID);
            string copyText = Translator.GetString("COPY", "copy");
            string name = string.Format("{0} ({1})", source.Name, copyText);
            for (int i = 2; !LabelManager.CheckName(0, name); i++)
                name = string.Format("{0} ({1} {2})", source.Name, copyText, i);
            source.Name = name;

            int newID = LabelManager.Duplicate(source);
            if (newID > 0) FillList(newID);
        }

        private void tsbDeleteLabel_Click(object sender, EventArgs e)
        {
            string msg = Translator.GetString("CONFIRM_DELETE_LABEL", "Are you sure you want to delete the label '{0}'?", CurrentLabel.Name);
            if (Messaging.ShowYesNo(msg, "Delete Label") == DialogResult.No) return;
            // Delete returns a positive value on success; FillList then clears the editor.
            if (LabelManager.Delete(CurrentLabel.ID) > 0) FillList();
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = FileFilter })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // CheckImport gives the ID of a label with the same name, 0 for none, or less for a bad file.
                int existingID = LabelManager.CheckImport(dlg.FileName);
                if (existingID < 0)
                {
                    Messaging.ShowExclamation("The file is not a valid label file.", "Import Label", "LABEL_FILE_INVALID", "IMPORT_LABEL");
                    return;
                }
                // Overwriting is asked only when a label of that name exists; Import gets that ID,
                // or 0 for a new label.
                if (existingID > 0 && Messaging.ShowYesNo("A label with the same name already exists. Overwrite it?", "Import Label",
                                                          "LABEL_OVERWRITE", "IMPORT_LABEL") == DialogResult.No) return;

                int newID = LabelManager.Import(dlg.FileName, existingID);
                if (newID <= 0)
                {
                    Messaging.ShowExclamation("The label could not be imported.", "Import Label", "LABEL_NOT_IMPORTED", "IMPORT_LABEL");
                    return;
                }
                // The imported label's type is read so the list of that type is shown, whatever
                // type was shown before.
                ShowInList(newID, LabelManager.GetSingle(newID).Type);
            }
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = FileFilter, FileName = CurrentLabel.Name + ".xml" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // Export returns a positive value on success.
                if (LabelManager.Export(CurrentLabel.ID, dlg.FileName) > 0)
                    Messaging.ShowInformation("The label was exported.", "Export Label", "LABEL_EXPORTED", "EXPORT_LABEL");
                else
                    Messaging.ShowExclamation("The label could not be exported.", "Export Label", "LABEL_NOT_EXPORTED", "EXPORT_LABEL");
            }
        }

        private void tsbTestPrint_Click(object sender, EventArgs e)
        {
            using (frmLabelPrint frm = new frmLabelPrint())
            {
                // The print dialog gets the label being designed together with its type.
                frm.LabelType = CurrentLabel.Type;
                frm.TestLabel = CurrentLabel;
                frm.ShowDialog();
            }
        }

        #endregion

        #region Elements

        /// <summary>
        /// A click selects the element; a drag ends here and the new position is stored, unzoomed.
        /// Selecting sets the border, which under Mono recreates the control's window, so it waits for the mouse up.
        /// </summary>
        private void Element_MouseUp(object sender, MouseEventArgs e)
        {
            Control ctl = (Control)sender;
            LabelElement el = (LabelElement)ctl.Tag;
            SelectElement(el, ctl);
            BarcodeElement barcode = ctl as BarcodeElement;
            TextElement text = ctl as TextElement;
            // The HasMoved flag of either element control type tells a drag from a click; it is
            // reset so the next click is not taken as a move.
            bool moved = (barcode != null && barcode.HasMoved) || (text != null && text.HasMoved);
            if (!moved) return;
            if (barcode != null) barcode.HasMoved = false;
            if (text != null) text.HasMoved = false;

            // Unzoomed and clamped at 0; a control at Left 81 gives 40.5, which Convert.ToInt32
            // rounds to the even 40. Only the position is saved, and the label is not redrawn.
            el.Left = Math.Max(0, Convert.ToInt32(ctl.Left / ZoomFactor));
            el.Top = Math.Max(0, Convert.ToInt32(ctl.Top / ZoomFactor));
            LabelManager.UpdateElementPosition(el.ID, el.Left, el.Top);
        }

        /// <summary>
        /// Only Label and UserControl controls get a border; other control types are left
        /// unchanged.
        /// </summary>
        private static void SetBorder(Control ctl, bool selected)
        {
            BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.None;
            if (ctl is Label) ((Label)ctl).BorderStyle = style;
            else if (ctl is UserControl) ((UserControl)ctl).BorderStyle = style;
        }

        /// <summary>
        /// Moves the selection border to ctl and enables the fields that fit the element's type:
        /// font and point size for text, height for barcodes, and the human-readable option and the
        /// "Bar height (mm)" caption only for one-dimensional barcodes. The data field list is
        /// refilled on each call, from the location fields for location labels and from the sample
        /// fields otherwise.
        /// </summary>
        private void SelectElement(LabelElement el, Control ctl)
        {
            if (SelectedControl != null && !SelectedControl.IsDisposed) SetBorder(SelectedControl, false);
            SelectedElement = el;
            SelectedControl = ctl;
            if (ctl != null) SetBorder(ctl, true);

            Loading = true;
            bool has = (el != null);
            bool isText = has && el.Type == LabelElementType.Text;
            bool isOneD = has && el.Type == LabelElementType.OneDBarcode;
            txtData.Enabled = chkDataIsFieldName.Enabled = cboRotation.Enabled = cmdSaveElement.Enabled = tsbDeleteElement.Enabled = has;
            cboFont.Enabled = nudPointSize.Enabled = isText;
            nudElementHeight.Enabled = has && !isText;
            chkShowHumanReadable.Enabled = isOneD;
            lblElementHeight.Text = isOneD ? Translator.GetString("BAR_HEIGHT_MM", "Bar height (mm)")
                                           : Translator.GetString("MODULE_SIZE_MILS", "Module size (mils)");

            object fields = (CurrentLabel != null && CurrentLabel.Type == LabelType.Location)
                ? StaticDataManager.GetLocationLabelDataFields() : StaticDataManager.GetSampleLabelDataFields();
            // -1 leaves no field selected until the element's field name is set below.
            cboDataField.FillStaticData(fields, -1, "Text", "ID");

            if (has)
            {
                txtData.Text = el.Data;
                chkDataIsFieldName.Checked = el.DataIsFieldName;
                if (el.DataFieldName != null) cboDataField.SelectedValue = el.DataFieldName;
                // An element font that is not installed gives -1 and no selection;
                // cmdSaveElement_Click then keeps the element's font.
                cboFont.SelectedIndex = cboFont.FindStringExact(el.Font);
                SetValue(nudPointSize, el.PointSize);
                SetValue(nudElementHeight, (decimal)el.Height);
                cboRotation.SelectedValue = (int)el.Rotation;
                chkShowHumanReadable.Checked = el.ShowHumanReadable;
            }
            else
            {
                txtData.Clear();
                chkDataIsFieldName.Checked = chkShowHumanReadable.Checked = false;
                cboFont.SelectedIndex = -1;
            }
            // Set after the checkbox value, so the field combo ends up enabled only for data taken
            // from a field.
            cboDataField.Enabled = has && chkDataIsFieldName.Checked;
            Loading = false;
        }

        private void chkDataIsFieldName_CheckedChanged(object sender, EventArgs e)
        {
            cboDataField.Enabled = chkDataIsFieldName.Checked;
        }

        /// <summary>
        /// The Tag of the clicked tool strip item gives the element type. New positions are 10 + 15
        /// × (count % 5): the first element goes at 10, the fifth at 70 and the sixth back at 10.
        /// The height is 5 for one-dimensional barcodes, where it is the bar height in mm, and 10
        /// otherwise. The element is saved at once.
        /// </summary>
        private void AddElement_Click(object sender, EventArgs e)
        {
            LabelElementType type = (LabelElementType)((ToolStripItem)sender).Tag;
            LabelElement el = new LabelElement();
            el.Label = CurrentLabel;
            el.LabelID = CurrentLabel.ID;
            el.Type = type;
            // Each new element starts a little lower and further right, so it does not hide the last one.
            el.Left = el.Top = 10 + 15 * (CurrentLabel.Elements.Count % 5);
            el.Rotation = RotationDegrees.Zero;
            el.Font = "Arial";
            el.PointSize = 8;
            el.Height = (type == LabelElementType.OneDBarcode) ? 5 : 10;
            el.ShowHumanReadable = true;
            // Barcodes get a sample number, so the new element draws and test-prints at once.
            el.Data = (type == LabelElementType.Text) ? Translator.GetString("TEXT", "Text") : "S00000001";
            SaveElement(el);
        }

        private void cmdSaveElement_Click(object sender, EventArgs e)
        {
            LabelElement el = SelectedElement;
            // The data must not be blank, and data taken from a field needs a chosen field.
            if (txtData.Text.Trim().Length == 0 || (chkDataIsFieldName.Checked && cboDataField.SelectedIndex < 0))
            {
                Messaging.ShowExclamation("Please enter the element's text and, for data from a field, choose the field.",
                                          "Label Designer", "LABEL_ELEMENT_INVALID", "LABEL_DESIGNER");
                return;
            }

            el.Label = CurrentLabel;
            el.LabelID = CurrentLabel.ID;
            el.Data = txtData.Text.Trim();
            el.DataIsFieldName = chkDataIsFieldName.Checked;
            el.DataFieldName = el.DataIsFieldName ? (string)cboDataField.SelectedValue : null;
            // Only the values that belong to the element's type are read; the others keep their
            // values.
            if (el.Type == LabelElementType.Text)
            {
                if (cboFont.SelectedIndex >= 0) el.Font = cboFont.Text;
                el.PointSize = (int)nudPointSize.Value;
            }
            else
            {
                el.Height = (double)nudElementHeight.Value;
                el.ShowHumanReadable = chkShowHumanReadable.Checked;
            }
            // The rotation combo holds int values, which are cast to RotationDegrees.
            el.Rotation = (RotationDegrees)(int)cboRotation.SelectedValue;
            SaveElement(el);
        }

        /// <summary>
        /// Saves the element, then redraws the label with it selected.
        /// </summary>
        private void SaveElement(LabelElement el)
        {
            int result = LabelManager.SaveElement(el);
            if (result <= 0)
            {
                Messaging.ShowExclamation("The element could not be saved.", "Label Designer", "LABEL_ELEMENT_NOT_SAVED", "LABEL_DESIGNER");
                return;
            }
            // A new element had ID 0, so the value returned by SaveElement is used to select it
            // after the reload.
            ShowLabel(LabelManager.GetSingle(CurrentLabel.ID, ZoomFactor), el.ID > 0 ? el.ID : result);
        }

        private void tsbDeleteElement_Click(object sender, EventArgs e)
        {
            if (Messaging.ShowYesNo("Are you sure you want to delete the selected element?", "Label Designer",
                                    "CONFIRM_DELETE_ELEMENT", "LABEL_DESIGNER") == DialogResult.No) return;
            // After a successful delete the label is reloaded with no element selected.
            if (LabelManager.DeleteElement(SelectedElement.ID) > 0)
                ShowLabel(LabelManager.GetSingle(CurrentLabel.ID, ZoomFactor));
        }

        #endregion
    }
}
