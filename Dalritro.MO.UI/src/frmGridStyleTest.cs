/*
 * A dialog for choosing six grid colours (header background and text, data background and text,
 * alternate rows, empty area) by clicking swatch labels, with a sample C1FlexGrid as a live
 * preview. Each swatch's BackColor is the only record of a chosen colour. ApplyStyle reads all six
 * swatches, writes them as text captions, composes a style definition, shows it read-only and
 * loads it into the grid. Load, the swatch click handler and Reset all end by calling ApplyStyle,
 * which keeps the preview and the captions in step with the swatches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Used to dynamically style the grid style
    /// </summary>
    public class frmGridStyleTest : Form
    {
        /// <summary>
        /// Holds the last composed style definition; it stays empty until ApplyStyle first runs
        /// during Load.
        /// </summary>
        private string currentStyle = "";

        /// <summary>
        /// Instantiates the form
        /// </summary>
        public frmGridStyleTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the sample grid and applies the style
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGridStyleTest_Load(object sender, EventArgs e)
        {
            // Indexes start at 1 so row 0 and column 0 keep their header content; with Rows.Count
            // set to 5 in the designer, i runs 1 to 4 and covers every row after the first.
            for (int i = 1; i < 5; i++)
                for (int j = 1; j < 5; j++)
                    grid[i, j] = string.Format("Data Row({0}) Col({1})", i, j);

            // Called only after the cells are filled, so it works on the sample text.
            C1FlexGridExtensions.AutoSize(grid);

            // Applies the swatch colours set in the designer, so the grid matches them when the
            // form first appears.
            ApplyStyle();
        }

        /// <summary>
        /// Builds and composes the new style from the user-selected choices of colours. Then apply the new style to the grid.
        /// </summary>
        private void ApplyStyle()
        {
            // Shows the colour of each colour box (Label) as text
            lblColorString_HdrBack.Text = lblColorHdrBack.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorHdrBack.BackColor);
            // ColorTranslator.ToHtml gives a known colour's name, such as White, and gives a
            // picked custom colour in #RRGGBB form.
            lblColorString_HdrFore.Text = lblColorHdrFore.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorHdrFore.BackColor);
            lblColorString_DataBack.Text = lblColorDataBack.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorDataBack.BackColor);
            lblColorString_DataFore.Text = lblColorDataFore.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorDataFore.BackColor);
            lblColorString_AltBack.Text = lblColorAltBack.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorAltBack.BackColor);
            lblColorString_GridBack.Text = lblColorGridBack.BackColor.ToString() + " " + ColorTranslator.ToHtml(lblColorGridBack.BackColor);

            // The same HTML forms are placed into the style text, where the grid's style parser
            // reads them.
            string sCodeHdrBack = ColorTranslator.ToHtml(lblColorHdrBack.BackColor);
            string sCodeHdrFore = ColorTranslator.ToHtml(lblColorHdrFore.BackColor);
            string sCodeDataBack = ColorTranslator.ToHtml(lblColorDataBack.BackColor);
            string sCodeDataFore = ColorTranslator.ToHtml(lblColorDataFore.BackColor);
            string sCodeAltBack = ColorTranslator.ToHtml(lblColorAltBack.BackColor);
            string sCodeGridBack = ColorTranslator.ToHtml(lblColorGridBack.BackColor);

            // Compose parts of the style
            string sFixed = "Fixed{Font:Segoe UI, 9pt;BackColor:" + sCodeHdrBack + ";ForeColor:" + sCodeHdrFore + ";Border:Flat,1,Gray,Both;}";
            // Each part is a style name followed by semicolon-separated attributes in braces, so
            // the parts can simply be joined end to end.
            string sNormal = "Normal{Font:Segoe UI, 9pt;BackColor:" + sCodeDataBack + ";ForeColor:" + sCodeDataFore + ";Border:Flat,1,Control,Both;}";
            string sAlternate = "Alternate{Font:Segoe UI, 9pt;BackColor:" + sCodeAltBack + ";}";
            string sGridBACK = "EmptyArea{BackColor:" + sCodeGridBack + ";}";

            // Compose the combined style
            // Note that the style is constructed by parts in order to undestand how the style is composed.
            currentStyle = sFixed + sNormal + sAlternate + sGridBACK;

            txtCurrentStyle.Text = currentStyle;
            // Clearing first means each call starts from the grid's defaults and does not build on
            // the previous definition.
            grid.Styles.Clear();
            grid.Styles.ParseString(currentStyle);
        }

        /// <summary>
        /// Brings up a color picker when the box next to the colour input is clicked.
        /// </summary>
        /// <param name="sender">A Label (representing a box showing a colour)</param>
        /// <param name="e"></param>
        private void DisplayColor_Click(object sender, EventArgs e)
        {
            // The sender must be one of the swatch labels wired to this handler in
            // InitializeComponent.
            Label lblColor = (Label)sender;
            // The caption is found by name from the swatch's Tag; for example, Tag "HdrBack" gives
            // "lblColorString_HdrBack".
            Label lblSample = (Label)Controls["lblColorString_" + lblColor.Tag.ToString()];

            using (ColorDialog dlgColor = new ColorDialog())
            {
                // Opens the dialog on the swatch's current colour.
                dlgColor.Color = lblColor.BackColor;
                dlgColor.AnyColor = true;

                // The swatch and grid change only on OK; Cancel leaves both as they were.
                if (dlgColor.ShowDialog() == DialogResult.OK)
                {
                    lblColor.BackColor = dlgColor.Color;
                    ApplyStyle();
                }
            }
        }

        /// <summary>
        /// Resets the colour pickers back to their defaults
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            // The header text swatch is reset to DimGray, while the designer first sets that
            // swatch to Gray.
            lblColorHdrBack.BackColor = Color.AliceBlue;
            lblColorHdrFore.BackColor = Color.DimGray;
            lblColorDataBack.BackColor = Color.White;
            lblColorDataFore.BackColor = Color.Black;
            lblColorAltBack.BackColor = Color.Snow;
            lblColorGridBack.BackColor = Color.WhiteSmoke;
            // Setting BackColor does not restyle the grid by itself, so the captions and grid are
            // rebuilt here.
            ApplyStyle();
        }

        #region Windows Form Code
        private C1.Win.C1FlexGrid.C1FlexGrid grid;
        private Label lblColorString_AltBack;
        private Label lblColorString_DataFore;
        private Label lblColorString_DataBack;
        private Label lblColorString_HdrFore;
        private Label lblColorString_HdrBack;
        private Label lblColorHdrFore;
        private Label label14;
        private Label lblColorDataBack;
        private Label label12;
        private Label lblColorDataFore;
        private Label label10;
        private Label lblColorAltBack;
        private Label label8;
        private Label lblColorHdrBack;
        private Label label1;
        private Label lblColorString_GridBack;
        private Label lblColorGridBack;
        private Label label4;
        private Button cmdReset;
        private TextBox txtCurrentStyle;
        private Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose disposes the form's child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Each swatch's Tag matches the suffix of its caption label's name, and DisplayColor_Click
        /// depends on that match.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalritro.MO.UI.frmGridStyleTest));
            this.grid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblColorString_AltBack = new System.Windows.Forms.Label();
            this.lblColorString_DataFore = new System.Windows.Forms.Label();
            this.lblColorString_DataBack = new System.Windows.Forms.Label();
            this.lblColorString_HdrFore = new System.Windows.Forms.Label();
            this.lblColorString_HdrBack = new System.Windows.Forms.Label();
            this.lblColorHdrFore = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblColorDataBack = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblColorDataFore = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblColorAltBack = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblColorHdrBack = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblColorString_GridBack = new System.Windows.Forms.Label();
            this.lblColorGridBack = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdReset = new System.Windows.Forms.Button();
            this.txtCurrentStyle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowEditing = false;
            this.grid.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackColor = System.Drawing.Color.White;
            this.grid.ColumnInfo = "5,1,0,0,0,110,Columns:1{Caption:\"Column 1\";}\t2{Caption:\"Column 2\";}\t3{Caption:\"Co" +
    "lumn 3\";}\t4{Caption:\"Column 4\";}\t";
            this.grid.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grid.Location = new System.Drawing.Point(8, 12);
            this.grid.Name = "grid";
            this.grid.Rows.Count = 5;
            this.grid.Rows.DefaultSize = 22;
            this.grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid.Size = new System.Drawing.Size(646, 177);
            this.grid.StyleInfo = resources.GetString("grid.StyleInfo");
            this.grid.TabIndex = 19;
            // 
            // lblColorString_AltBack
            // 
            this.lblColorString_AltBack.AutoSize = true;
            this.lblColorString_AltBack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_AltBack.Location = new System.Drawing.Point(384, 350);
            this.lblColorString_AltBack.Name = "lblColorString_AltBack";
            this.lblColorString_AltBack.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_AltBack.TabIndex = 271;
            this.lblColorString_AltBack.Text = "(Color string)";
            // 
            // lblColorString_DataFore
            // 
            this.lblColorString_DataFore.AutoSize = true;
            this.lblColorString_DataFore.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_DataFore.Location = new System.Drawing.Point(384, 317);
            this.lblColorString_DataFore.Name = "lblColorString_DataFore";
            this.lblColorString_DataFore.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_DataFore.TabIndex = 270;
            this.lblColorString_DataFore.Text = "(Color string)";
            // 
            // lblColorString_DataBack
            // 
            this.lblColorString_DataBack.AutoSize = true;
            this.lblColorString_DataBack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_DataBack.Location = new System.Drawing.Point(384, 284);
            this.lblColorString_DataBack.Name = "lblColorString_DataBack";
            this.lblColorString_DataBack.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_DataBack.TabIndex = 269;
            this.lblColorString_DataBack.Text = "(Color string)";
            // 
            // lblColorString_HdrFore
            // 
            this.lblColorString_HdrFore.AutoSize = true;
            this.lblColorString_HdrFore.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_HdrFore.Location = new System.Drawing.Point(384, 251);
            this.lblColorString_HdrFore.Name = "lblColorString_HdrFore";
            this.lblColorString_HdrFore.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_HdrFore.TabIndex = 268;
            this.lblColorString_HdrFore.Text = "(Color string)";
            // 
            // lblColorString_HdrBack
            // 
            this.lblColorString_HdrBack.AutoSize = true;
            this.lblColorString_HdrBack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_HdrBack.Location = new System.Drawing.Point(384, 218);
            this.lblColorString_HdrBack.Name = "lblColorString_HdrBack";
            this.lblColorString_HdrBack.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_HdrBack.TabIndex = 267;
            this.lblColorString_HdrBack.Text = "(Color string)";
            // 
            // lblColorHdrFore
            // 
            this.lblColorHdrFore.BackColor = System.Drawing.Color.Gray;
            this.lblColorHdrFore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorHdrFore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorHdrFore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorHdrFore.Location = new System.Drawing.Point(348, 242);
            this.lblColorHdrFore.Name = "lblColorHdrFore";
            this.lblColorHdrFore.Size = new System.Drawing.Size(30, 30);
            this.lblColorHdrFore.TabIndex = 266;
            this.lblColorHdrFore.Tag = "HdrFore";
            this.lblColorHdrFore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorHdrFore.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 251);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 265;
            this.label14.Text = "Column Header Text Colour";
            // 
            // lblColorDataBack
            // 
            this.lblColorDataBack.BackColor = System.Drawing.Color.White;
            this.lblColorDataBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorDataBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorDataBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorDataBack.Location = new System.Drawing.Point(348, 275);
            this.lblColorDataBack.Name = "lblColorDataBack";
            this.lblColorDataBack.Size = new System.Drawing.Size(30, 30);
            this.lblColorDataBack.TabIndex = 264;
            this.lblColorDataBack.Tag = "DataBack";
            this.lblColorDataBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorDataBack.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 284);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(162, 13);
            this.label12.TabIndex = 263;
            this.label12.Text = "Data Cells Background Colour";
            // 
            // lblColorDataFore
            // 
            this.lblColorDataFore.BackColor = System.Drawing.Color.Black;
            this.lblColorDataFore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorDataFore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorDataFore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorDataFore.Location = new System.Drawing.Point(348, 308);
            this.lblColorDataFore.Name = "lblColorDataFore";
            this.lblColorDataFore.Size = new System.Drawing.Size(30, 30);
            this.lblColorDataFore.TabIndex = 262;
            this.lblColorDataFore.Tag = "DataFore";
            this.lblColorDataFore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorDataFore.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 317);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 261;
            this.label10.Text = "Data Cells Text Colour";
            // 
            // lblColorAltBack
            // 
            this.lblColorAltBack.BackColor = System.Drawing.Color.Snow;
            this.lblColorAltBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorAltBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorAltBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorAltBack.Location = new System.Drawing.Point(348, 341);
            this.lblColorAltBack.Name = "lblColorAltBack";
            this.lblColorAltBack.Size = new System.Drawing.Size(30, 30);
            this.lblColorAltBack.TabIndex = 260;
            this.lblColorAltBack.Tag = "AltBack";
            this.lblColorAltBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorAltBack.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 350);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(190, 13);
            this.label8.TabIndex = 259;
            this.label8.Text = "Alternate Rows Background Colour";
            // 
            // lblColorHdrBack
            // 
            this.lblColorHdrBack.BackColor = System.Drawing.Color.AliceBlue;
            this.lblColorHdrBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorHdrBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorHdrBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorHdrBack.Location = new System.Drawing.Point(348, 209);
            this.lblColorHdrBack.Name = "lblColorHdrBack";
            this.lblColorHdrBack.Size = new System.Drawing.Size(30, 30);
            this.lblColorHdrBack.TabIndex = 258;
            this.lblColorHdrBack.Tag = "HdrBack";
            this.lblColorHdrBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorHdrBack.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 218);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 13);
            this.label1.TabIndex = 257;
            this.label1.Text = "Row and Column Header Background Colour";
            // 
            // lblColorString_GridBack
            // 
            this.lblColorString_GridBack.AutoSize = true;
            this.lblColorString_GridBack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorString_GridBack.Location = new System.Drawing.Point(384, 383);
            this.lblColorString_GridBack.Name = "lblColorString_GridBack";
            this.lblColorString_GridBack.Size = new System.Drawing.Size(74, 13);
            this.lblColorString_GridBack.TabIndex = 274;
            this.lblColorString_GridBack.Text = "(Color string)";
            // 
            // lblColorGridBack
            // 
            this.lblColorGridBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblColorGridBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColorGridBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColorGridBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblColorGridBack.Location = new System.Drawing.Point(348, 374);
            this.lblColorGridBack.Name = "lblColorGridBack";
            this.lblColorGridBack.Size = new System.Drawing.Size(30, 30);
            this.lblColorGridBack.TabIndex = 273;
            this.lblColorGridBack.Tag = "GridBack";
            this.lblColorGridBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColorGridBack.Click += new System.EventHandler(this.DisplayColor_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 383);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 272;
            this.label4.Text = "Grid Background Colour";
            // 
            // cmdReset
            // 
            this.cmdReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReset.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmdReset.Location = new System.Drawing.Point(579, 534);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(75, 23);
            this.cmdReset.TabIndex = 275;
            this.cmdReset.Text = "Reset";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // txtCurrentStyle
            // 
            this.txtCurrentStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentStyle.Location = new System.Drawing.Point(15, 434);
            this.txtCurrentStyle.Multiline = true;
            this.txtCurrentStyle.Name = "txtCurrentStyle";
            this.txtCurrentStyle.ReadOnly = true;
            this.txtCurrentStyle.Size = new System.Drawing.Size(639, 94);
            this.txtCurrentStyle.TabIndex = 276;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 277;
            this.label2.Text = "Style definition:";
            // 
            // frmGridStyleTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(666, 569);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCurrentStyle);
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.lblColorString_GridBack);
            this.Controls.Add(this.lblColorGridBack);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblColorString_AltBack);
            this.Controls.Add(this.lblColorString_DataFore);
            this.Controls.Add(this.lblColorString_DataBack);
            this.Controls.Add(this.lblColorString_HdrFore);
            this.Controls.Add(this.lblColorString_HdrBack);
            this.Controls.Add(this.lblColorHdrFore);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblColorDataBack);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblColorDataFore);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblColorAltBack);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblColorHdrBack);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGridStyleTest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grid Colour Scheme";
            this.Load += new System.EventHandler(this.frmGridStyleTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
