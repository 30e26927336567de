/*
 * Fills a read-only form from the glycerol stock in CurrentBatch when the form loads. The caller
 * must set CurrentBatch to a GlycerolStock before the form is shown. The load handler copies the
 * common fields first, then fills the construct and host sections, each only when that part is
 * present.
 */
using System;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.BO;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Read-only card of a glycerol stock loaded through EntityManager.GetSingle: its common
    /// fields, the construct with its markers and the host bacteria.
    /// </summary>
    public partial class frmGlycerol_View : Form
    {
        public frmGlycerol_View()
        {
            InitializeComponent();
        }

        #region properties
        public Entity CurrentBatch { get; set; } = null;
        #endregion

        #region event handlers
        private void frmGlycerol_View_Load(object sender, EventArgs e)
        {
            Common.SetForm(this);
            this.ActiveControl = this.cmdClose;
            // A batch of another type makes this cast throw; a null CurrentBatch passes the cast
            // and then fails at stock.Name.
            GlycerolStock stock = (GlycerolStock)this.CurrentBatch;
            this.lblTitle.Text = "Glycerol Stock - " + stock.Name;

            this.txtName.Text = stock.Name;
            this.txtTrivialName.Text = stock.TrivialName;
            // Project and Owner are read without null checks, so both must be loaded on the stock.
            this.txtProject.Text = stock.Project.Name;
            this.txtOwner.Text = stock.Owner.FullName;
            this.txtLabBook.Text = stock.LabBookName + " / " + stock.LabBookPage + " / " + stock.LabBookDateText;
            this.txtDescription.Text = stock.Description;

            // Without a construct or host, those boxes keep the text they had from the designer.
            if (stock.ConstructEntity != null)
            {
                this.txtConstruct.Text = stock.ConstructEntity.EntityTypeAndNameText;
                bool parentIsVector;
                // Only DisplayText of the returned markers is shown; the out flag is required by
                // the call.
                this.txtConstructMarkers.Text = MarkerManager.GetGStockMarkers(stock.ConstructEntity, out parentIsVector).DisplayText;
            }
            if (stock.HostEntity != null)
            {
                this.txtHost.Text = stock.HostEntity.Name;
                this.txtHostSpecies.Text = stock.HostEntity.Species != null ? stock.HostEntity.Species.Name : null;
                this.txtHostGenotype.Text = stock.HostEntity.Genotype;
                this.txtHostMarkers.Text = stock.HostEntity.Markers != null ? stock.HostEntity.Markers.DisplayText : null;
            }
        }
        #endregion
    }
}
