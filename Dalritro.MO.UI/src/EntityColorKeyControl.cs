/*
 * Lists, for one storage location, a colour swatch plus a label with the type's name and count for
 * each entity type that has samples there. SetLocationInfo clears the old rows and loads the
 * entity type list into _entityTypes if it is not yet held. It then calls AddRow for the types in
 * a fixed order, passing each returned y to the next call. The last y becomes the control's
 * height.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI.controls
{
    /// <summary>
    /// Colour key of the Storage tab: one row per entity type stored at the selected location,
    /// with the type's display colour, its name and its sample count.
    /// </summary>
    public class EntityColorKeyControl : UserControl
    {
        private const int ROW_HEIGHT = 20;

        private EntityTypeList _entityTypes;

        public EntityColorKeyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the types that have samples in the given location; the entity types are read once.
        /// </summary>
        public void SetLocationInfo(LocationInfo info)
        {
            this.SuspendLayout();
            // Disposing a child removes it from Controls, so taking index 0 until none remain
            // clears them all.
            while (this.Controls.Count > 0)
                this.Controls[0].Dispose();
            // A null info leaves the key empty but keeps the previous height.
            if (info != null)
            {
                if (_entityTypes == null)
                    _entityTypes = EntityTypeManager.GetList();

                int y = 0;
                // Example: Oligo 3, Vector 0, Plasmid 5 and the rest 0 give rows at y 0 and 20 and
                // a height of 40.
                y = AddRow(EntityTypeID.Oligo, info.OligoCount, y);
                y = AddRow(EntityTypeID.Vector, info.VectorCount, y);
                y = AddRow(EntityTypeID.Plasmid, info.PlasmidCount, y);
                y = AddRow(EntityTypeID.PCRProduct, info.PCRCount, y);
                y = AddRow(EntityTypeID.DNA, info.DNACount, y);
                y = AddRow(EntityTypeID.Bacteria, info.BacteriaCount, y);
                y = AddRow(EntityTypeID.GlycerolStock, info.GlycerolStockCount, y);
                y = AddRow(EntityTypeID.Worm, info.WormCount, y);
                this.Height = y;
            }
            this.ResumeLayout();
        }

        private int AddRow(EntityTypeID typeID, int count, int y)
        {
            // A type without samples adds no row and leaves no gap.
            if (count <= 0) return y;

            EntityType type = _entityTypes == null ? null : _entityTypes.Find(t => t.ID == typeID);
            Label lblColor = new Label();
            lblColor.BorderStyle = BorderStyle.FixedSingle;
            // A type missing from the list gets a white swatch and the name from DisplayText.
            lblColor.BackColor = type == null ? Color.White : type.DisplayColor;
            lblColor.Location = new Point(0, y + 2);
            lblColor.Size = new Size(14, 14);

            Label lblText = new Label();
            lblText.AutoSize = true;
            lblText.Location = new Point(20, y + 2);
            lblText.Text = (type == null || string.IsNullOrEmpty(type.Name) ? EntityType.DisplayText(typeID) : type.Name)
                + " (" + count.ToString() + ")";

            this.Controls.Add(lblColor);
            this.Controls.Add(lblText);
            return y + ROW_HEIGHT;
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EntityColorKeyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "EntityColorKeyControl";
            this.Size = new System.Drawing.Size(200, 160);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
