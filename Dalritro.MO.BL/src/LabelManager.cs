/*
 * Builds labels for display and printing, and hands label and element storage, import and export
 * to LabelDA. GetSingle loads a label and gives each element a Windows Forms control sized for a
 * zoom factor. Print uses that label and fills static fields with the label, the item list and the
 * counters. It then calls PrintDocument.Print repeatedly, and each call raises PrintLabelElements.
 * That handler reads the shared counter to pick the current item through GetElementFieldData,
 * draws one label per column and advances the counter. For sample labels, a history entry is
 * written for each printed label once the loop ends.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using Dalritro.Samples.RegistryManager;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dalritro.MO.BL
{

    public class LabelManager
    {
        public static LabelList GetList(LabelType type, string topItemText = null)
        {
            return LabelDA.GetList(type, topItemText);
        }
        /// <summary>
        /// Loads the label and prepares it for on-screen use at zoomFactor. The printer name comes
        /// from the registry, and each element then gets a control built for that zoom. Print calls
        /// this with zoom 1.
        /// </summary>
        public static DalritroLabel GetSingle(int labelID, double zoomFactor = 1)
        {
            // get the label
            DalritroLabel pl = LabelDA.GetSingle(labelID);
            // The default printer is kept per user in the registry, not with the label.
            pl.DefaultPrinterName = RegistryManager.GetDefaultLabelPrinterName(labelID);

            // loop through label elements and add a control object
            foreach (LabelElement el in pl.Elements)
            {
                // Every element gets a fresh control here; PrintLabelElements later picks its
                // drawing path by the control's runtime type.
                el.Control = GetControl(zoomFactor, el);
            }

            return pl;
        }
        /// <summary>
        /// Creates the control that matches the element type and copies position, rotation and data
        /// onto it. An element of any other type gets null. PrintLabelElements then draws nothing
        /// for it, because none of its type checks match.
        /// </summary>
        private static Control GetControl(double zoomFactor, LabelElement el)
        {
            Control ctrl = null;

            switch (el.Type)
            {
                case LabelElementType.OneDBarcode:
                    // get the 1D barcode
                    OneDBarcode bc1 = new OneDBarcode();
                    bc1.ElementID = el.ID;
                    // Control names join a prefix and the element ID, so element 42 becomes
                    // "bc1_42".
                    bc1.Name = "bc1_" + el.ID.ToString();
                    // Height is divided by ten and passed as text: a Height of 15 becomes "1.5".
                    bc1.BarcodeCtl.BarHeightCM = (el.Height / 10.0).ToString();
                    bc1.Data = el.Data;
                    bc1.BarcodeCtl.RotationAngle = el.Rotation;
                    bc1.Left = el.Left;
                    bc1.Top = el.Top;
                    bc1.BarcodeCtl.ShowText = el.ShowHumanReadable;
                    // Redraw is called after data, rotation and text settings are all in place.
                    bc1.Redraw(zoomFactor);
                    ctrl = bc1;
                    break;
                case LabelElementType.TwoDBarcode:
                    // get the 2D barcode
                    TwoDBarcode bc2 = new TwoDBarcode();
                    bc2.ElementID = el.ID;
                    bc2.Name = "bc2_" + el.ID.ToString();
                    // The 2D barcode takes el.Height unchanged as text, unlike the 1D case, which
                    // divides it by ten.
                    bc2.BarcodeCtl.XDimensionMILS = el.Height.ToString();
                    bc2.Data = el.Data;
                    bc2.BarcodeCtl.RotationAngle = el.Rotation;
                    bc2.Left = el.Left;
                    bc2.Top = el.Top;
                    bc2.Redraw(zoomFactor);
                    ctrl = bc2;
                    break;
                case LabelElementType.Text:
                    // only single line text box (not AltText)
                    TextElement lbl = new TextElement();
                    lbl.ElementID = el.ID;
                    lbl.Name = "lbl_" + el.ID.ToString();
                    lbl.Left = el.Left;
                    lbl.Top = el.Top;
                    lbl.RotationAngle = el.Rotation;
                    // The screen font is scaled by zoom: PointSize 10 at zoom 1.5 gives 15 pt.
                    // Printing builds its own unscaled font instead.
                    lbl.Font = new System.Drawing.Font(el.Font, (float)(el.PointSize * zoomFactor), FontStyle.Regular);
                    lbl.Text = el.Data;
                    ctrl = lbl;
                    break;
            }
            return ctrl;
        }
        public static int Save(DalritroLabel label)
        {
            return LabelDA.Save(label);
        }
        public static int Duplicate(DalritroLabel sourceLabel)
        {
            return LabelDA.Duplicate(sourceLabel);
        }
        /// <summary>
        /// Returns true when no other Sample-type label has exactly this name. Excluding labelID
        /// means that saving a label under its current name still passes.
        /// </summary>
        public static bool CheckName(int labelID, string newLabelName)
        {
            bool isOK = false;
            LabelList labels = LabelDA.GetList(LabelType.Sample);
            DalritroLabel found = labels.Find(l => l.ID != labelID && l.Name == newLabelName);
            isOK = (found == null);
            return isOK;
        }
        public static int Delete(int labelID)
        {
            return LabelDA.Delete(labelID);
        }
        public static LabelElement GetElement(int elementID)
        {
            return LabelDA.GetElement(elementID);
        }
        public static int SaveElement(LabelElement element)
        {
            int result = LabelDA.SaveElement(element);
            // The control is rebuilt at zoom 1 from the saved values, so element.Control matches
            // the element's new type and data.
            element.Control = GetControl(1, element);
            return result;
        }
        public static int UpdateElementPosition(int elementID, int left, int top)
        {
            return LabelDA.UpdateElementPosition(elementID, left, top);
        }
        public static int DeleteElement(int elementID)
        {
            return LabelDA.DeleteElement(elementID);
        }

        // export / import
        public static int CheckImport(string filePath)
        {
            return LabelDA.CheckImport(filePath);
        }
        public static int Export(int labelID, string filePath)
        {
            return LabelDA.Export(labelID, filePath);
        }
        public static int Import(string filePath, int overwriteID)
        {
            return LabelDA.Import(filePath, overwriteID);
        }

        // printing
        private static int LabelCount = 0;
        /// <summary>
        /// Print, the PrintPage handler and GetElementFieldData share these static fields, so one
        /// print job must finish before another uses them. LabelCount is the number of labels to
        /// print. PrintCounter is the index of the next item, and it advances once per column.
        /// </summary>
        private static int PrintCounter = 0;
        private static DalritroLabel LabelToPrint { get; set; }
        private static SampleList SamplesToPrint { get; set; }
        private static LocationList LocationsToPrint { get; set; }
        private static bool TestPrint = false;

        public static void Print(int labelID, int copies, string printerName, List<int> itemIDs)
        {
            try
            {
                // A null itemIDs means a test print: each element's stored data is printed, and
                // field lookups are skipped.
                TestPrint = (itemIDs == null);
                LabelToPrint = GetSingle(labelID);

                // just initialize based on labelID
                if (TestPrint)
                {
                    // A test print has no item list, so the label count is simply the number of
                    // copies.
                    LabelCount = copies;
                }
                else
                {
                    if (LabelToPrint.Type == LabelType.Sample)
                    {
                        SampleList sl = SampleManager.GetDetailedList(itemIDs, false);
                        // add samples based on copies
                        SamplesToPrint = new SampleList();
                        // Each item is repeated copies times in a row. Samples A and B with copies
                        // 3 give A,A,A,B,B,B and LabelCount 6.
                        foreach (Sample s in sl)
                        {
                            for (int i = 0; i < copies; i++)
                            {
                                SamplesToPrint.Add(s);
                            }
                        }
                        LabelCount = SamplesToPrint.Count;
                    }
                    else if (LabelToPrint.Type == LabelType.Location)
                    {
                        LocationList ll = LocationManager.GetList(itemIDs);
                        // add locations based on copies
                        LocationsToPrint = new LocationList();
                        foreach (Location l in ll)
                        {
                            for (int i = 0; i < copies; i++)
                            {
                                LocationsToPrint.Add(l);
                            }
                        }
                        LabelCount = LocationsToPrint.Count;
                    }

                }

                // get the printer name
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = printerName;
                pd.PrinterSettings.DefaultPageSettings.Landscape = false;
                pd.DocumentName = "Wormflow sample label";

                // get the printer settings from the label
                // note: add some "slop" of 24 / 100th of an inch to width and height
                pd.DefaultPageSettings.PaperSize = new PaperSize(LabelToPrint.PaperSizeName, LabelToPrint.PaperWidth + 24, LabelToPrint.HeightHundredthInch + 24);
                // The handler is attached once, and every pd.Print call raises it. It never sets
                // HasMorePages, so each call produces a single page.
                pd.PrintPage += new PrintPageEventHandler(PrintLabelElements);
                PrintCounter = 0;
                // Each page uses up one item per column, and Print is called again until the
                // counter reaches LabelCount. For 6 labels on a 2-column label that is three
                // calls. The do-while issues at least one call even when LabelCount is 0.
                do
                {
                    pd.Print();
                } while (PrintCounter < LabelCount);

                // One history entry is written per printed label, copies included: 2 samples with
                // 3 copies give 6 entries. An exception earlier in the method skips this step.
                if (!TestPrint && LabelToPrint.Type == LabelType.Sample)
                {
                    HistoryItemList hl = new HistoryItemList();
                    foreach (Sample sample in SamplesToPrint)
                    {
                        HistoryItem item = new HistoryItem(HistoryItemType.Sample, HistoryActionType.LabelPrinted, sample.ID, sample.Number);
                        hl.Add(item);

                    }
                    HistoryDA.AddHistory(hl);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no signal that printing
                // failed.
                LogsDA.WriteErrorLog(ex, "LabelManager.Print()");
            }
        }

        /// <summary>
        /// Draws one page with one label per column. The item for each column is the one at
        /// PrintCounter when that column is drawn.
        /// </summary>
        private static void PrintLabelElements(object sender, PrintPageEventArgs e)
        {
            // Draw the sample label elements(s) - 1 sample or multiple when printing directly 
            try
            {
                // Millimetre page units let LeftMM, WidthMM, the gaps and the offsets be used
                // directly as coordinates.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                e.Graphics.PageScale = 1;

                for (int column = 0; column < LabelToPrint.Columns; column++)
                {
                    float left = 0, top = 0;
                    // Each column is shifted by the label width plus the gap. With WidthMM 50 and
                    // ColumnGap 3, column index 2 starts at 106 mm.
                    float colOffset = column * (LabelToPrint.WidthMM + LabelToPrint.ColumnGap);

                    foreach (LabelElement el in LabelToPrint.Elements)
                    {
                        left = el.LeftMM + colOffset + LabelToPrint.HorizontalOffset;
                        top = el.TopMM + LabelToPrint.VerticalOffset;

                        // need to refresh el.Data for new sample
                        if (!TestPrint && el.DataIsFieldName)
                        {
                            // The field value is looked up for the current item. A null or empty
                            // result leaves this element off this label only.
                            el.Data = GetElementFieldData(el);
                            if (string.IsNullOrEmpty(el.Data))
                            {
                                continue;
                            }
                        }

                        if (el.Control is OneDBarcode)
                        {
                            OneDBarcode bc1 = (OneDBarcode)el.Control;
                            // Controls are reused from label to label, so data is overwritten on
                            // each one before its picture is taken.
                            bc1.Data = el.Data;
                            bc1.BarcodeCtl.Resolution = IDAutomation.Windows.Forms.LinearBarCode.Barcode.Resolutions.CCF_300;
                            e.Graphics.DrawImage(bc1.BarcodeCtl.Picture, left, top);
                        }
                        else if (el.Control is TwoDBarcode)
                        {
                            TwoDBarcode bc2 = (TwoDBarcode)el.Control;
                            bc2.Data = el.Data;
                            bc2.BarcodeCtl.Resolution = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.Resolutions.CCF_300;
                            e.Graphics.DrawImage(bc2.BarcodeCtl.Picture, left, top);
                        }
                        else if (el.Control is TextElement)
                        {
                            TextElement lbl = (TextElement)el.Control;
                            System.Drawing.Font font = new Font(el.Font, el.PointSize, FontStyle.Regular);
                            // The measured size of the text is used below to move the origin for
                            // rotated text.
                            SizeF strSize = e.Graphics.MeasureString(el.Data, font);
                            float left0 = left, top0 = top;

                            // RotateTransform turns the coordinate system about the page origin.
                            // Each case maps the drawing point back so that the rotated text's box
                            // keeps its top-left corner at (left0, top0).
                            switch (el.Rotation)
                            {
                                case RotationDegrees.Zero:
                                    break;
                                case RotationDegrees.Ninety:
                                    left = top0;
                                    // Example: left0 10, top0 20, height 4 draws at (20, -14). The
                                    // 90-degree turn maps that to page (14, 20), and the text runs
                                    // downward with its height covering 10 to 14 mm.
                                    top = -left0 - strSize.Height;
                                    e.Graphics.RotateTransform(90);
                                    break;
                                case RotationDegrees.OneEighty:
                                    // A 180-degree turn maps (x, y) to (-x, -y). The text
                                    // therefore starts at (left0 + width, top0 + height) and reads
                                    // backwards into its box.
                                    left = -left0 - strSize.Width;
                                    top = -top0 - strSize.Height;
                                    e.Graphics.RotateTransform(180);
                                    break;
                                case RotationDegrees.TwoSeventy:
                                    // A 270-degree turn maps (x, y) to (y, -x). Drawing at (-top0
                                    // - width, left0) starts the text at page (left0, top0 +
                                    // width), and it runs upward.
                                    left = -top0 - strSize.Width;
                                    top = left0;
                                    e.Graphics.RotateTransform(270);
                                    break;
                            }

                            e.Graphics.DrawString(el.Data, font, Brushes.Black, left, top);
                            // Resetting the transform makes the next element and the next column
                            // start unrotated.
                            e.Graphics.ResetTransform();
                        }
                    }

                    // this needs to be every column otherwise HUGE wait times for all columns to print 
                    PrintCounter++;
                }
            }
            catch (System.Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelManager.PrintLabelElements()");
                // Setting the counter to LabelCount ends the do-while in Print instead of starting
                // another page after an error.
                PrintCounter = LabelCount;
            }
        }
        /// <summary>
        /// Returns the text for a field-bound element, taken from the item at PrintCounter in the
        /// list that matches el.Label.Type. Field names that are not listed, a missing value or an
        /// exception all end in null, which makes the caller skip the element.
        /// </summary>
        private static string GetElementFieldData(LabelElement el)
        {
            string data = null;
            try
            {
                if (el.Label.Type == LabelType.Sample)
                {
                    // An index past the end of the list throws here, and the catch turns it into
                    // null.
                    Sample sample = SamplesToPrint[PrintCounter];

                    // set data (or skip) based on element fieldname
                    switch (el.DataFieldName)
                    {
                        case "batchname":
                            return sample.Entity.Name;
                        case "samplenumber":
                            return sample.Number;
                        case "frozendate":
                            if (sample.FrozenDateTime == null)
                            {
                                return null;
                            }
                            // The frozen date uses the short date pattern of the current thread's
                            // culture.
                            return sample.FrozenDateTime.Value.ToString("d", Thread.CurrentThread.CurrentCulture);
                        case "concentration":
                            if (sample.Concentration == null)
                            {
                                return null;
                            }
                            // The unit depends on the entity type: a Compound with concentration 5
                            // gives "5 uM", and any other type gives "5 ug/ml".
                            string uom = (sample.EntityTypeID == EntityTypeID.Compound) ? " uM" : " ug/ml";
                            return sample.Concentration.ToString() + uom;
                        // different from GridView/AssayWindow: location full path will not have root/disposed
                        case "location":
                            return sample.Location.Name;
                        case "sublocation":
                            return sample.SubLocationXY;
                        case "fulllocation":
                            return sample.Location.FullPathNoRoot;
                        default:
                            break;
                    }
                }
                else if (el.Label.Type == LabelType.Location)
                {
                    Location loc = LocationsToPrint[PrintCounter];

                    // set data (or skip) based on element fieldname
                    switch (el.DataFieldName)
                    {
                        case "locationid":
                            return loc.FormattedID;
                        case "location":
                            return loc.Name;
                        case "longlocation":
                            return loc.FullPathNoRoot;
                    }
                }


            }
            catch (System.Exception ex)
            {
                LogsDA.WriteErrorLog(ex, "LabelManager.GetElementFieldData()");
            }
            return data;
        }
    }
}
