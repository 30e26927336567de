using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Security;
using System.Security.Authentication;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using Obledor.AlphaNumericSorter;
using Obledor.Globalizer;
using Obledor.Logging;
using Obledor.Security;
using Dalritro.MO.BL;
using Dalritro.MO.BO;
using Dalritro.MO.UI.Properties;

namespace Dalritro.MO.UI
{
    /// <summary>
    /// Application main form.
    /// </summary>
    public partial class frmMain : C1RibbonForm
    {
        #region Private member methods

        #region Component methods

        /// <summary>
        /// Builds the worm details, storage and alerts pages, then resumes layout and ends
        /// initialization for the form's containers and grids, so it runs last in form setup.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ctlFindBatch_Worm.ShowingAll = false;
            this.tabDetails_Worm.Controls.Add(this.tabPage9);
            this.tabDetails_Worm.Controls.Add(this.tabPage29);
            this.tabDetails_Worm.Controls.Add(this.tabPage30);
            this.tabDetails_Worm.Controls.Add(this.tabPage37);
            this.tabDetails_Worm.Controls.Add(this.tabPage22);
            this.tabDetails_Worm.Controls.Add(this.tabSamples_Worm);
            resources.ApplyResources(this.tabDetails_Worm, "tabDetails_Worm");
            this.tabDetails_Worm.Name = "tabDetails_Worm";
            this.tabDetails_Worm.SelectedIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.lblSpecies_Worm);
            this.tabPage9.Controls.Add(this.lblSpeciesData_Worm);
            this.tabPage9.Controls.Add(this.lblParent_CelegansData);
            this.tabPage9.Controls.Add(this.ctlBatchFields_Worm);
            this.tabPage9.Controls.Add(this.txtParentGenotype_Celegans);
            this.tabPage9.Controls.Add(this.lblParent_Celegans);
            this.tabPage9.Controls.Add(this.lblParentOutX);
            this.tabPage9.Controls.Add(this.lblParentOutXData);
            this.tabPage9.Controls.Add(this.lblParentGenotype_Celegans);
            this.tabPage9.Controls.Add(this.lblOutX);
            this.tabPage9.Controls.Add(this.txtGenotype_Celegans);
            this.tabPage9.Controls.Add(this.lblOutXData);
            this.tabPage9.Controls.Add(this.lblGenotype_Celegans);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // lblSpecies_Worm
            // 
            resources.ApplyResources(this.lblSpecies_Worm, "lblSpecies_Worm");
            this.lblSpecies_Worm.ForeColor = System.Drawing.Color.SlateGray;
            this.lblSpecies_Worm.Name = "lblSpecies_Worm";
            // 
            // lblSpeciesData_Worm
            // 
            resources.ApplyResources(this.lblSpeciesData_Worm, "lblSpeciesData_Worm");
            this.lblSpeciesData_Worm.ForeColor = System.Drawing.Color.Black;
            this.lblSpeciesData_Worm.Name = "lblSpeciesData_Worm";
            // 
            // lblParent_CelegansData
            // 
            this.lblParent_CelegansData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblParent_CelegansData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblParent_CelegansData, "lblParent_CelegansData");
            this.lblParent_CelegansData.ForeColor = System.Drawing.Color.Black;
            this.lblParent_CelegansData.LinkColor = System.Drawing.Color.Blue;
            this.lblParent_CelegansData.Name = "lblParent_CelegansData";
            this.lblParent_CelegansData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblParent_CelegansData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // ctlBatchFields_Worm
            // 
            this.ctlBatchFields_Worm.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_Worm.BatchName = "(Not required)";
            this.ctlBatchFields_Worm.BatchNameLabel = "Name";
            this.ctlBatchFields_Worm.Description = "";
            this.ctlBatchFields_Worm.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_Worm, "ctlBatchFields_Worm");
            this.ctlBatchFields_Worm.LabBookDate = "";
            this.ctlBatchFields_Worm.LabBookDateLabel = "Date";
            this.ctlBatchFields_Worm.LabBookName = "";
            this.ctlBatchFields_Worm.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_Worm.LabBookPage = "";
            this.ctlBatchFields_Worm.LabBookPageLabel = "Page";
            this.ctlBatchFields_Worm.Name = "ctlBatchFields_Worm";
            this.ctlBatchFields_Worm.Owner = "";
            this.ctlBatchFields_Worm.OwnerLabel = "Owner";
            this.ctlBatchFields_Worm.Project = "";
            this.ctlBatchFields_Worm.ProjectLabel = "Project";
            this.ctlBatchFields_Worm.TrivialName = "(Not required)";
            this.ctlBatchFields_Worm.TrivialNameLabel = "Trivial name";
            // 
            // txtParentGenotype_Celegans
            // 
            this.txtParentGenotype_Celegans.BackColor = System.Drawing.Color.White;
            this.txtParentGenotype_Celegans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtParentGenotype_Celegans, "txtParentGenotype_Celegans");
            this.txtParentGenotype_Celegans.ForeColor = System.Drawing.Color.Black;
            this.txtParentGenotype_Celegans.Name = "txtParentGenotype_Celegans";
            this.txtParentGenotype_Celegans.ReadOnly = true;
            // 
            // lblParent_Celegans
            // 
            resources.ApplyResources(this.lblParent_Celegans, "lblParent_Celegans");
            this.lblParent_Celegans.ForeColor = System.Drawing.Color.SlateGray;
            this.lblParent_Celegans.Name = "lblParent_Celegans";
            // 
            // lblParentOutX
            // 
            resources.ApplyResources(this.lblParentOutX, "lblParentOutX");
            this.lblParentOutX.ForeColor = System.Drawing.Color.SlateGray;
            this.lblParentOutX.Name = "lblParentOutX";
            // 
            // lblParentOutXData
            // 
            resources.ApplyResources(this.lblParentOutXData, "lblParentOutXData");
            this.lblParentOutXData.ForeColor = System.Drawing.Color.Black;
            this.lblParentOutXData.Name = "lblParentOutXData";
            // 
            // lblParentGenotype_Celegans
            // 
            resources.ApplyResources(this.lblParentGenotype_Celegans, "lblParentGenotype_Celegans");
            this.lblParentGenotype_Celegans.ForeColor = System.Drawing.Color.SlateGray;
            this.lblParentGenotype_Celegans.Name = "lblParentGenotype_Celegans";
            // 
            // lblOutX
            // 
            resources.ApplyResources(this.lblOutX, "lblOutX");
            this.lblOutX.ForeColor = System.Drawing.Color.SlateGray;
            this.lblOutX.Name = "lblOutX";
            // 
            // txtGenotype_Celegans
            // 
            this.txtGenotype_Celegans.BackColor = System.Drawing.Color.White;
            this.txtGenotype_Celegans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGenotype_Celegans, "txtGenotype_Celegans");
            this.txtGenotype_Celegans.ForeColor = System.Drawing.Color.Black;
            this.txtGenotype_Celegans.Name = "txtGenotype_Celegans";
            this.txtGenotype_Celegans.ReadOnly = true;
            // 
            // lblOutXData
            // 
            resources.ApplyResources(this.lblOutXData, "lblOutXData");
            this.lblOutXData.ForeColor = System.Drawing.Color.Black;
            this.lblOutXData.Name = "lblOutXData";
            // 
            // lblGenotype_Celegans
            // 
            resources.ApplyResources(this.lblGenotype_Celegans, "lblGenotype_Celegans");
            this.lblGenotype_Celegans.ForeColor = System.Drawing.Color.SlateGray;
            this.lblGenotype_Celegans.Name = "lblGenotype_Celegans";
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.ctlDepMgr_Transgenes_Worm);
            resources.ApplyResources(this.tabPage29, "tabPage29");
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Transgenes_Worm
            // 
            this.ctlDepMgr_Transgenes_Worm.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Worm;
            resources.ApplyResources(this.ctlDepMgr_Transgenes_Worm, "ctlDepMgr_Transgenes_Worm");
            this.ctlDepMgr_Transgenes_Worm.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Active;
            this.ctlDepMgr_Transgenes_Worm.HostEntityID = 0;
            this.ctlDepMgr_Transgenes_Worm.InsertDisplayItems = null;
            this.ctlDepMgr_Transgenes_Worm.Name = "ctlDepMgr_Transgenes_Worm";
            this.ctlDepMgr_Transgenes_Worm.SaveInsertsOnChange = false;
            this.ctlDepMgr_Transgenes_Worm.SaveTransgenesOnChange = true;
            this.ctlDepMgr_Transgenes_Worm.ShowInsertButtons = false;
            this.ctlDepMgr_Transgenes_Worm.ShowInsertHyperlinks = false;
            this.ctlDepMgr_Transgenes_Worm.ShowOpenButton = false;
            this.ctlDepMgr_Transgenes_Worm.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Transgenes_Worm.ShowToolbar = true;
            this.ctlDepMgr_Transgenes_Worm.ShowTransgeneButtons = true;
            this.ctlDepMgr_Transgenes_Worm.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Transgenes_Worm.TransgeneDisplayItems = null;
            // 
            // tabPage30
            // 
            this.tabPage30.Controls.Add(this.ctlDepMgr_Daughters_Worm);
            resources.ApplyResources(this.tabPage30, "tabPage30");
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Daughters_Worm
            // 
            this.ctlDepMgr_Daughters_Worm.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Worm;
            resources.ApplyResources(this.ctlDepMgr_Daughters_Worm, "ctlDepMgr_Daughters_Worm");
            this.ctlDepMgr_Daughters_Worm.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Active;
            this.ctlDepMgr_Daughters_Worm.HostEntityID = 0;
            this.ctlDepMgr_Daughters_Worm.InsertDisplayItems = null;
            this.ctlDepMgr_Daughters_Worm.Name = "ctlDepMgr_Daughters_Worm";
            this.ctlDepMgr_Daughters_Worm.SaveInsertsOnChange = false;
            this.ctlDepMgr_Daughters_Worm.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Daughters_Worm.ShowInsertButtons = false;
            this.ctlDepMgr_Daughters_Worm.ShowInsertHyperlinks = false;
            this.ctlDepMgr_Daughters_Worm.ShowOpenButton = false;
            this.ctlDepMgr_Daughters_Worm.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Daughters_Worm.ShowToolbar = false;
            this.ctlDepMgr_Daughters_Worm.ShowTransgeneButtons = false;
            this.ctlDepMgr_Daughters_Worm.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Daughters_Worm.TransgeneDisplayItems = null;
            // 
            // tabPage37
            // 
            this.tabPage37.Controls.Add(this.ctlDepMgr_DNA_Worm);
            resources.ApplyResources(this.tabPage37, "tabPage37");
            this.tabPage37.Name = "tabPage37";
            this.tabPage37.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_DNA_Worm
            // 
            this.ctlDepMgr_DNA_Worm.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Worm;
            resources.ApplyResources(this.ctlDepMgr_DNA_Worm, "ctlDepMgr_DNA_Worm");
            this.ctlDepMgr_DNA_Worm.HostBatchStatus = Dalritro.MO.BO.BatchStatus.Active;
            this.ctlDepMgr_DNA_Worm.HostEntityID = 0;
            this.ctlDepMgr_DNA_Worm.InsertDisplayItems = null;
            this.ctlDepMgr_DNA_Worm.Name = "ctlDepMgr_DNA_Worm";
            this.ctlDepMgr_DNA_Worm.SaveInsertsOnChange = false;
            this.ctlDepMgr_DNA_Worm.SaveTransgenesOnChange = false;
            this.ctlDepMgr_DNA_Worm.ShowInsertButtons = false;
            this.ctlDepMgr_DNA_Worm.ShowInsertHyperlinks = false;
            this.ctlDepMgr_DNA_Worm.ShowOpenButton = false;
            this.ctlDepMgr_DNA_Worm.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_DNA_Worm.ShowToolbar = false;
            this.ctlDepMgr_DNA_Worm.ShowTransgeneButtons = false;
            this.ctlDepMgr_DNA_Worm.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_DNA_Worm.TransgeneDisplayItems = null;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.ctlAttachmentMgr_Worm);
            resources.ApplyResources(this.tabPage22, "tabPage22");
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_Worm
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_Worm, "ctlAttachmentMgr_Worm");
            this.ctlAttachmentMgr_Worm.Name = "ctlAttachmentMgr_Worm";
            this.ctlAttachmentMgr_Worm.ShowEditButtons = false;
            this.ctlAttachmentMgr_Worm.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_Worm
            // 
            this.tabSamples_Worm.Controls.Add(this.ctlSampleMgr_Worm);
            resources.ApplyResources(this.tabSamples_Worm, "tabSamples_Worm");
            this.tabSamples_Worm.Name = "tabSamples_Worm";
            this.tabSamples_Worm.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_Worm
            // 
            this.ctlSampleMgr_Worm.AllowAdd = false;
            this.ctlSampleMgr_Worm.AllowDispose = true;
            this.ctlSampleMgr_Worm.AllowEditing = true;
            this.ctlSampleMgr_Worm.AllowMove = true;
            this.ctlSampleMgr_Worm.ConstructBatch = null;
            this.ctlSampleMgr_Worm.CurrentBatch = null;
            this.ctlSampleMgr_Worm.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlSampleMgr_Worm, "ctlSampleMgr_Worm");
            this.ctlSampleMgr_Worm.Name = "ctlSampleMgr_Worm";
            this.ctlSampleMgr_Worm.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_Worm.SampleMode = SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_Worm.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_Worm
            // 
            this.ctlBatchDetailsToolbar_Worm.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_Worm.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_Worm, "ctlBatchDetailsToolbar_Worm");
            this.ctlBatchDetailsToolbar_Worm.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_Worm.Name = "ctlBatchDetailsToolbar_Worm";
            this.ctlBatchDetailsToolbar_Worm.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_Worm.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_Worm.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_Worm.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_Worm.ShowListButton = false;
            this.ctlBatchDetailsToolbar_Worm.Title = "WORM";
            this.ctlBatchDetailsToolbar_Worm.TitleImage = Dalritro.MO.UI.Properties.Resources.c_elegans_32;
            this.ctlBatchDetailsToolbar_Worm.BatchDeleted += new BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabAntibody
            // 
            resources.ApplyResources(this.tabAntibody, "tabAntibody");
            this.tabAntibody.Name = "tabAntibody";
            this.tabAntibody.UseVisualStyleBackColor = true;
            // 
            // tabStorage
            // 
            this.tabStorage.Controls.Add(this.splitStorage);
            resources.ApplyResources(this.tabStorage, "tabStorage");
            this.tabStorage.Name = "tabStorage";
            this.tabStorage.UseVisualStyleBackColor = true;
            // 
            // splitStorage
            // 
            resources.ApplyResources(this.splitStorage, "splitStorage");
            this.splitStorage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitStorage.Name = "splitStorage";
            // 
            // splitStorage.Panel1
            // 
            this.splitStorage.Panel1.Controls.Add(this.lblCollapseAll);
            this.splitStorage.Panel1.Controls.Add(this.lblLocationTree);
            this.splitStorage.Panel1.Controls.Add(this.lblExpandAll);
            this.splitStorage.Panel1.Controls.Add(this.tvLocations);
            // 
            // splitStorage.Panel2
            // 
            this.splitStorage.Panel2.Controls.Add(this.lblLocationSampleCount);
            this.splitStorage.Panel2.Controls.Add(this.lblStorageDisallowed);
            this.splitStorage.Panel2.Controls.Add(this.lblLocationSamples);
            this.splitStorage.Panel2.Controls.Add(this.ctlEntityColorKey);
            this.splitStorage.Panel2.Controls.Add(this.pnlBoxView);
            this.splitStorage.Panel2.Controls.Add(this.lblStorageFullPath);
            this.splitStorage.Panel2.Controls.Add(this.lvwChildCounts);
            // 
            // lblCollapseAll
            // 
            this.lblCollapseAll.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblCollapseAll, "lblCollapseAll");
            this.lblCollapseAll.ForeColor = System.Drawing.Color.Black;
            this.lblCollapseAll.LinkColor = System.Drawing.Color.Black;
            this.lblCollapseAll.Name = "lblCollapseAll";
            this.lblCollapseAll.TabStop = true;
            this.lblCollapseAll.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CollapseAll);
            // 
            // lblLocationTree
            // 
            resources.ApplyResources(this.lblLocationTree, "lblLocationTree");
            this.lblLocationTree.ForeColor = System.Drawing.Color.DimGray;
            this.lblLocationTree.Name = "lblLocationTree";
            // 
            // lblExpandAll
            // 
            this.lblExpandAll.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblExpandAll, "lblExpandAll");
            this.lblExpandAll.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lblExpandAll.ForeColor = System.Drawing.Color.Black;
            this.lblExpandAll.LinkColor = System.Drawing.Color.Black;
            this.lblExpandAll.Name = "lblExpandAll";
            this.lblExpandAll.TabStop = true;
            this.lblExpandAll.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExpandAll);
            // 
            // tvLocations
            // 
            resources.ApplyResources(this.tvLocations, "tvLocations");
            this.tvLocations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvLocations.ContextMenuStrip = this.cmsLocations;
            this.tvLocations.HideSelection = false;
            this.tvLocations.Name = "tvLocations";
            this.tvLocations.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocations_AfterSelect);
            this.tvLocations.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.NodeMouseClick);
            // 
            // lblLocationSampleCount
            // 
            resources.ApplyResources(this.lblLocationSampleCount, "lblLocationSampleCount");
            this.lblLocationSampleCount.ForeColor = System.Drawing.Color.Black;
            this.lblLocationSampleCount.Name = "lblLocationSampleCount";
            // 
            // lblStorageDisallowed
            // 
            resources.ApplyResources(this.lblStorageDisallowed, "lblStorageDisallowed");
            this.lblStorageDisallowed.BackColor = System.Drawing.Color.Transparent;
            this.lblStorageDisallowed.ForeColor = System.Drawing.Color.Red;
            this.lblStorageDisallowed.Name = "lblStorageDisallowed";
            // 
            // lblLocationSamples
            // 
            resources.ApplyResources(this.lblLocationSamples, "lblLocationSamples");
            this.lblLocationSamples.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLocationSamples.Name = "lblLocationSamples";
            // 
            // ctlEntityColorKey
            // 
            resources.ApplyResources(this.ctlEntityColorKey, "ctlEntityColorKey");
            this.ctlEntityColorKey.Name = "ctlEntityColorKey";
            // 
            // pnlBoxView
            // 
            resources.ApplyResources(this.pnlBoxView, "pnlBoxView");
            this.pnlBoxView.ContextMenuStrip = this.cmsSamples;
            this.pnlBoxView.Controls.Add(this.grdStorageSamples);
            this.pnlBoxView.Name = "pnlBoxView";
            // 
            // grdStorageSamples
            // 
            this.grdStorageSamples.AllowEditing = false;
            resources.ApplyResources(this.grdStorageSamples, "grdStorageSamples");
            this.grdStorageSamples.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdStorageSamples.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdStorageSamples.Name = "grdStorageSamples";
            this.grdStorageSamples.Rows.Count = 1;
            this.grdStorageSamples.Rows.DefaultSize = 22;
            this.grdStorageSamples.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdStorageSamples.StyleInfo = resources.GetString("grdStorageSamples.StyleInfo");
            this.grdStorageSamples.Tree.Column = 2;
            this.grdStorageSamples.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdStorageSamples.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdStorageSamples_AfterSelChange);
            this.grdStorageSamples.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.grdStorage_OwnerDrawCell);
            this.grdStorageSamples.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdStorage_MouseDown);
            this.grdStorageSamples.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdStorage_MouseMove);
            // 
            // lblStorageFullPath
            // 
            resources.ApplyResources(this.lblStorageFullPath, "lblStorageFullPath");
            this.lblStorageFullPath.ForeColor = System.Drawing.Color.DimGray;
            this.lblStorageFullPath.Name = "lblStorageFullPath";
            // 
            // lvwChildCounts
            // 
            this.lvwChildCounts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lvwChildCounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwChildCounts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.colCount});
            this.lvwChildCounts.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwChildCounts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwChildCounts.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvwChildCounts.Items7")))});
            resources.ApplyResources(this.lvwChildCounts, "lvwChildCounts");
            this.lvwChildCounts.Name = "lvwChildCounts";
            this.lvwChildCounts.UseCompatibleStateImageBehavior = false;
            this.lvwChildCounts.View = System.Windows.Forms.View.Details;
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            // 
            // colCount
            // 
            resources.ApplyResources(this.colCount, "colCount");
            // 
            // tabAlerts
            // 
            this.tabAlerts.Controls.Add(this.splitAlerts);
            resources.ApplyResources(this.tabAlerts, "tabAlerts");
            this.tabAlerts.Name = "tabAlerts";
            this.tabAlerts.UseVisualStyleBackColor = true;
            // 
            // splitAlerts
            // 
            resources.ApplyResources(this.splitAlerts, "splitAlerts");
            this.splitAlerts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitAlerts.Name = "splitAlerts";
            // 
            // splitAlerts.Panel1
            // 
            this.splitAlerts.Panel1.Controls.Add(this.label1);
            this.splitAlerts.Panel1.Controls.Add(this.lblExpandAllAlerts);
            this.splitAlerts.Panel1.Controls.Add(this.tvAlerts);
            // 
            // splitAlerts.Panel2
            // 
            this.splitAlerts.Panel2.Controls.Add(this.cmdExportAlertGrid);
            this.splitAlerts.Panel2.Controls.Add(this.cmdPrintAlertGrid);
            this.splitAlerts.Panel2.Controls.Add(this.pnlLegend);
            this.splitAlerts.Panel2.Controls.Add(this.grdAlertSamples);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Name = "label1";
            // 
            // lblExpandAllAlerts
            // 
            this.lblExpandAllAlerts.ActiveLinkColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblExpandAllAlerts, "lblExpandAllAlerts");
            this.lblExpandAllAlerts.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lblExpandAllAlerts.ForeColor = System.Drawing.Color.Black;
            this.lblExpandAllAlerts.LinkColor = System.Drawing.Color.Black;
            this.lblExpandAllAlerts.Name = "lblExpandAllAlerts";
            this.lblExpandAllAlerts.TabStop = true;
            this.lblExpandAllAlerts.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblExpandAllAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExpandAllAlerts);
            // 
            // tvAlerts
            // 
            resources.ApplyResources(this.tvAlerts, "tvAlerts");
            this.tvAlerts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvAlerts.HideSelection = false;
            this.tvAlerts.Name = "tvAlerts";
            this.tvAlerts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAlerts_AfterSelect);
            // 
            // cmdExportAlertGrid
            // 
            resources.ApplyResources(this.cmdExportAlertGrid, "cmdExportAlertGrid");
            this.cmdExportAlertGrid.Name = "cmdExportAlertGrid";
            this.cmdExportAlertGrid.UseVisualStyleBackColor = true;
            this.cmdExportAlertGrid.Click += new System.EventHandler(this.cmdExportAlertGrid_Click);
            // 
            // cmdPrintAlertGrid
            // 
            resources.ApplyResources(this.cmdPrintAlertGrid, "cmdPrintAlertGrid");
            this.cmdPrintAlertGrid.Name = "cmdPrintAlertGrid";
            this.cmdPrintAlertGrid.UseVisualStyleBackColor = true;
            this.cmdPrintAlertGrid.Click += new System.EventHandler(this.cmdPrintAlertGrid_Click);
            // 
            // pnlLegend
            // 
            resources.ApplyResources(this.pnlLegend, "pnlLegend");
            this.pnlLegend.BackColor = System.Drawing.Color.Transparent;
            this.pnlLegend.Controls.Add(this.lblLegend4);
            this.pnlLegend.Controls.Add(this.lblLegendCol4);
            this.pnlLegend.Controls.Add(this.lblLegendCol3);
            this.pnlLegend.Controls.Add(this.lblLegend3);
            this.pnlLegend.Controls.Add(this.lblLegendCol2);
            this.pnlLegend.Controls.Add(this.lblLegendCol1);
            this.pnlLegend.Controls.Add(this.lblLegend2);
            this.pnlLegend.Controls.Add(this.lblLegend1);
            this.pnlLegend.Name = "pnlLegend";
            // 
            // lblLegend4
            // 
            resources.ApplyResources(this.lblLegend4, "lblLegend4");
            this.lblLegend4.ForeColor = System.Drawing.Color.Black;
            this.lblLegend4.Name = "lblLegend4";
            // 
            // lblLegendCol4
            // 
            resources.ApplyResources(this.lblLegendCol4, "lblLegendCol4");
            this.lblLegendCol4.BackColor = System.Drawing.Color.White;
            this.lblLegendCol4.ForeColor = System.Drawing.Color.Red;
            this.lblLegendCol4.Name = "lblLegendCol4";
            // 
            // lblLegendCol3
            // 
            resources.ApplyResources(this.lblLegendCol3, "lblLegendCol3");
            this.lblLegendCol3.BackColor = System.Drawing.Color.Khaki;
            this.lblLegendCol3.Name = "lblLegendCol3";
            // 
            // lblLegend3
            // 
            resources.ApplyResources(this.lblLegend3, "lblLegend3");
            this.lblLegend3.ForeColor = System.Drawing.Color.Black;
            this.lblLegend3.Name = "lblLegend3";
            // 
            // lblLegendCol2
            // 
            resources.ApplyResources(this.lblLegendCol2, "lblLegendCol2");
            this.lblLegendCol2.BackColor = System.Drawing.Color.Salmon;
            this.lblLegendCol2.Name = "lblLegendCol2";
            // 
            // lblLegendCol1
            // 
            resources.ApplyResources(this.lblLegendCol1, "lblLegendCol1");
            this.lblLegendCol1.BackColor = System.Drawing.Color.LightGreen;
            this.lblLegendCol1.Name = "lblLegendCol1";
            // 
            // lblLegend2
            // 
            resources.ApplyResources(this.lblLegend2, "lblLegend2");
            this.lblLegend2.ForeColor = System.Drawing.Color.Black;
            this.lblLegend2.Name = "lblLegend2";
            // 
            // lblLegend1
            // 
            resources.ApplyResources(this.lblLegend1, "lblLegend1");
            this.lblLegend1.ForeColor = System.Drawing.Color.Black;
            this.lblLegend1.Name = "lblLegend1";
            // 
            // grdAlertSamples
            // 
            this.grdAlertSamples.AllowEditing = false;
            this.grdAlertSamples.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            resources.ApplyResources(this.grdAlertSamples, "grdAlertSamples");
            this.grdAlertSamples.BackColor = System.Drawing.Color.MintCream;
            this.grdAlertSamples.Name = "grdAlertSamples";
            this.grdAlertSamples.Rows.Count = 1;
            this.grdAlertSamples.Rows.DefaultSize = 22;
            this.grdAlertSamples.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdAlertSamples.StyleInfo = resources.GetString("grdAlertSamples.StyleInfo");
            this.grdAlertSamples.Tree.Column = 2;
            this.grdAlertSamples.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.rbnMain);
            this.Controls.Add(this.tsNotifications);
            this.Name = "frmMain";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2010Blue;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.splitOligo.Panel1.ResumeLayout(false);
            this.splitOligo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitOligo)).EndInit();
            this.splitOligo.ResumeLayout(false);
            this.tabDetails_Oligo.ResumeLayout(false);
            this.tabPage35.ResumeLayout(false);
            this.tabPage35.PerformLayout();
            this.pnlOligoSequence.ResumeLayout(false);
            this.tabPage32.ResumeLayout(false);
            this.tabPage33.ResumeLayout(false);
            this.tabPage45.ResumeLayout(false);
            this.tabSamples_Oligo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbnMain)).EndInit();
            this.tsNotifications.ResumeLayout(false);
            this.tsNotifications.PerformLayout();
            this.cmsLocations.ResumeLayout(false);
            this.cmsSamples.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.tabDefault.ResumeLayout(false);
            this.tabOligo.ResumeLayout(false);
            this.tabVector.ResumeLayout(false);
            this.splitVector.Panel1.ResumeLayout(false);
            this.splitVector.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitVector)).EndInit();
            this.splitVector.ResumeLayout(false);
            this.tabDetails_Vector.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage34.ResumeLayout(false);
            this.tabPage36.ResumeLayout(false);
            this.tabPage38.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabSamples_Vector.ResumeLayout(false);
            this.tabGStock_Vector.ResumeLayout(false);
            this.tabPlasmid.ResumeLayout(false);
            this.splitPlasmid.Panel1.ResumeLayout(false);
            this.splitPlasmid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPlasmid)).EndInit();
            this.splitPlasmid.ResumeLayout(false);
            this.tabDetails_Plasmid.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.gbConstruction.ResumeLayout(false);
            this.gbConstruction.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.tabPage40.ResumeLayout(false);
            this.tabPage42.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabSamples_Plasmid.ResumeLayout(false);
            this.tabGStock_Plasmid.ResumeLayout(false);
            this.tabPCR.ResumeLayout(false);
            this.splitPCR.Panel1.ResumeLayout(false);
            this.splitPCR.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPCR)).EndInit();
            this.splitPCR.ResumeLayout(false);
            this.tabDetails_PCR.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.pnlOligoSequenceRev.ResumeLayout(false);
            this.pnlOligoSequenceFwd.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.tabSamples_PCR.ResumeLayout(false);
            this.tabDNA.ResumeLayout(false);
            this.splitDNA.Panel1.ResumeLayout(false);
            this.splitDNA.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitDNA)).EndInit();
            this.splitDNA.ResumeLayout(false);
            this.tabDetails_DNA.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage24.ResumeLayout(false);
            this.tabSamples_DNA.ResumeLayout(false);
            this.tabBacteria.ResumeLayout(false);
            this.splitBacteria.Panel1.ResumeLayout(false);
            this.splitBacteria.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBacteria)).EndInit();
            this.splitBacteria.ResumeLayout(false);
            this.tabDetails_Bacteria.ResumeLayout(false);
            this.tabPage28.ResumeLayout(false);
            this.tabPage28.PerformLayout();
            this.tabPage25.ResumeLayout(false);
            this.tabPage31.ResumeLayout(false);
            this.tabSamples_Bacteria.ResumeLayout(false);
            this.tabGStock_Bacteria.ResumeLayout(false);
            this.tabWorm.ResumeLayout(false);
            this.splitWorm.Panel1.ResumeLayout(false);
            this.splitWorm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitWorm)).EndInit();
            this.splitWorm.ResumeLayout(false);
            this.tabDetails_Worm.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage29.ResumeLayout(false);
            this.tabPage30.ResumeLayout(false);
            this.tabPage37.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            this.tabSamples_Worm.ResumeLayout(false);
            this.tabStorage.ResumeLayout(false);
            this.splitStorage.Panel1.ResumeLayout(false);
            this.splitStorage.Panel1.PerformLayout();
            this.splitStorage.Panel2.ResumeLayout(false);
            this.splitStorage.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitStorage)).EndInit();
            this.splitStorage.ResumeLayout(false);
            this.pnlBoxView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStorageSamples)).EndInit();
            this.tabAlerts.ResumeLayout(false);
            this.splitAlerts.Panel1.ResumeLayout(false);
            this.splitAlerts.Panel1.PerformLayout();
            this.splitAlerts.Panel2.ResumeLayout(false);
            this.splitAlerts.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitAlerts)).EndInit();
            this.splitAlerts.ResumeLayout(false);
            this.pnlLegend.ResumeLayout(false);
            this.pnlLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlertSamples)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
