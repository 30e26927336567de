/*
 * Holds a label layout: its size in millimetres, column count and gap, print offsets, default
 * printer and the elements placed on it. Read-only properties convert the millimetre size into
 * hundredths of an inch for printing and build a paper size name. LabelList is a plain list of
 * these labels.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class DalritroLabel
    {
        #region Constructors
        /// <summary>
        /// A new label has ID 0 and an empty element list, so Elements is not null after
        /// construction.
        /// </summary>
        public DalritroLabel()
        {
            this.ID = 0;
            this.Elements = new LabelElementList();
        }

        #endregion

        #region Properties

        public int ID { get; set; }
        public string Name { get; set; }
        public LabelType Type { get; set; }

        public Int32 WidthMM { get; set; }
        public Int32 HeightMM { get; set; }

        /// <summary>
        /// 3.937 is the reciprocal of 0.254, since one hundredth of an inch is 0.254 mm; 50 mm
        /// gives 50 * 3.937 = 196.85, which Convert.ToInt32 rounds to 197.
        /// </summary>
        public const float MM_TO_HUNDREDTH_INCH_MULT = 3.937f;
        public const float HUNDREDTH_INCH_TO_MM_MULT = 0.254f;
        public Int32 WidthHundredthInch
        {
            get
            {
                return Convert.ToInt32(this.WidthMM * MM_TO_HUNDREDTH_INCH_MULT);
            }
        }
        public Int32 HeightHundredthInch
        {
            get
            {
                return Convert.ToInt32(this.HeightMM * MM_TO_HUNDREDTH_INCH_MULT);
            }
        }

        public int Columns { get; set; }
        public int ColumnGap { get; set; }

        public string PaperSizeName
        {
            get
            {
                // Height comes before width, e.g. 25 high by 50 wide gives "Dalritro 25x50".
                return "Dalritro " + HeightMM.ToString() + "x" + WidthMM.ToString();
            }
        }

        public int PaperWidth
        {
            get
            {
                // The width covers every column plus one gap per column, so a trailing gap is
                // included: 2 columns of 50 with a gap of 3 give (100 + 6) * 3.937 = 417.3,
                // rounded to 417.
                return Convert.ToInt32((this.WidthMM * this.Columns + ColumnGap * this.Columns) * MM_TO_HUNDREDTH_INCH_MULT);
            }
        }

        public int HorizontalOffset { get; set; }
        public int VerticalOffset { get; set; }
        public string DefaultPrinterName { get; set; }

        public virtual LabelElementList Elements { get; set; }
        public bool Importing { get; set; }
        #endregion
    }

    public class LabelList : List<DalritroLabel>
    {
        #region Constructors
        public LabelList()
        {

        }
        #endregion
    }
}
