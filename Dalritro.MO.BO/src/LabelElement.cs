/*
 * Describes one item placed on a label: its position in hundredths of an inch, rotation, font
 * settings, and either literal data or a field name, plus the WinForms control that shows it on
 * screen.
 */
using System;
using System.Windows.Forms;

namespace Dalritro.MO.BO
{
    public class LabelElement
    {
        #region Constructors
        /// <summary>
        /// Each element starts with its own new DalritroLabel rather than the label it belongs to,
        /// so LabelID and Label must be set by the caller.
        /// </summary>
        public LabelElement()
        {
            this.Label = new DalritroLabel();
        }
        #endregion

        #region Properties
        public int ID { get; set; }
        public int LabelID { get; set; }
        public LabelElementType Type { get; set; }

        public Int32 Left { get; set; }
        /// <summary>
        /// Left is in hundredths of an inch, so 100 * 0.254 gives 25.4 mm.
        /// </summary>
        public float LeftMM { get { return this.Left * DalritroLabel.HUNDREDTH_INCH_TO_MM_MULT; } }
        public Int32 Top { get; set; }
        public float TopMM { get { return this.Top * DalritroLabel.HUNDREDTH_INCH_TO_MM_MULT; } }
        public RotationDegrees Rotation { get; set; }
        public int PointSize { get; set; }
        public double Height { get; set; }
        public bool ShowHumanReadable { get; set; }
        public string Font { get; set; }
        public bool DataIsFieldName { get; set; }
        public string Data { get; set; }
        public string DataFieldName { get; set; }

        public virtual DalritroLabel Label { get; set; }
        #endregion

        #region UI Properties
        public Control Control { get; set; }
        #endregion
    }
}
