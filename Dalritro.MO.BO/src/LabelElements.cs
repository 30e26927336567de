/*
 * Draggable label-design controls. BarcodeElement is a UserControl base holding the ID, element
 * type, selection and drag state, and a Data property that reads or writes the encoded content
 * according to Type. OneDBarcode wraps a Code 128 linear barcode and TwoDBarcode a Data Matrix
 * barcode from the IDAutomation controls. Each one shows its barcode bitmap, scaled by a zoom
 * factor, as its own background image. A drag runs MouseDown, then MouseMove while the button is
 * held, then MouseUp, and these handlers share MouseIsDown and MouseDownPosition.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritro.MO.BO
{
    public class BarcodeElement : UserControl
    {
        public int ElementID { get; set; }
        public LabelElementType Type { get; set; }
        public bool MouseIsDown { get; set; }
        /// <summary>
        /// A public field rather than a property, so the handlers can set X and Y in place;
        /// assigning a member of a struct returned by a property does not compile.
        /// </summary>
        public Point MouseDownPosition;
        public bool Selected { get; set; }
        /// <summary>
        /// The drag handlers only ever set this to true.
        /// </summary>
        public bool HasMoved { get; set; }
        public string Data
        {
            get
            {
                // The casts require the runtime class to match Type; OneDBarcode and TwoDBarcode
                // set Type in their constructors, so for them it does. A Text element returns the
                // control's Text, and any other type yields an empty string.
                switch (Type)
                {
                    case LabelElementType.OneDBarcode:
                        IDAutomation.Windows.Forms.LinearBarCode.Barcode barcode1d = ((OneDBarcode)this).BarcodeCtl;
                        return barcode1d.DataToEncode;

                    case LabelElementType.TwoDBarcode:
                        IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode barcode2d = ((TwoDBarcode)this).BarcodeCtl;
                        return barcode2d.DataToEncode;

                    case LabelElementType.Text:
                        return this.Text;
                }
                return string.Empty;
            }
            set
            {
                switch (Type)
                {
                    case LabelElementType.OneDBarcode:
                        IDAutomation.Windows.Forms.LinearBarCode.Barcode barcode1d = ((OneDBarcode)this).BarcodeCtl;
                        barcode1d.DataToEncode = value;
                        break;

                    case LabelElementType.TwoDBarcode:
                        IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode barcode2d = ((TwoDBarcode)this).BarcodeCtl;
                        barcode2d.DataToEncode = value;
                        break;

                    case LabelElementType.Text:
                        this.Text = value;
                        break;
                }
            }
        }
        public RotationDegrees RotationAngle { get; set; }
    }

    public class OneDBarcode : BarcodeElement
    {
        public IDAutomation.Windows.Forms.LinearBarCode.Barcode BarcodeCtl { get; set; }
        public OneDBarcode()
        {
            Type = LabelElementType.OneDBarcode;
            BarcodeCtl = new IDAutomation.Windows.Forms.LinearBarCode.Barcode();
            // Fitting the control to the barcode, character set B, a ratio of 2, zero top margin,
            // no check character and visible text fix the barcode's look; the data stays 123456789
            // until Data is set.
            BarcodeCtl.FitControlToBarcode = true;
            BarcodeCtl.SymbologyID = IDAutomation.Windows.Forms.LinearBarCode.Barcode.Symbologies.Code128;
            BarcodeCtl.Code128Set = IDAutomation.Windows.Forms.LinearBarCode.Barcode.Code128CharacterSets.SetB_Alphanumeric;
            BarcodeCtl.DataToEncode = "123456789";
            BarcodeCtl.NarrowToWideRatio = "2";
            BarcodeCtl.Resolution = IDAutomation.Windows.Forms.LinearBarCode.Barcode.Resolutions.Screen;
            BarcodeCtl.TopMarginCM = "0";
            BarcodeCtl.CheckCharacter = false;
            BarcodeCtl.ShowText = true;
            this.Cursor = Cursors.Hand;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(Barcode1D_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(Barcode1D_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(Barcode1D_MouseMove);
        }

        /// <summary>
        /// Convert.ToInt32 rounds each scaled side, so a 150 by 40 bitmap at zoom 1.5 becomes 225
        /// by 60, and the control is resized to match. A zoom that rounds a side to zero makes the
        /// Bitmap constructor throw.
        /// </summary>
        public void Redraw(double zoomFactor)
        {
            Bitmap ResizedBMP = new Bitmap(Convert.ToInt32(BarcodeCtl.BMPPicture.Width * zoomFactor), Convert.ToInt32(BarcodeCtl.BMPPicture.Height * zoomFactor));
            Graphics g = Graphics.FromImage(ResizedBMP);
            // Nearest-neighbour scaling copies pixels without blending, which keeps bar edges hard
            // instead of grey.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.DrawImage(BarcodeCtl.BMPPicture, 0, 0, ResizedBMP.Width, ResizedBMP.Height);
            this.BackgroundImage = ResizedBMP;
            this.Width = ResizedBMP.Width;
            this.Height = ResizedBMP.Height;
        }

        private void Barcode1D_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where inside the control the button went down, so the move handler can keep
            // that point under the cursor.
            MouseDownPosition.X = e.X;
            MouseDownPosition.Y = e.Y;
            this.Cursor = Cursors.SizeAll;
            MouseIsDown = true;
        }

        private void Barcode1D_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                this.BringToFront();
                // Cursor.Position is in screen coordinates. Converting it to the parent's client
                // space and subtracting the grab offset keeps the grab point under the cursor: a
                // grab at (10, 5) with the cursor at (100, 50) gives a location of (90, 45).
                // Parent must be set while dragging.
                Point p = this.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                this.Location = new Point(p.X - MouseDownPosition.X, p.Y - MouseDownPosition.Y);
                HasMoved = true;
            }
            else
            {
                // Moving with the button up restores the hand cursor that MouseDown swapped for
                // SizeAll.
                this.Cursor = Cursors.Hand;
            }
        }

        private void Barcode1D_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; the cursor stays SizeAll until the next move event.
            MouseIsDown = false;
        }
    }

    public class TwoDBarcode : BarcodeElement
    {
        public IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode BarcodeCtl { get; set; }
        public TwoDBarcode()
        {
            Type = LabelElementType.TwoDBarcode;
            BarcodeCtl = new IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode();
            BarcodeCtl.XDimensionMILS = "6"; // ~17 digit capacity
            BarcodeCtl.FitControlToBarcode = true;
            BarcodeCtl.DataToEncode = "123456789";
            BarcodeCtl.Resolution = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.Resolutions.Screen;
            this.Cursor = Cursors.Hand;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(Barcode2D_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(Barcode2D_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(Barcode2D_MouseMove);
        }

        /// <summary>
        /// Same scaling as OneDBarcode.Redraw, applied to the Data Matrix bitmap.
        /// </summary>
        public void Redraw(double zoomFactor)
        {
            Bitmap ResizedBMP = new Bitmap(Convert.ToInt32(BarcodeCtl.BMPPicture.Width * zoomFactor), Convert.ToInt32(BarcodeCtl.BMPPicture.Height * zoomFactor));
            Graphics g = Graphics.FromImage(ResizedBMP);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.DrawImage(BarcodeCtl.BMPPicture, 0, 0, ResizedBMP.Width, ResizedBMP.Height);
            this.BackgroundImage = ResizedBMP;
            this.Width = ResizedBMP.Width;
            this.Height = ResizedBMP.Height;
        }

        private void Barcode2D_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownPosition.X = e.X;
            MouseDownPosition.Y = e.Y;
            this.Cursor = Cursors.SizeAll;
            MouseIsDown = true;
        }

        private void Barcode2D_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                this.BringToFront();
                Point p = this.Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                this.Location = new Point(p.X - MouseDownPosition.X, p.Y - MouseDownPosition.Y);
                HasMoved = true;
            }
            else
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void Barcode2D_MouseUp(object sender, MouseEventArgs e)
        {
            MouseIsDown = false;
        }
    }
}
