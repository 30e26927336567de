/*
 * Shows the details of one batch (an oligo, vector, plasmid, PCR product, DNA, bacteria or worm
 * entity) on the main form and handles events raised by the detail, sample, find and grid
 * controls. LoadBatch picks a type-specific loader from CurrentEntityType. Each loader fetches the
 * entity through EntityManager.GetSingle and calls LoadBase, which fills the common fields and
 * sets CurrentEntity. The loader then fills its own labels and dependency grids, and
 * SetBatchPermissions reads CurrentEntity's project permissions to show or hide editing controls.
 * The event handlers route back into reloading the current batch, refreshing the find grid,
 * refreshing location views keyed on SelectedLocation, or OpenEntity.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Dalritro.MO.UI;
using Dalritro.MO.BO;
using Dalritro.MO.BL;
using Obledor.Globalizer;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
    public partial class frmMain : C1RibbonForm
    {
        /// <summary>
        /// Rebuilds the child-count list view as a total row plus one row per location type with a
        /// positive count, in the fixed order building, room, freezer, shelf, rack, drawer, box. It
        /// then moves the sample labels and colour key down by 20 px per added type row. For
        /// example, 2 buildings and 5 boxes add two rows, so y is 40 and the sample labels land 65
        /// px below the list view's top.
        /// </summary>
        private void FillChildLocationCounts(LocationInfo info)
        {
            // The sample labels start 25 px below the list view's top and the colour key 50 px
            // below, before the per-row shift in y is added.
            int yOffset = lvwChildCounts.Location.Y + 25;
            int yOffset2 = lvwChildCounts.Location.Y + 50;
            int y = 0;
            int linePitch = 20;

            lvwChildCounts.Items.Clear();
            // The total row is always added, even when the count is zero, and it does not move the
            // labels because y is not incremented for it.
            lvwChildCounts.Items.Add(new ListViewItem(new string[] { "CHILD LOCATIONS", info.ChildLocationCount.ToString() }));

            // The type list is fetched once and searched by ID in each branch to get the display
            // name shown for that count.
            LocationTypeList lt = LocationTypeManager.GetList(false);
            LocationType t;

            // A zero count leaves out both the row and its 20 px shift, so the labels only move
            // for rows actually shown.
            if (info.BuildingCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Building; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.BuildingCount.ToString() }));
                y += linePitch;
            }

            if (info.RoomCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Room; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.RoomCount.ToString() }));
                y += linePitch;
            }

            if (info.FreezerCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Freezer; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.FreezerCount.ToString() }));
                y += linePitch;
            }

            if (info.ShelfCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Shelf; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.ShelfCount.ToString() }));
                y += linePitch;
            }

            if (info.RackCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Rack; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.RackCount.ToString() }));
                y += linePitch;
            }

            if (info.DrawerCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Drawer; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.DrawerCount.ToString() }));
                y += linePitch;
            }

            if (info.BoxCount > 0)
            {
                t = lt.Find(delegate(LocationType find) { return find.ID == LocationTypeID.Box; });
                lvwChildCounts.Items.Add(new ListViewItem(new string[] { t.DisplayName, info.BoxCount.ToString() }));
                y += linePitch;
            }

            // Re-position child nodes under Location Samples and Location Key labels.
            lblLocationSamples.Top = yOffset + y;
            lblLocationSampleCount.Top = yOffset + y;
            // The colour key keeps its 25 px gap below the sample labels because both are shifted
            // by the same y.
            ctlEntityColorKey.Top = yOffset2 + y;
        }

        #region Alerts

        private void tvAlerts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The alert grid is refilled on every tree selection, so it always reflects the node
            // just chosen.
            FillAlertGrid();
        }

        private void tsbNotifyDateAlerts_Click(object sender, EventArgs e)
        {
            // The tree is refilled before the alerts tab is selected, so the tab never opens on
            // the previous contents.
            FillAlertTree();
            MainTabControl.SelectedTab = tabAlerts;
        }

        private void tsbNotifyLocationChanged_Click(object sender, EventArgs e)
        {
        }

        private void tsbNotifyLocksChanged_Click(object sender, EventArgs e)
        {
        }


        #endregion

        private void tbGridCellSize_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cmdRefreshList_Click(object sender, EventArgs e)
        {
            // Only clears the RefreshRequired flag; no list data is reloaded here.
            RefreshRequired = false;
        }

        private void ExpandAll(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Link-label handler; expands every node of the location tree.
            tvLocations.ExpandAll();
        }

        private void CollapseAll(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Link-label handler; collapses every node of the location tree.
            tvLocations.CollapseAll();
        }

        #region Search Controls

        public void FindBatchControl_Apply(int findBatchCount)
        {
        }

        /// <summary>
        /// Goes through the ID overload of OpenEntity with its defaults, sampleID 0 and
        /// hideFindList false, so the find list stays visible.
        /// </summary>
        public void FindBatchControl_Open(int batchID)
        {
            // NOTE: Clicking 'Open' button on split button menu in a find batch manager control
            // will open the currently selected entity.
            OpenEntity(batchID);
        }


        private void FindBatchControl_SelectionChanged(int firstSelectedBatchID)
        {
        }

        private void FindBatchControl_DoubleClick()
        {
        }

        private void FindBatchControl_Expand()
        {
            // Makes the same ShowDetails(false, false) call used when the details toolbar hides
            // details and after a delete.
            ShowDetails(false, false);
        }

        private void FindBatchControl_HideList()
        {
            // Hides the find list; BatchDetailsToolbar_ShowList makes the same call with true to
            // show it again.
            ShowFind(false);
        }

        #endregion

        #region Entity Properties

        /// <summary>
        /// An ID of 0 means no batch and returns before the cursor changes. The loader is chosen by
        /// CurrentEntityType, not by the batch itself, so the ID must belong to the current type. A
        /// type with no case loads nothing.
        /// </summary>
        private void LoadBatch(int batchID)
        {
            if (batchID == 0) return;

            // The wait cursor is reset in finally. The loaders catch their own errors, so this
            // mainly covers failures in SetBatchPermissions.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                switch (CurrentEntityType.TypeID)
                {
                    case EntityTypeID.Oligo:
                        LoadOligo(batchID);
                        break;
                    case EntityTypeID.Vector:
                        LoadVector(batchID);
                        break;
                    case EntityTypeID.Plasmid:
                        LoadPlasmid(batchID);
                        break;
                    case EntityTypeID.PCRProduct:
                        LoadPCRProduct(batchID);
                        break;
                    case EntityTypeID.DNA:
                        LoadDNA(batchID);
                        break;
                    case EntityTypeID.Bacteria:
                        LoadBacteria(batchID);
                        break;
                    case EntityTypeID.Worm:
                        LoadWorm(batchID);
                        break;
                }

                // Runs after the loader because it reads CurrentEntity, which the loader sets
                // through LoadBase. If the loader failed and caught its error, this sees whatever
                // CurrentEntity held before.
                SetBatchPermissions();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the controls every entity type shares: common fields, sample grid and attachments.
        /// Batch.Project and Batch.Owner are dereferenced directly. CurrentEntity is assigned last,
        /// so if any earlier step throws, the exception reaches the calling loader's catch and
        /// CurrentEntity keeps the previous entity.
        /// </summary>
        private void LoadBase(Entity batch)
        {
            CurrentEntityType.Controls.CommonBatchFields.BatchName = batch.Name;
            CurrentEntityType.Controls.CommonBatchFields.TrivialName = batch.TrivialName;
            // The details manager receives the batch object itself, not just its ID, before
            // CurrentEntity is updated.
            CurrentEntityType.Controls.BatchDetailsManager.CurrentBatch = batch;
            CurrentEntityType.Controls.CommonBatchFields.Project = batch.Project.Name;
            CurrentEntityType.Controls.CommonBatchFields.Owner = batch.Owner.UserName;
            CurrentEntityType.Controls.CommonBatchFields.LabBookName = batch.LabBookName;
            CurrentEntityType.Controls.CommonBatchFields.LabBookPage = batch.LabBookPage;
            CurrentEntityType.Controls.CommonBatchFields.LabBookDate = batch.LabBookDateText;
            CurrentEntityType.Controls.CommonBatchFields.Description = batch.Description;
            CurrentEntityType.Controls.SampleManager.FillGrid(batch, true, 0);

            CurrentEntityType.Controls.AttachmentManager.LoadAttachments(batch);

            // CurrentEntity drives SetBatchPermissions, ReloadCurrentBatch and EditBatchCompleted,
            // so it must match what the controls now show.
            CurrentEntity = batch;
        }

        private void ReloadCurrentBatch()
        {
            // Does nothing when no batch is open. Otherwise it runs the full LoadBatch path again,
            // including permissions, for the same ID.
            if (CurrentEntity != null) LoadBatch(CurrentEntity.ID);
        }

        private void LoadOligo(int id)
        {
            try
            {
                // The cast assumes GetSingle returns an Oligo for this type ID. A failed cast
                // lands in the catch below, like any other load error.
                Oligo batch = (Oligo)EntityManager.GetSingle(EntityTypeID.Oligo, id);

                LoadBase(batch);

                // The plain sequence must be set first, because ApplyOligoSequenceFormatting
                // prepends to the box's current text and formats from there.
                txtOligoSequence.Text = batch.Sequence;
                ApplyOligoSequenceFormatting(batch, txtOligoSequence);
                // HasPhosphate is read with .Value, so a batch without a value throws and is
                // reported by the catch.
                lblPhosphate.Text = "5' Phosphate: " + (batch.HasPhosphate.Value ? "Yes".Translate("YES") : "No".Translate("NO"));
                lblSequenceLength.Text = "Sequence length: " + batch.SequenceLength;

                ctlDepMgr_PCR_Oligo.FillGrid(batch.PCRDependencies, C1FlexGridColumnManager.GetPCRDependenciesColumns());
                ctlDepMgr_Cloned_Oligo.FillGrid(batch.ClonedDependencies, C1FlexGridColumnManager.GetClonedDependenciesColumns());
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so LoadBatch still goes on to
                // SetBatchPermissions.
                Messaging.ShowRuntimeError(ex, "frmMain.LoadOligo()");
            }
        }

        /// <summary>
        /// Relies on the caller having just put the bare sequence in the box. The prefix is added
        /// only for phosphated oligos, and its length is passed on so
        /// Common.ApplyOligoSequenceFormat can allow for those leading characters; without a
        /// phosphate the offset passed is 0.
        /// </summary>
        private void ApplyOligoSequenceFormatting(Oligo batch, RichTextBox textBox)
        {
            // If this is a phosphated oligo, add the "P+" prefix.
            int prefixLength = 0;
            if (batch.HasPhosphate.Value)
            {
                textBox.Text = Oligo.PHOSPHATE_SEQUENCE_PREFIX + textBox.Text;
                prefixLength = Oligo.PHOSPHATE_SEQUENCE_PREFIX.Length;
            }

            // Also used for the forward and reverse primers of a PCR product, which are passed in
            // as Oligo entities.
            Common.ApplyOligoSequenceFormat(batch.SequenceFormat, textBox, prefixLength);
        }

        /// <summary>
        /// Fills vector markers and its cloned, descendant and PCR dependency grids. It then sets
        /// up the glycerol stock manager with the batch and the project and owner filters from the
        /// ribbon.
        /// </summary>
        private void LoadVector(int id)
        {
            try
            {
                Vector batch = (Vector)EntityManager.GetSingle(EntityTypeID.Vector, id);

                LoadBase(batch);

                lblMarkersData_Vector.Text = batch.Markers.DisplayText;
                ctlDepMgr_Cloned_Vector.FillGrid(batch.ClonedDependencies, C1FlexGridColumnManager.GetClonedDependenciesColumns());
                ctlDepMgr_Descendants_Vector.FillGrid(batch.DescendantDependencies, C1FlexGridColumnManager.GetVectorDescendantDependenciesColumns());
                ctlDepMgr_PCR_Vector.FillGrid(batch.PCRDependencies, C1FlexGridColumnManager.GetPCRDependenciesColumns());
                // The stock grid is filled before its project, owner and construct batch are
                // assigned below.
                ctlGStockMgr_Vector.FillGrid(batch, true, 0);

                // The ribbon combo items carry a Project and a StaticDataItem in their Tag; each
                // cast throws if nothing is selected, which the catch reports.
                Project selProject = (Project)rbnCboEntitiesProject.SelectedItem.Tag;
                StaticDataItem selOwner = (StaticDataItem)rbnCboEntitiesOwner.SelectedItem.Tag;
                // An owner item with ID 0 gives CurrentUser to the stock manager. Any other
                // owner gives AnyUser.
                FindOwnerOptions ownerOption = selOwner.ID == (int)FindOwnerOptions.CurrentUser ? FindOwnerOptions.CurrentUser : FindOwnerOptions.AnyUser;

                ctlGStockMgr_Vector.CurrentProjectID = selProject.ID;
                ctlGStockMgr_Vector.OwnerOption = ownerOption;
                ctlGStockMgr_Vector.ConstructBatch = batch;
            }
            catch (Exception ex)
            {
                // Shown with this method's name as context so the user can tell which loader
                // failed.
                Messaging.ShowRuntimeError(ex, "frmMain.LoadVector()");
            }
        }

        /// <summary>
        /// Shows where the plasmid was built from, based on Construction: a parent plasmid (with
        /// optional base vector), a base vector, or neither. Link labels keep the related entity in
        /// Tag, which BatchNameLinkLabel_LinkClicked later opens.
        /// </summary>
        private void LoadPlasmid(int id)
        {
            try
            {
                Plasmid batch = (Plasmid)EntityManager.GetSingle(EntityTypeID.Plasmid, id);

                LoadBase(batch);

                if (batch.Construction == EntityTypeID.Plasmid)
                {
                    lblConstructionFromData.Text = "Parent Plasmid";
                    lblParentPlasmidData.Text = batch.ParentEntity.Name;
                    lblParentPlasmidData.Tag = batch.ParentEntity;
                    lblParentPlasmidData.Enabled = true;
                    // A parent plasmid may have no base vector; the label text and Tag are then
                    // cleared so the link opens nothing.
                    if (batch.BaseVector != null)
                    {
                        lblBaseVectorData.Text = batch.BaseVector.Name;
                        lblBaseVectorData.Tag = batch.BaseVector;
                    }
                    else
                    {
                        lblBaseVectorData.Text = null;
                        lblBaseVectorData.Tag = null;
                    }
                    Plasmid parentPlasmid = (Plasmid)batch.ParentEntity;
                }
                else if (batch.Construction == EntityTypeID.Vector)
                {
                    // Built from a vector: the parent plasmid label is emptied and greyed, and the
                    // vector is shown as the base vector link instead.
                    lblConstructionFromData.Text = "Base Vector";
                    lblParentPlasmidData.Text = null;
                    lblParentPlasmidData.ForeColor = Color.Gray;
                    lblBaseVectorData.Text = batch.ParentEntity.Name;
                    lblBaseVectorData.Tag = batch.ParentEntity;
                    lblBaseVectorData.Enabled = true;
                    Vector baseVector = (Vector)batch.ParentEntity;
                }
                else
                {
                    // Neither construction source: only this branch shows the construction note,
                    // and both link labels are cleared so clicking them does nothing.
                    lblConstructionFromData.Text = "(N/A)";
                    lblConstructionNote.Text = batch.ConstructionNote;
                    lblParentPlasmidData.Text = null;
                    lblParentPlasmidData.Tag = null;
                    lblBaseVectorData.Text = null;
                    lblBaseVectorData.Tag = null;
                }

                lblInheritedMarkersData.Text = batch.InheritedMarkers.DisplayText;
                lblMarkersData_Plasmid.Text = batch.Markers.DisplayText;

                // The insert grid is filled and then given the host ID and status, as is done for
                // the worm transgene grid.
                ctlDepMgr_Inserts_Plasmid.FillGrid(batch.InsertList, C1FlexGridColumnManager.GetInsertColumns(true));
                ctlDepMgr_Inserts_Plasmid.HostEntityID = batch.ID;
                ctlDepMgr_Inserts_Plasmid.HostBatchStatus = batch.Status;

                ctlDepMgr_Cloned_Plasmid.FillGrid(batch.ClonedDependencies, C1FlexGridColumnManager.GetClonedDependenciesColumns());
                ctlDepMgr_Daughters_Plasmid.FillGrid(batch.DaughterDependencies, C1FlexGridColumnManager.GetPlasmidDaughterDependenciesColumns());
                ctlDepMgr_PCR_Plasmid.FillGrid(batch.PCRDependencies, C1FlexGridColumnManager.GetPCRDependenciesColumns());
                ctlDepMgr_Transgenes_Plasmid.FillGrid(batch.TransgeneDependencies, C1FlexGridColumnManager.GetTransgeneDependenciesColumns());
                ctlGStockMgr_Plasmid.FillGrid(batch, true, 0);

                // Same project and owner mapping as LoadVector, applied to the plasmid's stock
                // manager.
                Project selProject = (Project)rbnCboEntitiesProject.SelectedItem.Tag;
                StaticDataItem selOwner = (StaticDataItem)rbnCboEntitiesOwner.SelectedItem.Tag;
                FindOwnerOptions ownerOption = selOwner.ID == (int)FindOwnerOptions.CurrentUser ? FindOwnerOptions.CurrentUser : FindOwnerOptions.AnyUser;

                ctlGStockMgr_Plasmid.CurrentProjectID = selProject.ID;
                ctlGStockMgr_Plasmid.OwnerOption = ownerOption;
                ctlGStockMgr_Plasmid.ConstructBatch = batch;
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.LoadPlasmid()");
            }
        }

        /// <summary>
        /// The template is either a linked entity, shown as an enabled link, or a free type with no
        /// link. Both primers are shown as Oligo entities with the same sequence formatting as the
        /// oligo view.
        /// </summary>
        private void LoadPCRProduct(int id)
        {
            try
            {
                PCRProduct batch = (PCRProduct)EntityManager.GetSingle(EntityTypeID.PCRProduct, id);

                LoadBase(batch);

                if (batch.TemplateEntity != null)
                {
                    lblPCRTemplateTypeData.Text = batch.TemplateEntity.EntityType.Name;
                    lblPCRTemplateNameData.Text = batch.TemplateEntity.Name;
                    lblPCRTemplateNameData.Enabled = true;
                    lblPCRTemplateNameData.Tag = batch.TemplateEntity;
                }
                else
                {
                    // TemplateTypeID 0 selects the free-text "other" name; any other ID shows the
                    // description of TemplateType.
                    if (batch.TemplateTypeID == 0) lblPCRTemplateTypeData.Text = batch.TemplateTypeNameOther;
                    else lblPCRTemplateTypeData.Text = batch.TemplateType.Description;
                    lblPCRTemplateNameData.Text = null;
                    lblPCRTemplateNameData.Enabled = false;
                    lblPCRTemplateNameData.Tag = null;
                }
                // FwdPrimerEntity and RevPrimerEntity are dereferenced with no null check, so a
                // missing primer raises an error that the catch reports.
                lblPCRFwdNameData.Text = batch.FwdPrimerEntity.Name;
                lblPCRFwdNameData.Tag = batch.FwdPrimerEntity;
                txtOligoSequenceFwd.Text = batch.FwdPrimerEntity.Sequence;
                ApplyOligoSequenceFormatting(batch.FwdPrimerEntity, txtOligoSequenceFwd);
                lblPCRRevNameData.Text = batch.RevPrimerEntity.Name;
                lblPCRRevNameData.Tag = batch.RevPrimerEntity;
                txtOligoSequenceRev.Text = batch.RevPrimerEntity.Sequence;
                ApplyOligoSequenceFormatting(batch.RevPrimerEntity, txtOligoSequenceRev);

                ctlDepMgr_Cloned_PCR.FillGrid(batch.ClonedDependencies, C1FlexGridColumnManager.GetClonedDependenciesColumns());
                ctlDepMgr_PCR_PCR.FillGrid(batch.PCRDependencies, C1FlexGridColumnManager.GetPCRDependenciesColumns());
                ctlDepMgr_Transgenes_PCR.FillGrid(batch.TransgeneDependencies, C1FlexGridColumnManager.GetTransgeneDependenciesColumns());
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.LoadPCRProduct()");
            }
        }

        /// <summary>
        /// Shows where the DNA came from. The source type description is set first, then
        /// overwritten by the linked entity's type name, or by the free-text name when SourceTypeID
        /// is 0.
        /// </summary>
        private void LoadDNA(int id)
        {
            try
            {
                DNA batch = (DNA)EntityManager.GetSingle(EntityTypeID.DNA, id);

                LoadBase(batch);

                lblDNASourceTypeData.Text = batch.SourceType.Description;
                if (batch.SourceEntity != null)
                {
                    lblDNASourceTypeData.Text = batch.SourceEntity.EntityType.Name;
                    lblDNAStrainNameData.Text = batch.SourceEntity.Name;
                    lblDNAStrainNameData.Enabled = true;
                    lblDNAStrainNameData.Tag = batch.SourceEntity;
                }
                else
                {
                    // Same 0-means-other rule as the PCR template type.
                    if (batch.SourceTypeID == 0) lblDNASourceTypeData.Text = batch.SourceTypeNameOther;
                    else lblDNASourceTypeData.Text = batch.SourceType.Description;
                    lblDNAStrainNameData.Text = null;
                    lblDNAStrainNameData.Enabled = false;
                    lblDNAStrainNameData.Tag = null;
                }

                ctlDepMgr_PCR_DNA.FillGrid(batch.PCRDependencies, C1FlexGridColumnManager.GetPCRDependenciesColumns());
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.LoadDNA()");
            }
        }

        /// <summary>
        /// Fills species, markers and genotype, then the DNA and glycerol stock dependency grids,
        /// for a bacteria batch.
        /// </summary>
        private void LoadBacteria(int id)
        {
            try
            {
                Bacteria batch = (Bacteria)EntityManager.GetSingle(EntityTypeID.Bacteria, id);

                LoadBase(batch);

                lblSpeciesData_Ecoli.Text = batch.Species.Name;
                lblMarkersData_Ecoli.Text = batch.Markers.DisplayText;
                txtGenotype_Ecoli.Text = batch.Genotype;

                // DNA dependencies
                ctlDepMgr_DNA_Bacteria.FillGrid(batch.DNADependencies, C1FlexGridColumnManager.GetDNADependenciesColumns());

                // Stock dependencies
                ctlDepMgr_GStock_Bacteria.FillGrid(batch.GStockDependencies, C1FlexGridColumnManager.GetGStockDependenciesColumns());
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.LoadEcoli()");
            }
        }

        /// <summary>
        /// Fills the worm's own fields and its parent strain. The parent fields are cleared when
        /// there is no parent, so values from a previously shown worm do not remain in the reused
        /// controls.
        /// </summary>
        private void LoadWorm(int id)
        {
            try
            {
                Worm batch = (Worm)EntityManager.GetSingle(EntityTypeID.Worm, id);

                LoadBase(batch);

                lblSpeciesData_Worm.Text = batch.Species.Name;
                // OutcrossCount is shown as its plain number; the parent's count is shown the same
                // way below.
                lblOutXData.Text = batch.OutcrossCount.ToString();
                txtGenotype_Celegans.Text = batch.Genotype;
                if (batch.ParentWorm != null)
                {
                    lblParent_CelegansData.Text = batch.ParentWorm.Name;
                    lblParent_CelegansData.Tag = batch.ParentWorm;
                    lblParentOutXData.Text = batch.ParentWorm.OutcrossCount.ToString();
                    txtParentGenotype_Celegans.Text = batch.ParentWorm.Genotype;
                }
                else
                {
                    lblParent_CelegansData.Text = null;
                    lblParent_CelegansData.Tag = null;
                    lblParentOutXData.Text = null;
                    txtParentGenotype_Celegans.Text = null;
                }

                // The transgene grid gets the host ID and status after filling, as the plasmid
                // insert grid does.
                ctlDepMgr_Transgenes_Worm.FillGrid(batch.TransgeneList, C1FlexGridColumnManager.GetTransgeneColumns(true));
                ctlDepMgr_Transgenes_Worm.HostEntityID = batch.ID;
                ctlDepMgr_Transgenes_Worm.HostBatchStatus = batch.Status;

                // Daughters dependencies
                ctlDepMgr_Daughters_Worm.FillGrid(batch.DaughterStrainDependencies, C1FlexGridColumnManager.GetWormDaughtersDependenciesColumns());

                // DNA dependencies
                ctlDepMgr_DNA_Worm.FillGrid(batch.DNADependencies, C1FlexGridColumnManager.GetDNADependenciesColumns());
            }
            catch (Exception ex)
            {
                Messaging.ShowRuntimeError(ex, "frmMain.LoadCElegans()");
            }
        }

        private void LoadAntibody(int id)
        {

        }

        /// <summary>
        /// Fetches the current user's permissions for the batch's project on every call and stores
        /// them on CurrentEntity.Project before mapping them to controls. Edit needs both the
        /// entity type to allow editing and the project to allow edits. Dispose follows the edit
        /// button.
        /// </summary>
        private void SetBatchPermissions()
        {
            // Determine if the user has edit/move/dispose/etc. permissions for the current batch
            CurrentEntity.Project.UserPermissions = ProjectManager.GetProjectUserPermissions(Dalritro.MO.BO.Config.CurrentUser.ID, CurrentEntity.Project.ID);

            CurrentEntityType.Controls.BatchDetailsManager.ShowEditButton = CurrentEntityType.EntityType.AllowEditing && CurrentEntity.Project.UserPermissions.AllowEdit;
            CurrentEntityType.Controls.BatchDetailsManager.ShowDisposeButton = CurrentEntityType.Controls.BatchDetailsManager.ShowEditButton;
            // Attachment editing and sample editing follow the project edit permission alone,
            // without the entity type's AllowEditing flag.
            CurrentEntityType.Controls.AttachmentManager.ShowEditButtons = CurrentEntity.Project.UserPermissions.AllowEdit;
            CurrentEntityType.Controls.SampleManager.AllowAdd = CurrentEntity.Project.UserPermissions.AllowAdd;
            CurrentEntityType.Controls.SampleManager.AllowEditing = CurrentEntity.Project.UserPermissions.AllowEdit;
            CurrentEntityType.Controls.SampleManager.AllowMove = CurrentEntity.Project.UserPermissions.AllowMoveSamples;
            CurrentEntityType.Controls.SampleManager.AllowDispose = CurrentEntity.Project.UserPermissions.AllowDispose;

            // GStockSampleManager is checked for null because not every entity type has a glycerol
            // stock sample manager.
            if (CurrentEntityType.Controls.GStockSampleManager != null)
            {
                CurrentEntityType.Controls.GStockSampleManager.AllowAdd = CurrentEntity.Project.UserPermissions.AllowAdd;
                CurrentEntityType.Controls.GStockSampleManager.AllowEditing = CurrentEntity.Project.UserPermissions.AllowEdit;
                CurrentEntityType.Controls.GStockSampleManager.AllowMove = CurrentEntity.Project.UserPermissions.AllowMoveSamples;
                CurrentEntityType.Controls.GStockSampleManager.AllowDispose = CurrentEntity.Project.UserPermissions.AllowDispose;
            }

            // The sample context menu items follow the same permissions as the sample manager.
            cmsSamplesEdit.Visible = CurrentEntity.Project.UserPermissions.AllowEdit;
            cmsSamplesMove.Visible = CurrentEntity.Project.UserPermissions.AllowMoveSamples;
            cmsSamplesDispose.Visible = CurrentEntity.Project.UserPermissions.AllowDispose;

            // Remove the Add/Edit/Delete buttons from the details view of the insert and transgene dependencies.
            ctlDepMgr_Inserts_Plasmid.ShowToolbar = false;
            ctlDepMgr_Transgenes_Worm.ShowToolbar = false;
        }

        #endregion

        /// <summary>
        /// Called after an edit dialog returns OK. Unlike LoadBatch, the loader is chosen from the
        /// displayed entity's own type, and SetBatchPermissions is not called. Either way, only the
        /// edited batch's row in the find grid is refreshed.
        /// </summary>
        private void EditBatchCompleted(int batchID)
        {
            // If we are currently viewing the edited batch details
            // Reload the details view.

            if (CurrentEntity == null || CurrentEntity.ID != batchID)
            {
                // Otherwise, refresh the find grid's cached
                // information for the edited batch.
                CurrentEntityType.Controls.FindBatchManager.RefreshGrid(batchID);
            }
            else
            {
                switch (CurrentEntity.EntityTypeID)
                {
                    case EntityTypeID.Oligo:
                        LoadOligo(CurrentEntity.ID);
                        break;
                    case EntityTypeID.Vector:
                        LoadVector(CurrentEntity.ID);
                        break;
                    case EntityTypeID.Plasmid:
                        LoadPlasmid(CurrentEntity.ID);
                        break;
                    case EntityTypeID.PCRProduct:
                        LoadPCRProduct(CurrentEntity.ID);
                        break;
                    case EntityTypeID.DNA:
                        LoadDNA(CurrentEntity.ID);
                        break;
                    case EntityTypeID.Bacteria:
                        LoadBacteria(CurrentEntity.ID);
                        break;
                    case EntityTypeID.Worm:
                        LoadWorm(CurrentEntity.ID);
                        break;
                }

                CurrentEntityType.Controls.FindBatchManager.RefreshGrid(CurrentEntity.ID);
            }
        }

        #region BatchDetailsManager Events

        /// <summary>
        /// A disposed batch still exists, so it is reloaded to show its new state. RefreshGrid(0)
        /// then refreshes the list without selecting a batch.
        /// </summary>
        private void BatchDetailsToolbar_BatchDisposed()
        {
            ReloadCurrentBatch();
            CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0);
        }

        private void BatchDetailsToolbar_BatchDeleted()
        {
            // A deleted batch cannot be reloaded, so the details are hidden instead.
            ShowDetails(false, false);
            CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0); // batchId = 0, just removes the batchId selection
        }

        private void BatchDetailsToolbar_HideDetails()
        {
            ShowDetails(false, false);
        }

        private void BatchDetailsToolbar_ShowList()
        {
            ShowFind(true);
        }

        /// <summary>
        /// Same reload and list refresh as after a dispose.
        /// </summary>
        private void BatchDetailsToolbar_RefreshDetails()
        {
            ReloadCurrentBatch();
            CurrentEntityType.Controls.FindBatchManager.RefreshGrid(0);
        }

        #endregion

        #region SampleManager Events

        /// <summary>
        /// Only the location tab is reloaded, and only when samples were added to the location
        /// currently selected. For example, if samples went into locations 5 and 9 while 9 is
        /// selected, the tab reloads; if 7 is selected, nothing happens.
        /// </summary>
        private void SampleMgr_SamplesAdded(LocationList locations)
        {
            // NOTE: We depend on the SelectedLocation for refreshes.

            if (SelectedLocation == null) return;

            // Check if anything new sampleIDs were added to the currently selected location. If so, refresh tab
            Location l = locations.Find(delegate(Location find) { return find.ID == SelectedLocation.ID; });
            if (l != null) LoadLocation();
        }

        private void SampleMgr_SamplesMoved()
        {
            // Besides just refreshing cached info, the move event might mean that new sampleIDs were added to the box
            if (SelectedLocation != null && SelectedLocation.HasSubLocations) RefreshBoxGridView();
        }

        private void SampleMgr_SamplesDisposed()
        {
            // Only locations with sub-locations have a box grid, so for any other location nothing
            // is refreshed.
            if (SelectedLocation != null && SelectedLocation.HasSubLocations) RefreshBoxGridView();
        }

        #endregion

        #region GlycerolStock Dependency Events

        private void GlycerolStock_Added(int newStockBatchID)
        {
            // A newly created stock batch opens right away, with the default sample ID and the
            // find list left visible.
            OpenEntity(newStockBatchID);
        }

        private void GlycerolStockSamples_Added(GlycerolStock gsBatch)
        {
        }

        /// <summary>
        /// Tag is null when a loader cleared the link, and clicking then does nothing. Otherwise
        /// Tag must hold an Entity, which opens with the find list hidden; a bad cast is reported
        /// instead of thrown.
        /// </summary>
        private void BatchNameLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            if (label.Tag != null)
            {
                try
                {
                    Entity b = (Entity)label.Tag;
                    OpenEntity(b, 0, true);
                }
                catch (Exception ex)
                {
                    Messaging.ShowRuntimeError(ex, "frmMain.BatchNameLinkLabel_LinkClicked");
                }
            }
        }

        #endregion

        #region Grid Hyperlink Handler

        /// <summary>
        /// The type held in link.Tag depends on ActionType: a Location for the goto actions, a
        /// Sample, a HyperlinkEditBatchTag, or an int entity ID. A sub-location jump also passes
        /// the link text to GotoLocation.
        /// </summary>
        private void GridHyperlink_Click(Hyperlink link)
        {
            switch (link.ActionType)
            {
                case HyperlinkActionType.GotoLocation:
                    GotoLocation((Location)link.Tag, null);
                    break;
                case HyperlinkActionType.GotoSublocation:
                    Location l = (Location)link.Tag;
                    GotoLocation(l, link.Text);
                    break;
                case HyperlinkActionType.EditSamples:
                    Sample s = (Sample)link.Tag;
                    if (Common.EditSamples(s.ID) == DialogResult.OK)
                    {
                    }
                    break;
                case HyperlinkActionType.EditBatch:
                    HyperlinkEditBatchTag tag = (HyperlinkEditBatchTag)link.Tag;
                    // Only an OK result from the edit dialog updates the details view or the find
                    // grid, through EditBatchCompleted.
                    if (Common.EditBatch(tag.EntityTypeID, tag.EntityID) == DialogResult.OK) EditBatchCompleted(tag.EntityID);
                    break;
                case HyperlinkActionType.OpenBatch:
                    // The two open actions differ only in hideFindList: a plain batch link hides
                    // the find list, a link from the find list keeps it.
                    OpenEntity((int)link.Tag, 0, true);
                    break;
                case HyperlinkActionType.OpenBatchFromFindList:
                    OpenEntity((int)link.Tag, 0, false);
                    break;
            }
        }

        /// <summary>
        /// Looks up the entity by ID alone, without a type. When GetSingle returns null, the call
        /// does nothing and shows no message.
        /// </summary>
        private void OpenEntity(int entityID, int sampleID = 0, bool hideFindList = false)
        {
            Entity e = EntityManager.GetSingle(entityID);
            if (e != null) OpenEntity(e, sampleID, hideFindList);
        }
        #endregion

    }
}
