/*
 * Provides a WinForms label that draws its text at a chosen rotation and can be dragged with the
 * mouse inside its parent. The mouse-down handler records the grab point and sets MouseIsDown. The
 * move handler repositions the control while that flag is set, and the mouse-up handler clears it.
 * HasMoved records that a drag moved the control. OnPaint resizes the control to fit the measured
 * text, swapping width and height for 90 and 270 degrees.
 */
using System;
using System.Windows.Forms;

namespace Dalritro.MO.BO
{ 
    public class TextElement : Label
    {
        #region Constructors
        public TextElement()
        {
            this.Type = LabelElementType.Text;
            this.BackColor = System.Drawing.Color.White;
            // With AutoSize off, OnPaint can set Width and Height itself without the Label
            // resizing them back.
            this.AutoSize = false;
            this.Refresh();
            this.Cursor = Cursors.Hand;

            this.MouseDown += new MouseEventHandler(TextLabel_MouseDown);
            this.MouseUp += new MouseEventHandler(TextLabel_MouseUp);
            this.MouseMove += new MouseEventHandler(TextLabel_MouseMove);
            this.DoubleClick += new EventHandler(TextLabel_DoubleClick);
        }
        #endregion

        #region Properties

        public LabelElementType Type { get; set; }
        public int ElementID { get; set; }
        public bool MouseIsDown { get; set; }
        public bool Selected { get; set; }
        public bool HasMoved { get; set; }
        public RotationDegrees RotationAngle { get; set; }

        #endregion

        #region Variables
        /// <summary>
        /// The grab point, in the control's own coordinates, kept so that the control keeps the
        /// same offset from the cursor while dragged instead of jumping to put its corner under it.
        /// </summary>
        private System.Drawing.Point MouseDownPosition;
        #endregion

        #region EventHandlers

        /// <summary>
        /// Does not call base.OnPaint, so the Label's own text drawing is replaced by the
        /// transformed drawing here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var formatter = new System.Drawing.StringFormat
            {
                Alignment = System.Drawing.StringAlignment.Near,
                LineAlignment = System.Drawing.StringAlignment.Near
            };

            // The size is measured unrotated, and each case below maps it onto the rotated box.
            var textSize = e.Graphics.MeasureString(this.Text, this.Font);

            // Adjust width and height and rotate if necessary
            switch (RotationAngle)
            {
                case RotationDegrees.Zero:
                    this.Width = Convert.ToInt32(textSize.Width);
                    this.Height = Convert.ToInt32(textSize.Height);
                    break;
                // The origin moves right by the text height before the quarter turn, so the
                // clockwise-rotated text fits a box as wide as the text is high and as tall as it
                // is wide.
                case RotationDegrees.Ninety:
                    e.Graphics.TranslateTransform(textSize.Height, 0);
                    e.Graphics.RotateTransform(90);
                    this.Width = Convert.ToInt32(textSize.Height);
                    this.Height = Convert.ToInt32(textSize.Width);
                    break;
                // The origin moves to the far corner before the half turn, so upside-down text
                // stays inside the same width and height.
                case RotationDegrees.OneEighty:
                    e.Graphics.TranslateTransform(textSize.Width, textSize.Height);
                    e.Graphics.RotateTransform(180);
                    this.Width = Convert.ToInt32(textSize.Width);
                    this.Height = Convert.ToInt32(textSize.Height);
                    break;
                // The origin moves down by the text width, so text running upwards starts at the
                // bottom-left of the box.
                case RotationDegrees.TwoSeventy:
                    e.Graphics.TranslateTransform(0, textSize.Width);
                    e.Graphics.RotateTransform(270);
                    this.Width = Convert.ToInt32(textSize.Height);
                    this.Height = Convert.ToInt32(textSize.Width);
                    break;
            }

            e.Graphics.DrawString(Text, this.Font, System.Drawing.Brushes.Black, 0, 0, formatter);
        }

        void TextLabel_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownPosition.X = e.X;
            MouseDownPosition.Y = e.Y;
            Cursor = Cursors.SizeAll;
            MouseIsDown = true;
        }

        /// <summary>
        /// Keeps the grab point under the cursor: a cursor at (200,150) in parent coordinates with
        /// grab point (10,5) puts the control at (190,145). Parent must be set while dragging.
        /// </summary>
        void TextLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.MouseIsDown)
            {
                // Bringing the control to the front keeps the dragged element drawn above the
                // others.
                this.BringToFront();
                var ClientPos = this.Parent.PointToClient(Cursor.Position);

                this.Location = new System.Drawing.Point(ClientPos.X - MouseDownPosition.X,
                        ClientPos.Y - MouseDownPosition.Y);
                this.HasMoved = true;
            }
            else
                Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Clears only the drag flag; HasMoved stays set for the caller to read, and the cursor
        /// goes back to the hand on the next move without the button held.
        /// </summary>
        void TextLabel_MouseUp(object sender, MouseEventArgs e)
        {
            MouseIsDown = false;
        }

        private void TextLabel_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show("DC");
        }

        #endregion
    }
}
