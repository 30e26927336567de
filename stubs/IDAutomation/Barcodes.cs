// Stand-in for the IDAutomation barcode classes: only the members the project calls.
// The bars are encoded by ZXing.Net (Code 128 set B and DataMatrix ECC200); these classes size,
// rotate and label the bitmaps.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace IDAutomation.Windows.Forms
{
    internal static class BarcodeImage
    {
        internal static Bitmap Render(BarcodeFormat format, string data, int width, int height, int margin)
        {
            var options = new EncodingOptions { Width = width, Height = height, Margin = margin, PureBarcode = true };
            var writer = new BarcodeWriter { Format = format, Options = options };
            return writer.Write(string.IsNullOrEmpty(data) ? " " : data);
        }

        internal static Bitmap Finish(Bitmap bmp, Enum rotation, float dpi)
        {
            int quarterTurns = rotation == null ? 0 : Convert.ToInt32(rotation) % 4;
            if (quarterTurns == 1) bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else if (quarterTurns == 2) bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (quarterTurns == 3) bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            bmp.SetResolution(dpi, dpi);
            return bmp;
        }
    }
}

namespace IDAutomation.Windows.Forms.LinearBarCode
{
    public class Barcode
    {
        public enum Symbologies { Code128 }
        public enum Code128CharacterSets { SetB_Alphanumeric }
        public enum Resolutions { Screen, CCF_300 }

        public string DataToEncode { get; set; } = "";
        public bool FitControlToBarcode { get; set; }
        public Symbologies SymbologyID { get; set; }
        public Code128CharacterSets Code128Set { get; set; }
        public string NarrowToWideRatio { get; set; } = "2";
        public Resolutions Resolution { get; set; }
        public string TopMarginCM { get; set; } = "0";
        public bool CheckCharacter { get; set; }
        public bool ShowText { get; set; } = true;
        public string BarHeightCM { get; set; } = "1";
        public Enum RotationAngle { get; set; }

        public Bitmap BMPPicture { get { return Draw(96f); } }
        public Image Picture { get { return Draw(Resolution == Resolutions.CCF_300 ? 300f : 96f); } }

        private Bitmap Draw(float dpi)
        {
            double cm;
            if (!double.TryParse(BarHeightCM, out cm) || cm <= 0)
                cm = 1;
            int barHeight = Math.Max(1, (int)Math.Round(cm / 2.54 * dpi));
            int module = Math.Max(1, (int)Math.Round(dpi / 96f));
            // Width 0 lets the encoder choose its own width: one pixel per module, scaled below.
            Bitmap bars = BarcodeImage.Render(BarcodeFormat.CODE_128, DataToEncode, 0, barHeight, 0);
            int textHeight = ShowText ? (int)(12 * dpi / 96f) + 2 : 0;
            var bmp = new Bitmap(bars.Width * module, barHeight + textHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                g.DrawImage(bars, new Rectangle(0, 0, bmp.Width, barHeight));
                if (ShowText)
                    using (var font = new Font(FontFamily.GenericSansSerif, 8f * dpi / 96f, FontStyle.Regular, GraphicsUnit.Point))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center })
                    {
                        g.PageUnit = GraphicsUnit.Pixel;
                        g.DrawString(DataToEncode, font, Brushes.Black, new RectangleF(0, barHeight, bmp.Width, textHeight), format);
                    }
            }
            bars.Dispose();
            return BarcodeImage.Finish(bmp, RotationAngle, dpi);
        }
    }
}

namespace IDAutomation.Windows.Forms.DataMatrixBarcode
{
    public class DataMatrixBarcode
    {
        public enum Resolutions { Screen, CCF_300 }

        public string DataToEncode { get; set; } = "";
        public string XDimensionMILS { get; set; } = "6";
        public bool FitControlToBarcode { get; set; }
        public Resolutions Resolution { get; set; }
        public Enum RotationAngle { get; set; }

        public Bitmap BMPPicture { get { return Draw(96f); } }
        public Image Picture { get { return Draw(Resolution == Resolutions.CCF_300 ? 300f : 96f); } }

        private Bitmap Draw(float dpi)
        {
            double mils;
            if (!double.TryParse(XDimensionMILS, out mils) || mils <= 0)
                mils = 6;
            // One module is XDimensionMILS thousandths of an inch.
            int module = Math.Max(1, (int)Math.Round(mils / 1000.0 * dpi));
            Bitmap symbol = BarcodeImage.Render(BarcodeFormat.DATA_MATRIX, DataToEncode, 0, 0, 0);
            var bmp = new Bitmap(symbol.Width * module, symbol.Height * module);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                g.DrawImage(symbol, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            symbol.Dispose();
            return BarcodeImage.Finish(bmp, RotationAngle, dpi);
        }
    }
}
