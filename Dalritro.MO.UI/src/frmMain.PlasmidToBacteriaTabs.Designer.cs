#pragma warning disable 1591

namespace Dalritro.MO.UI
{
    partial class frmMain
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ctlFindBatch_Plasmid.RunFindOnTextChanged = false;
            this.ctlFindBatch_Plasmid.ShowExpandButton = false;
            this.ctlFindBatch_Plasmid.ShowHideListButton = false;
            this.ctlFindBatch_Plasmid.ShowingAll = false;
            this.tabDetails_Plasmid.Controls.Add(this.tabPage4);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage5);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage6);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage16);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage40);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage42);
            this.tabDetails_Plasmid.Controls.Add(this.tabPage7);
            this.tabDetails_Plasmid.Controls.Add(this.tabSamples_Plasmid);
            this.tabDetails_Plasmid.Controls.Add(this.tabGStock_Plasmid);
            resources.ApplyResources(this.tabDetails_Plasmid, "tabDetails_Plasmid");
            this.tabDetails_Plasmid.Name = "tabDetails_Plasmid";
            this.tabDetails_Plasmid.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbConstruction);
            this.tabPage4.Controls.Add(this.lblMarkersData_Plasmid);
            this.tabPage4.Controls.Add(this.ctlBatchFields_Plasmid);
            this.tabPage4.Controls.Add(this.lblMarkers_Plasmid);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbConstruction
            // 
            this.gbConstruction.Controls.Add(this.lblBaseVectorData);
            this.gbConstruction.Controls.Add(this.lblParentPlasmidData);
            this.gbConstruction.Controls.Add(this.lblConstructionNote);
            this.gbConstruction.Controls.Add(this.label2);
            this.gbConstruction.Controls.Add(this.lblBaseVector);
            this.gbConstruction.Controls.Add(this.lblInheritedMarkersData);
            this.gbConstruction.Controls.Add(this.lblInheritedMarkers);
            this.gbConstruction.Controls.Add(this.lblConstructionFromData);
            this.gbConstruction.Controls.Add(this.lblConstructionFrom);
            this.gbConstruction.Controls.Add(this.lblParentPlasmid);
            resources.ApplyResources(this.gbConstruction, "gbConstruction");
            this.gbConstruction.ForeColor = System.Drawing.Color.DimGray;
            this.gbConstruction.Name = "gbConstruction";
            this.gbConstruction.TabStop = false;
            // 
            // lblBaseVectorData
            // 
            this.lblBaseVectorData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblBaseVectorData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblBaseVectorData, "lblBaseVectorData");
            this.lblBaseVectorData.ForeColor = System.Drawing.Color.Black;
            this.lblBaseVectorData.LinkColor = System.Drawing.Color.Blue;
            this.lblBaseVectorData.Name = "lblBaseVectorData";
            this.lblBaseVectorData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblBaseVectorData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblParentPlasmidData
            // 
            this.lblParentPlasmidData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblParentPlasmidData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblParentPlasmidData, "lblParentPlasmidData");
            this.lblParentPlasmidData.ForeColor = System.Drawing.Color.Black;
            this.lblParentPlasmidData.LinkColor = System.Drawing.Color.Blue;
            this.lblParentPlasmidData.Name = "lblParentPlasmidData";
            this.lblParentPlasmidData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblParentPlasmidData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblConstructionNote
            // 
            resources.ApplyResources(this.lblConstructionNote, "lblConstructionNote");
            this.lblConstructionNote.ForeColor = System.Drawing.Color.Black;
            this.lblConstructionNote.Name = "lblConstructionNote";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.SlateGray;
            this.label2.Name = "label2";
            // 
            // lblBaseVector
            // 
            resources.ApplyResources(this.lblBaseVector, "lblBaseVector");
            this.lblBaseVector.ForeColor = System.Drawing.Color.SlateGray;
            this.lblBaseVector.Name = "lblBaseVector";
            // 
            // lblInheritedMarkersData
            // 
            resources.ApplyResources(this.lblInheritedMarkersData, "lblInheritedMarkersData");
            this.lblInheritedMarkersData.ForeColor = System.Drawing.Color.Black;
            this.lblInheritedMarkersData.Name = "lblInheritedMarkersData";
            // 
            // lblInheritedMarkers
            // 
            resources.ApplyResources(this.lblInheritedMarkers, "lblInheritedMarkers");
            this.lblInheritedMarkers.ForeColor = System.Drawing.Color.SlateGray;
            this.lblInheritedMarkers.Name = "lblInheritedMarkers";
            // 
            // lblConstructionFromData
            // 
            resources.ApplyResources(this.lblConstructionFromData, "lblConstructionFromData");
            this.lblConstructionFromData.ForeColor = System.Drawing.Color.Black;
            this.lblConstructionFromData.Name = "lblConstructionFromData";
            // 
            // lblConstructionFrom
            // 
            resources.ApplyResources(this.lblConstructionFrom, "lblConstructionFrom");
            this.lblConstructionFrom.ForeColor = System.Drawing.Color.SlateGray;
            this.lblConstructionFrom.Name = "lblConstructionFrom";
            // 
            // lblParentPlasmid
            // 
            resources.ApplyResources(this.lblParentPlasmid, "lblParentPlasmid");
            this.lblParentPlasmid.ForeColor = System.Drawing.Color.SlateGray;
            this.lblParentPlasmid.Name = "lblParentPlasmid";
            // 
            // lblMarkersData_Plasmid
            // 
            resources.ApplyResources(this.lblMarkersData_Plasmid, "lblMarkersData_Plasmid");
            this.lblMarkersData_Plasmid.ForeColor = System.Drawing.Color.Black;
            this.lblMarkersData_Plasmid.Name = "lblMarkersData_Plasmid";
            // 
            // ctlBatchFields_Plasmid
            // 
            this.ctlBatchFields_Plasmid.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_Plasmid.BatchName = "(Not required)";
            this.ctlBatchFields_Plasmid.BatchNameLabel = "Name";
            this.ctlBatchFields_Plasmid.Description = "";
            this.ctlBatchFields_Plasmid.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_Plasmid, "ctlBatchFields_Plasmid");
            this.ctlBatchFields_Plasmid.LabBookDate = "";
            this.ctlBatchFields_Plasmid.LabBookDateLabel = "Date";
            this.ctlBatchFields_Plasmid.LabBookName = "";
            this.ctlBatchFields_Plasmid.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_Plasmid.LabBookPage = "";
            this.ctlBatchFields_Plasmid.LabBookPageLabel = "Page";
            this.ctlBatchFields_Plasmid.Name = "ctlBatchFields_Plasmid";
            this.ctlBatchFields_Plasmid.Owner = "";
            this.ctlBatchFields_Plasmid.OwnerLabel = "Owner";
            this.ctlBatchFields_Plasmid.Project = "";
            this.ctlBatchFields_Plasmid.ProjectLabel = "Project";
            this.ctlBatchFields_Plasmid.TrivialName = "(Not required)";
            this.ctlBatchFields_Plasmid.TrivialNameLabel = "Trivial name";
            // 
            // lblMarkers_Plasmid
            // 
            resources.ApplyResources(this.lblMarkers_Plasmid, "lblMarkers_Plasmid");
            this.lblMarkers_Plasmid.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMarkers_Plasmid.Name = "lblMarkers_Plasmid";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ctlDepMgr_Cloned_Plasmid);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Cloned_Plasmid
            // 
            this.ctlDepMgr_Cloned_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_Cloned_Plasmid, "ctlDepMgr_Cloned_Plasmid");
            this.ctlDepMgr_Cloned_Plasmid.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Cloned_Plasmid.HostEntityID = 0;
            this.ctlDepMgr_Cloned_Plasmid.InsertDisplayItems = null;
            this.ctlDepMgr_Cloned_Plasmid.Name = "ctlDepMgr_Cloned_Plasmid";
            this.ctlDepMgr_Cloned_Plasmid.SaveInsertsOnChange = false;
            this.ctlDepMgr_Cloned_Plasmid.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Cloned_Plasmid.ShowInsertButtons = false;
            this.ctlDepMgr_Cloned_Plasmid.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Cloned_Plasmid.ShowOpenButton = false;
            this.ctlDepMgr_Cloned_Plasmid.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Cloned_Plasmid.ShowToolbar = false;
            this.ctlDepMgr_Cloned_Plasmid.ShowTransgeneButtons = false;
            this.ctlDepMgr_Cloned_Plasmid.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Cloned_Plasmid.TransgeneDisplayItems = null;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ctlDepMgr_Inserts_Plasmid);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Inserts_Plasmid
            // 
            this.ctlDepMgr_Inserts_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_Inserts_Plasmid, "ctlDepMgr_Inserts_Plasmid");
            this.ctlDepMgr_Inserts_Plasmid.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Inserts_Plasmid.HostEntityID = 0;
            this.ctlDepMgr_Inserts_Plasmid.InsertDisplayItems = null;
            this.ctlDepMgr_Inserts_Plasmid.Name = "ctlDepMgr_Inserts_Plasmid";
            this.ctlDepMgr_Inserts_Plasmid.SaveInsertsOnChange = false;
            this.ctlDepMgr_Inserts_Plasmid.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Inserts_Plasmid.ShowInsertButtons = false;
            this.ctlDepMgr_Inserts_Plasmid.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Inserts_Plasmid.ShowOpenButton = false;
            this.ctlDepMgr_Inserts_Plasmid.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Inserts_Plasmid.ShowToolbar = false;
            this.ctlDepMgr_Inserts_Plasmid.ShowTransgeneButtons = false;
            this.ctlDepMgr_Inserts_Plasmid.ShowTransgeneHyperlinks = false;
            this.ctlDepMgr_Inserts_Plasmid.TransgeneDisplayItems = null;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.ctlDepMgr_Daughters_Plasmid);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Daughters_Plasmid
            // 
            this.ctlDepMgr_Daughters_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_Daughters_Plasmid, "ctlDepMgr_Daughters_Plasmid");
            this.ctlDepMgr_Daughters_Plasmid.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Daughters_Plasmid.HostEntityID = 0;
            this.ctlDepMgr_Daughters_Plasmid.InsertDisplayItems = null;
            this.ctlDepMgr_Daughters_Plasmid.Name = "ctlDepMgr_Daughters_Plasmid";
            this.ctlDepMgr_Daughters_Plasmid.SaveInsertsOnChange = false;
            this.ctlDepMgr_Daughters_Plasmid.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Daughters_Plasmid.ShowInsertButtons = false;
            this.ctlDepMgr_Daughters_Plasmid.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Daughters_Plasmid.ShowOpenButton = false;
            this.ctlDepMgr_Daughters_Plasmid.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Daughters_Plasmid.ShowToolbar = false;
            this.ctlDepMgr_Daughters_Plasmid.ShowTransgeneButtons = false;
            this.ctlDepMgr_Daughters_Plasmid.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Daughters_Plasmid.TransgeneDisplayItems = null;
            // 
            // tabPage40
            // 
            this.tabPage40.Controls.Add(this.ctlDepMgr_PCR_Plasmid);
            resources.ApplyResources(this.tabPage40, "tabPage40");
            this.tabPage40.Name = "tabPage40";
            this.tabPage40.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_PCR_Plasmid
            // 
            this.ctlDepMgr_PCR_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_PCR_Plasmid, "ctlDepMgr_PCR_Plasmid");
            this.ctlDepMgr_PCR_Plasmid.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_PCR_Plasmid.HostEntityID = 0;
            this.ctlDepMgr_PCR_Plasmid.InsertDisplayItems = null;
            this.ctlDepMgr_PCR_Plasmid.Name = "ctlDepMgr_PCR_Plasmid";
            this.ctlDepMgr_PCR_Plasmid.SaveInsertsOnChange = false;
            this.ctlDepMgr_PCR_Plasmid.SaveTransgenesOnChange = false;
            this.ctlDepMgr_PCR_Plasmid.ShowInsertButtons = false;
            this.ctlDepMgr_PCR_Plasmid.ShowInsertHyperlinks = true;
            this.ctlDepMgr_PCR_Plasmid.ShowOpenButton = false;
            this.ctlDepMgr_PCR_Plasmid.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_PCR_Plasmid.ShowToolbar = false;
            this.ctlDepMgr_PCR_Plasmid.ShowTransgeneButtons = false;
            this.ctlDepMgr_PCR_Plasmid.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_PCR_Plasmid.TransgeneDisplayItems = null;
            // 
            // tabPage42
            // 
            this.tabPage42.Controls.Add(this.ctlDepMgr_Transgenes_Plasmid);
            resources.ApplyResources(this.tabPage42, "tabPage42");
            this.tabPage42.Name = "tabPage42";
            this.tabPage42.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Transgenes_Plasmid
            // 
            this.ctlDepMgr_Transgenes_Plasmid.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_Transgenes_Plasmid, "ctlDepMgr_Transgenes_Plasmid");
            this.ctlDepMgr_Transgenes_Plasmid.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Transgenes_Plasmid.HostEntityID = 0;
            this.ctlDepMgr_Transgenes_Plasmid.InsertDisplayItems = null;
            this.ctlDepMgr_Transgenes_Plasmid.Name = "ctlDepMgr_Transgenes_Plasmid";
            this.ctlDepMgr_Transgenes_Plasmid.SaveInsertsOnChange = false;
            this.ctlDepMgr_Transgenes_Plasmid.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowInsertButtons = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowInsertHyperlinks = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowOpenButton = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Transgenes_Plasmid.ShowToolbar = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowTransgeneButtons = false;
            this.ctlDepMgr_Transgenes_Plasmid.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Transgenes_Plasmid.TransgeneDisplayItems = null;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.ctlAttachmentMgr_Plasmid);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_Plasmid
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_Plasmid, "ctlAttachmentMgr_Plasmid");
            this.ctlAttachmentMgr_Plasmid.Name = "ctlAttachmentMgr_Plasmid";
            this.ctlAttachmentMgr_Plasmid.ShowEditButtons = false;
            this.ctlAttachmentMgr_Plasmid.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_Plasmid
            // 
            this.tabSamples_Plasmid.Controls.Add(this.ctlSampleMgr_Plasmid);
            resources.ApplyResources(this.tabSamples_Plasmid, "tabSamples_Plasmid");
            this.tabSamples_Plasmid.Name = "tabSamples_Plasmid";
            this.tabSamples_Plasmid.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_Plasmid
            // 
            this.ctlSampleMgr_Plasmid.AllowAdd = true;
            this.ctlSampleMgr_Plasmid.AllowDispose = true;
            this.ctlSampleMgr_Plasmid.AllowEditing = true;
            this.ctlSampleMgr_Plasmid.AllowMove = true;
            resources.ApplyResources(this.ctlSampleMgr_Plasmid, "ctlSampleMgr_Plasmid");
            this.ctlSampleMgr_Plasmid.ConstructBatch = null;
            this.ctlSampleMgr_Plasmid.CurrentBatch = null;
            this.ctlSampleMgr_Plasmid.CurrentProjectID = 0;
            this.ctlSampleMgr_Plasmid.Name = "ctlSampleMgr_Plasmid";
            this.ctlSampleMgr_Plasmid.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_Plasmid.SampleMode = SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_Plasmid.ShowRowCountAfterParentText = true;
            // 
            // tabGStock_Plasmid
            // 
            this.tabGStock_Plasmid.Controls.Add(this.ctlGStockMgr_Plasmid);
            resources.ApplyResources(this.tabGStock_Plasmid, "tabGStock_Plasmid");
            this.tabGStock_Plasmid.Name = "tabGStock_Plasmid";
            this.tabGStock_Plasmid.UseVisualStyleBackColor = true;
            // 
            // ctlGStockMgr_Plasmid
            // 
            this.ctlGStockMgr_Plasmid.AllowAdd = true;
            this.ctlGStockMgr_Plasmid.AllowDispose = true;
            this.ctlGStockMgr_Plasmid.AllowEditing = true;
            this.ctlGStockMgr_Plasmid.AllowMove = true;
            this.ctlGStockMgr_Plasmid.ConstructBatch = null;
            this.ctlGStockMgr_Plasmid.CurrentBatch = null;
            this.ctlGStockMgr_Plasmid.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlGStockMgr_Plasmid, "ctlGStockMgr_Plasmid");
            this.ctlGStockMgr_Plasmid.Name = "ctlGStockMgr_Plasmid";
            this.ctlGStockMgr_Plasmid.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlGStockMgr_Plasmid.SampleMode = SampleManagerControl.SampleManagerMode.GlycerolStock;
            this.ctlGStockMgr_Plasmid.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_Plasmid
            // 
            this.ctlBatchDetailsToolbar_Plasmid.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_Plasmid.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_Plasmid, "ctlBatchDetailsToolbar_Plasmid");
            this.ctlBatchDetailsToolbar_Plasmid.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_Plasmid.Name = "ctlBatchDetailsToolbar_Plasmid";
            this.ctlBatchDetailsToolbar_Plasmid.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_Plasmid.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_Plasmid.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_Plasmid.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_Plasmid.ShowListButton = false;
            this.ctlBatchDetailsToolbar_Plasmid.Title = "PLASMID";
            this.ctlBatchDetailsToolbar_Plasmid.TitleImage = global::Dalritro.MO.UI.Properties.Resources.plasmid_red_32;
            this.ctlBatchDetailsToolbar_Plasmid.BatchDeleted += new BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabPCR
            // 
            this.tabPCR.Controls.Add(this.splitPCR);
            resources.ApplyResources(this.tabPCR, "tabPCR");
            this.tabPCR.Name = "tabPCR";
            this.tabPCR.UseVisualStyleBackColor = true;
            // 
            // splitPCR
            // 
            this.splitPCR.BackColor = System.Drawing.Color.Transparent;
            this.splitPCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitPCR, "splitPCR");
            this.splitPCR.Name = "splitPCR";
            // 
            // splitPCR.Panel1
            // 
            this.splitPCR.Panel1.Controls.Add(this.ctlFindBatch_PCR);
            // 
            // splitPCR.Panel2
            // 
            this.splitPCR.Panel2.Controls.Add(this.tabDetails_PCR);
            this.splitPCR.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_PCR);
            // 
            // ctlFindBatch_PCR
            // 
            this.ctlFindBatch_PCR.AllowEditing = false;
            this.ctlFindBatch_PCR.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.PCRProduct;
            resources.ApplyResources(this.ctlFindBatch_PCR, "ctlFindBatch_PCR");
            this.ctlFindBatch_PCR.EnableExpandButton = false;
            this.ctlFindBatch_PCR.EnableHideListButton = false;
            this.ctlFindBatch_PCR.HasBatches = false;
            this.ctlFindBatch_PCR.Loading = true;
            this.ctlFindBatch_PCR.Name = "ctlFindBatch_PCR";
            this.ctlFindBatch_PCR.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_PCR.ProjectID = 0;
            this.ctlFindBatch_PCR.RunFindOnTextChanged = false;
            this.ctlFindBatch_PCR.ShowExpandButton = false;
            this.ctlFindBatch_PCR.ShowHideListButton = false;
            this.ctlFindBatch_PCR.ShowingAll = false;
            // 
            // tabDetails_PCR
            // 
            this.tabDetails_PCR.Controls.Add(this.tabPage20);
            this.tabDetails_PCR.Controls.Add(this.tabPage10);
            this.tabDetails_PCR.Controls.Add(this.tabPage11);
            this.tabDetails_PCR.Controls.Add(this.tabPage15);
            this.tabDetails_PCR.Controls.Add(this.tabPage21);
            this.tabDetails_PCR.Controls.Add(this.tabSamples_PCR);
            resources.ApplyResources(this.tabDetails_PCR, "tabDetails_PCR");
            this.tabDetails_PCR.Name = "tabDetails_PCR";
            this.tabDetails_PCR.SelectedIndex = 0;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.ctlBatchFields_PCR);
            this.tabPage20.Controls.Add(this.pnlOligoSequenceRev);
            this.tabPage20.Controls.Add(this.lblPCRTemplateType);
            this.tabPage20.Controls.Add(this.pnlOligoSequenceFwd);
            this.tabPage20.Controls.Add(this.lblPCRTemplateName);
            this.tabPage20.Controls.Add(this.lblPCRRevNameData);
            this.tabPage20.Controls.Add(this.lblPCRTemplateTypeData);
            this.tabPage20.Controls.Add(this.lblPCRFwdNameData);
            this.tabPage20.Controls.Add(this.lblPCRTemplateNameData);
            this.tabPage20.Controls.Add(this.lblPCRRevSequence);
            this.tabPage20.Controls.Add(this.lblPCRFwdName);
            this.tabPage20.Controls.Add(this.lblPCRRevName);
            this.tabPage20.Controls.Add(this.lblPCRFwdSequence);
            resources.ApplyResources(this.tabPage20, "tabPage20");
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // ctlBatchFields_PCR
            // 
            this.ctlBatchFields_PCR.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_PCR.BatchName = "(Not required)";
            this.ctlBatchFields_PCR.BatchNameLabel = "Name";
            this.ctlBatchFields_PCR.Description = "";
            this.ctlBatchFields_PCR.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_PCR, "ctlBatchFields_PCR");
            this.ctlBatchFields_PCR.LabBookDate = "";
            this.ctlBatchFields_PCR.LabBookDateLabel = "Date";
            this.ctlBatchFields_PCR.LabBookName = "";
            this.ctlBatchFields_PCR.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_PCR.LabBookPage = "";
            this.ctlBatchFields_PCR.LabBookPageLabel = "Page";
            this.ctlBatchFields_PCR.Name = "ctlBatchFields_PCR";
            this.ctlBatchFields_PCR.Owner = "";
            this.ctlBatchFields_PCR.OwnerLabel = "Owner";
            this.ctlBatchFields_PCR.Project = "";
            this.ctlBatchFields_PCR.ProjectLabel = "Project";
            this.ctlBatchFields_PCR.TrivialName = "(Not required)";
            this.ctlBatchFields_PCR.TrivialNameLabel = "Trivial name";
            // 
            // pnlOligoSequenceRev
            // 
            resources.ApplyResources(this.pnlOligoSequenceRev, "pnlOligoSequenceRev");
            this.pnlOligoSequenceRev.BackColor = System.Drawing.Color.White;
            this.pnlOligoSequenceRev.Controls.Add(this.txtOligoSequenceRev);
            this.pnlOligoSequenceRev.ForeColor = System.Drawing.Color.Black;
            this.pnlOligoSequenceRev.Name = "pnlOligoSequenceRev";
            // 
            // txtOligoSequenceRev
            // 
            resources.ApplyResources(this.txtOligoSequenceRev, "txtOligoSequenceRev");
            this.txtOligoSequenceRev.BackColor = System.Drawing.Color.White;
            this.txtOligoSequenceRev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOligoSequenceRev.ForeColor = System.Drawing.Color.Black;
            this.txtOligoSequenceRev.Name = "txtOligoSequenceRev";
            this.txtOligoSequenceRev.ReadOnly = true;
            // 
            // lblPCRTemplateType
            // 
            resources.ApplyResources(this.lblPCRTemplateType, "lblPCRTemplateType");
            this.lblPCRTemplateType.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRTemplateType.Name = "lblPCRTemplateType";
            // 
            // pnlOligoSequenceFwd
            // 
            resources.ApplyResources(this.pnlOligoSequenceFwd, "pnlOligoSequenceFwd");
            this.pnlOligoSequenceFwd.BackColor = System.Drawing.Color.White;
            this.pnlOligoSequenceFwd.Controls.Add(this.txtOligoSequenceFwd);
            this.pnlOligoSequenceFwd.Name = "pnlOligoSequenceFwd";
            // 
            // txtOligoSequenceFwd
            // 
            resources.ApplyResources(this.txtOligoSequenceFwd, "txtOligoSequenceFwd");
            this.txtOligoSequenceFwd.BackColor = System.Drawing.Color.White;
            this.txtOligoSequenceFwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOligoSequenceFwd.ForeColor = System.Drawing.Color.Black;
            this.txtOligoSequenceFwd.Name = "txtOligoSequenceFwd";
            this.txtOligoSequenceFwd.ReadOnly = true;
            // 
            // lblPCRTemplateName
            // 
            resources.ApplyResources(this.lblPCRTemplateName, "lblPCRTemplateName");
            this.lblPCRTemplateName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRTemplateName.Name = "lblPCRTemplateName";
            // 
            // lblPCRRevNameData
            // 
            this.lblPCRRevNameData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblPCRRevNameData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblPCRRevNameData, "lblPCRRevNameData");
            this.lblPCRRevNameData.ForeColor = System.Drawing.Color.Black;
            this.lblPCRRevNameData.LinkColor = System.Drawing.Color.Blue;
            this.lblPCRRevNameData.Name = "lblPCRRevNameData";
            this.lblPCRRevNameData.TabStop = true;
            this.lblPCRRevNameData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblPCRRevNameData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblPCRTemplateTypeData
            // 
            resources.ApplyResources(this.lblPCRTemplateTypeData, "lblPCRTemplateTypeData");
            this.lblPCRTemplateTypeData.ForeColor = System.Drawing.Color.Black;
            this.lblPCRTemplateTypeData.Name = "lblPCRTemplateTypeData";
            // 
            // lblPCRFwdNameData
            // 
            this.lblPCRFwdNameData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblPCRFwdNameData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblPCRFwdNameData, "lblPCRFwdNameData");
            this.lblPCRFwdNameData.ForeColor = System.Drawing.Color.Black;
            this.lblPCRFwdNameData.LinkColor = System.Drawing.Color.Blue;
            this.lblPCRFwdNameData.Name = "lblPCRFwdNameData";
            this.lblPCRFwdNameData.TabStop = true;
            this.lblPCRFwdNameData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblPCRFwdNameData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblPCRTemplateNameData
            // 
            this.lblPCRTemplateNameData.ActiveLinkColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lblPCRTemplateNameData, "lblPCRTemplateNameData");
            this.lblPCRTemplateNameData.DisabledLinkColor = System.Drawing.Color.Silver;
            this.lblPCRTemplateNameData.ForeColor = System.Drawing.Color.Black;
            this.lblPCRTemplateNameData.LinkColor = System.Drawing.Color.Blue;
            this.lblPCRTemplateNameData.Name = "lblPCRTemplateNameData";
            this.lblPCRTemplateNameData.TabStop = true;
            this.lblPCRTemplateNameData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblPCRTemplateNameData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblPCRRevSequence
            // 
            resources.ApplyResources(this.lblPCRRevSequence, "lblPCRRevSequence");
            this.lblPCRRevSequence.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRRevSequence.Name = "lblPCRRevSequence";
            // 
            // lblPCRFwdName
            // 
            resources.ApplyResources(this.lblPCRFwdName, "lblPCRFwdName");
            this.lblPCRFwdName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRFwdName.Name = "lblPCRFwdName";
            // 
            // lblPCRRevName
            // 
            resources.ApplyResources(this.lblPCRRevName, "lblPCRRevName");
            this.lblPCRRevName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRRevName.Name = "lblPCRRevName";
            // 
            // lblPCRFwdSequence
            // 
            resources.ApplyResources(this.lblPCRFwdSequence, "lblPCRFwdSequence");
            this.lblPCRFwdSequence.ForeColor = System.Drawing.Color.SlateGray;
            this.lblPCRFwdSequence.Name = "lblPCRFwdSequence";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.ctlDepMgr_Cloned_PCR);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Cloned_PCR
            // 
            this.ctlDepMgr_Cloned_PCR.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Plasmid;
            resources.ApplyResources(this.ctlDepMgr_Cloned_PCR, "ctlDepMgr_Cloned_PCR");
            this.ctlDepMgr_Cloned_PCR.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Cloned_PCR.HostEntityID = 0;
            this.ctlDepMgr_Cloned_PCR.InsertDisplayItems = null;
            this.ctlDepMgr_Cloned_PCR.Name = "ctlDepMgr_Cloned_PCR";
            this.ctlDepMgr_Cloned_PCR.SaveInsertsOnChange = false;
            this.ctlDepMgr_Cloned_PCR.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Cloned_PCR.ShowInsertButtons = false;
            this.ctlDepMgr_Cloned_PCR.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Cloned_PCR.ShowOpenButton = false;
            this.ctlDepMgr_Cloned_PCR.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Cloned_PCR.ShowToolbar = false;
            this.ctlDepMgr_Cloned_PCR.ShowTransgeneButtons = false;
            this.ctlDepMgr_Cloned_PCR.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Cloned_PCR.TransgeneDisplayItems = null;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.ctlDepMgr_PCR_PCR);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_PCR_PCR
            // 
            this.ctlDepMgr_PCR_PCR.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.PCRProduct;
            resources.ApplyResources(this.ctlDepMgr_PCR_PCR, "ctlDepMgr_PCR_PCR");
            this.ctlDepMgr_PCR_PCR.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_PCR_PCR.HostEntityID = 0;
            this.ctlDepMgr_PCR_PCR.InsertDisplayItems = null;
            this.ctlDepMgr_PCR_PCR.Name = "ctlDepMgr_PCR_PCR";
            this.ctlDepMgr_PCR_PCR.SaveInsertsOnChange = false;
            this.ctlDepMgr_PCR_PCR.SaveTransgenesOnChange = false;
            this.ctlDepMgr_PCR_PCR.ShowInsertButtons = false;
            this.ctlDepMgr_PCR_PCR.ShowInsertHyperlinks = true;
            this.ctlDepMgr_PCR_PCR.ShowOpenButton = false;
            this.ctlDepMgr_PCR_PCR.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_PCR_PCR.ShowToolbar = false;
            this.ctlDepMgr_PCR_PCR.ShowTransgeneButtons = false;
            this.ctlDepMgr_PCR_PCR.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_PCR_PCR.TransgeneDisplayItems = null;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.ctlDepMgr_Transgenes_PCR);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_Transgenes_PCR
            // 
            this.ctlDepMgr_Transgenes_PCR.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.PCRProduct;
            resources.ApplyResources(this.ctlDepMgr_Transgenes_PCR, "ctlDepMgr_Transgenes_PCR");
            this.ctlDepMgr_Transgenes_PCR.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_Transgenes_PCR.HostEntityID = 0;
            this.ctlDepMgr_Transgenes_PCR.InsertDisplayItems = null;
            this.ctlDepMgr_Transgenes_PCR.Name = "ctlDepMgr_Transgenes_PCR";
            this.ctlDepMgr_Transgenes_PCR.SaveInsertsOnChange = false;
            this.ctlDepMgr_Transgenes_PCR.SaveTransgenesOnChange = false;
            this.ctlDepMgr_Transgenes_PCR.ShowInsertButtons = false;
            this.ctlDepMgr_Transgenes_PCR.ShowInsertHyperlinks = true;
            this.ctlDepMgr_Transgenes_PCR.ShowOpenButton = false;
            this.ctlDepMgr_Transgenes_PCR.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_Transgenes_PCR.ShowToolbar = false;
            this.ctlDepMgr_Transgenes_PCR.ShowTransgeneButtons = false;
            this.ctlDepMgr_Transgenes_PCR.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_Transgenes_PCR.TransgeneDisplayItems = null;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.ctlAttachmentMgr_PCR);
            resources.ApplyResources(this.tabPage21, "tabPage21");
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_PCR
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_PCR, "ctlAttachmentMgr_PCR");
            this.ctlAttachmentMgr_PCR.Name = "ctlAttachmentMgr_PCR";
            this.ctlAttachmentMgr_PCR.ShowEditButtons = false;
            this.ctlAttachmentMgr_PCR.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_PCR
            // 
            this.tabSamples_PCR.Controls.Add(this.ctlSampleMgr_PCR);
            resources.ApplyResources(this.tabSamples_PCR, "tabSamples_PCR");
            this.tabSamples_PCR.Name = "tabSamples_PCR";
            this.tabSamples_PCR.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_PCR
            // 
            this.ctlSampleMgr_PCR.AllowAdd = false;
            this.ctlSampleMgr_PCR.AllowDispose = true;
            this.ctlSampleMgr_PCR.AllowEditing = true;
            this.ctlSampleMgr_PCR.AllowMove = true;
            resources.ApplyResources(this.ctlSampleMgr_PCR, "ctlSampleMgr_PCR");
            this.ctlSampleMgr_PCR.ConstructBatch = null;
            this.ctlSampleMgr_PCR.CurrentBatch = null;
            this.ctlSampleMgr_PCR.CurrentProjectID = 0;
            this.ctlSampleMgr_PCR.Name = "ctlSampleMgr_PCR";
            this.ctlSampleMgr_PCR.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_PCR.SampleMode = SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_PCR.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_PCR
            // 
            this.ctlBatchDetailsToolbar_PCR.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_PCR.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_PCR, "ctlBatchDetailsToolbar_PCR");
            this.ctlBatchDetailsToolbar_PCR.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_PCR.Name = "ctlBatchDetailsToolbar_PCR";
            this.ctlBatchDetailsToolbar_PCR.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_PCR.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_PCR.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_PCR.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_PCR.ShowListButton = false;
            this.ctlBatchDetailsToolbar_PCR.Title = "PCR PRODUCT";
            this.ctlBatchDetailsToolbar_PCR.TitleImage = global::Dalritro.MO.UI.Properties.Resources.pcr_32;
            this.ctlBatchDetailsToolbar_PCR.BatchDeleted += new BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabDNA
            // 
            this.tabDNA.Controls.Add(this.splitDNA);
            resources.ApplyResources(this.tabDNA, "tabDNA");
            this.tabDNA.Name = "tabDNA";
            this.tabDNA.UseVisualStyleBackColor = true;
            // 
            // splitDNA
            // 
            this.splitDNA.BackColor = System.Drawing.Color.Transparent;
            this.splitDNA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitDNA, "splitDNA");
            this.splitDNA.Name = "splitDNA";
            // 
            // splitDNA.Panel1
            // 
            this.splitDNA.Panel1.Controls.Add(this.ctlFindBatch_DNA);
            // 
            // splitDNA.Panel2
            // 
            this.splitDNA.Panel2.Controls.Add(this.tabDetails_DNA);
            this.splitDNA.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_DNA);
            // 
            // ctlFindBatch_DNA
            // 
            this.ctlFindBatch_DNA.AllowEditing = false;
            this.ctlFindBatch_DNA.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.DNA;
            resources.ApplyResources(this.ctlFindBatch_DNA, "ctlFindBatch_DNA");
            this.ctlFindBatch_DNA.EnableExpandButton = false;
            this.ctlFindBatch_DNA.EnableHideListButton = false;
            this.ctlFindBatch_DNA.HasBatches = false;
            this.ctlFindBatch_DNA.Loading = true;
            this.ctlFindBatch_DNA.Name = "ctlFindBatch_DNA";
            this.ctlFindBatch_DNA.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_DNA.ProjectID = 0;
            this.ctlFindBatch_DNA.RunFindOnTextChanged = false;
            this.ctlFindBatch_DNA.ShowExpandButton = false;
            this.ctlFindBatch_DNA.ShowHideListButton = false;
            this.ctlFindBatch_DNA.ShowingAll = false;
            // 
            // tabDetails_DNA
            // 
            this.tabDetails_DNA.Controls.Add(this.tabPage23);
            this.tabDetails_DNA.Controls.Add(this.tabPage17);
            this.tabDetails_DNA.Controls.Add(this.tabPage24);
            this.tabDetails_DNA.Controls.Add(this.tabSamples_DNA);
            resources.ApplyResources(this.tabDetails_DNA, "tabDetails_DNA");
            this.tabDetails_DNA.Name = "tabDetails_DNA";
            this.tabDetails_DNA.SelectedIndex = 0;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.ctlBatchFields_DNA);
            this.tabPage23.Controls.Add(this.lblDNAStrainNameData);
            this.tabPage23.Controls.Add(this.lblDNASourceTypeData);
            this.tabPage23.Controls.Add(this.lblDNASourceBatchName);
            this.tabPage23.Controls.Add(this.lblDNASourceType);
            resources.ApplyResources(this.tabPage23, "tabPage23");
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // ctlBatchFields_DNA
            // 
            this.ctlBatchFields_DNA.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_DNA.BatchName = "(Not required)";
            this.ctlBatchFields_DNA.BatchNameLabel = "Name";
            this.ctlBatchFields_DNA.Description = "";
            this.ctlBatchFields_DNA.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_DNA, "ctlBatchFields_DNA");
            this.ctlBatchFields_DNA.LabBookDate = "";
            this.ctlBatchFields_DNA.LabBookDateLabel = "Date";
            this.ctlBatchFields_DNA.LabBookName = "";
            this.ctlBatchFields_DNA.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_DNA.LabBookPage = "";
            this.ctlBatchFields_DNA.LabBookPageLabel = "Page";
            this.ctlBatchFields_DNA.Name = "ctlBatchFields_DNA";
            this.ctlBatchFields_DNA.Owner = "";
            this.ctlBatchFields_DNA.OwnerLabel = "Owner";
            this.ctlBatchFields_DNA.Project = "";
            this.ctlBatchFields_DNA.ProjectLabel = "Project";
            this.ctlBatchFields_DNA.TrivialName = "(Not required)";
            this.ctlBatchFields_DNA.TrivialNameLabel = "Trivial name";
            // 
            // lblDNAStrainNameData
            // 
            this.lblDNAStrainNameData.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblDNAStrainNameData.DisabledLinkColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.lblDNAStrainNameData, "lblDNAStrainNameData");
            this.lblDNAStrainNameData.ForeColor = System.Drawing.Color.Black;
            this.lblDNAStrainNameData.LinkColor = System.Drawing.Color.Blue;
            this.lblDNAStrainNameData.Name = "lblDNAStrainNameData";
            this.lblDNAStrainNameData.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblDNAStrainNameData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BatchNameLinkLabel_LinkClicked);
            // 
            // lblDNASourceTypeData
            // 
            resources.ApplyResources(this.lblDNASourceTypeData, "lblDNASourceTypeData");
            this.lblDNASourceTypeData.ForeColor = System.Drawing.Color.Black;
            this.lblDNASourceTypeData.Name = "lblDNASourceTypeData";
            // 
            // lblDNASourceBatchName
            // 
            resources.ApplyResources(this.lblDNASourceBatchName, "lblDNASourceBatchName");
            this.lblDNASourceBatchName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblDNASourceBatchName.Name = "lblDNASourceBatchName";
            // 
            // lblDNASourceType
            // 
            resources.ApplyResources(this.lblDNASourceType, "lblDNASourceType");
            this.lblDNASourceType.ForeColor = System.Drawing.Color.SlateGray;
            this.lblDNASourceType.Name = "lblDNASourceType";
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.ctlDepMgr_PCR_DNA);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_PCR_DNA
            // 
            this.ctlDepMgr_PCR_DNA.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.DNA;
            resources.ApplyResources(this.ctlDepMgr_PCR_DNA, "ctlDepMgr_PCR_DNA");
            this.ctlDepMgr_PCR_DNA.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_PCR_DNA.HostEntityID = 0;
            this.ctlDepMgr_PCR_DNA.InsertDisplayItems = null;
            this.ctlDepMgr_PCR_DNA.Name = "ctlDepMgr_PCR_DNA";
            this.ctlDepMgr_PCR_DNA.SaveInsertsOnChange = false;
            this.ctlDepMgr_PCR_DNA.SaveTransgenesOnChange = false;
            this.ctlDepMgr_PCR_DNA.ShowInsertButtons = false;
            this.ctlDepMgr_PCR_DNA.ShowInsertHyperlinks = true;
            this.ctlDepMgr_PCR_DNA.ShowOpenButton = false;
            this.ctlDepMgr_PCR_DNA.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_PCR_DNA.ShowToolbar = false;
            this.ctlDepMgr_PCR_DNA.ShowTransgeneButtons = false;
            this.ctlDepMgr_PCR_DNA.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_PCR_DNA.TransgeneDisplayItems = null;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.ctlAttachmentMgr_DNA);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_DNA
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_DNA, "ctlAttachmentMgr_DNA");
            this.ctlAttachmentMgr_DNA.Name = "ctlAttachmentMgr_DNA";
            this.ctlAttachmentMgr_DNA.ShowEditButtons = false;
            this.ctlAttachmentMgr_DNA.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_DNA
            // 
            this.tabSamples_DNA.Controls.Add(this.ctlSampleMgr_DNA);
            resources.ApplyResources(this.tabSamples_DNA, "tabSamples_DNA");
            this.tabSamples_DNA.Name = "tabSamples_DNA";
            this.tabSamples_DNA.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_DNA
            // 
            this.ctlSampleMgr_DNA.AllowAdd = false;
            this.ctlSampleMgr_DNA.AllowDispose = true;
            this.ctlSampleMgr_DNA.AllowEditing = true;
            this.ctlSampleMgr_DNA.AllowMove = true;
            resources.ApplyResources(this.ctlSampleMgr_DNA, "ctlSampleMgr_DNA");
            this.ctlSampleMgr_DNA.ConstructBatch = null;
            this.ctlSampleMgr_DNA.CurrentBatch = null;
            this.ctlSampleMgr_DNA.CurrentProjectID = 0;
            this.ctlSampleMgr_DNA.Name = "ctlSampleMgr_DNA";
            this.ctlSampleMgr_DNA.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_DNA.SampleMode = SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_DNA.ShowRowCountAfterParentText = true;
            // 
            // ctlBatchDetailsToolbar_DNA
            // 
            this.ctlBatchDetailsToolbar_DNA.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_DNA.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_DNA, "ctlBatchDetailsToolbar_DNA");
            this.ctlBatchDetailsToolbar_DNA.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_DNA.Name = "ctlBatchDetailsToolbar_DNA";
            this.ctlBatchDetailsToolbar_DNA.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_DNA.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_DNA.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_DNA.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_DNA.ShowListButton = false;
            this.ctlBatchDetailsToolbar_DNA.Title = "DNA";
            this.ctlBatchDetailsToolbar_DNA.TitleImage = global::Dalritro.MO.UI.Properties.Resources.DNA_32;
            this.ctlBatchDetailsToolbar_DNA.BatchDeleted += new BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabBacteria
            // 
            this.tabBacteria.BackColor = System.Drawing.Color.White;
            this.tabBacteria.Controls.Add(this.splitBacteria);
            resources.ApplyResources(this.tabBacteria, "tabBacteria");
            this.tabBacteria.Name = "tabBacteria";
            // 
            // splitBacteria
            // 
            this.splitBacteria.BackColor = System.Drawing.Color.Transparent;
            this.splitBacteria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitBacteria, "splitBacteria");
            this.splitBacteria.Name = "splitBacteria";
            // 
            // splitBacteria.Panel1
            // 
            this.splitBacteria.Panel1.Controls.Add(this.ctlFindBatch_Bacteria);
            // 
            // splitBacteria.Panel2
            // 
            this.splitBacteria.Panel2.Controls.Add(this.tabDetails_Bacteria);
            this.splitBacteria.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_Bacteria);
            // 
            // ctlFindBatch_Bacteria
            // 
            this.ctlFindBatch_Bacteria.AllowEditing = false;
            this.ctlFindBatch_Bacteria.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Bacteria;
            resources.ApplyResources(this.ctlFindBatch_Bacteria, "ctlFindBatch_Bacteria");
            this.ctlFindBatch_Bacteria.EnableExpandButton = false;
            this.ctlFindBatch_Bacteria.EnableHideListButton = false;
            this.ctlFindBatch_Bacteria.HasBatches = false;
            this.ctlFindBatch_Bacteria.Loading = true;
            this.ctlFindBatch_Bacteria.Name = "ctlFindBatch_Bacteria";
            this.ctlFindBatch_Bacteria.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_Bacteria.ProjectID = 0;
            this.ctlFindBatch_Bacteria.RunFindOnTextChanged = false;
            this.ctlFindBatch_Bacteria.ShowExpandButton = false;
            this.ctlFindBatch_Bacteria.ShowHideListButton = false;
            this.ctlFindBatch_Bacteria.ShowingAll = false;
            // 
            // tabDetails_Bacteria
            // 
            this.tabDetails_Bacteria.Controls.Add(this.tabPage28);
            this.tabDetails_Bacteria.Controls.Add(this.tabPage25);
            this.tabDetails_Bacteria.Controls.Add(this.tabPage31);
            this.tabDetails_Bacteria.Controls.Add(this.tabSamples_Bacteria);
            this.tabDetails_Bacteria.Controls.Add(this.tabGStock_Bacteria);
            resources.ApplyResources(this.tabDetails_Bacteria, "tabDetails_Bacteria");
            this.tabDetails_Bacteria.Name = "tabDetails_Bacteria";
            this.tabDetails_Bacteria.SelectedIndex = 0;
            // 
            // tabPage28
            // 
            this.tabPage28.BackColor = System.Drawing.Color.White;
            this.tabPage28.Controls.Add(this.lblSpecies_Ecoli);
            this.tabPage28.Controls.Add(this.lblSpeciesData_Ecoli);
            this.tabPage28.Controls.Add(this.txtGenotype_Ecoli);
            this.tabPage28.Controls.Add(this.ctlBatchFields_Bacteria);
            this.tabPage28.Controls.Add(this.lblGenotype_Ecoli);
            this.tabPage28.Controls.Add(this.lblMarkers_Ecoli);
            this.tabPage28.Controls.Add(this.lblMarkersData_Ecoli);
            resources.ApplyResources(this.tabPage28, "tabPage28");
            this.tabPage28.Name = "tabPage28";
            // 
            // lblSpecies_Ecoli
            // 
            resources.ApplyResources(this.lblSpecies_Ecoli, "lblSpecies_Ecoli");
            this.lblSpecies_Ecoli.ForeColor = System.Drawing.Color.SlateGray;
            this.lblSpecies_Ecoli.Name = "lblSpecies_Ecoli";
            // 
            // lblSpeciesData_Ecoli
            // 
            resources.ApplyResources(this.lblSpeciesData_Ecoli, "lblSpeciesData_Ecoli");
            this.lblSpeciesData_Ecoli.ForeColor = System.Drawing.Color.Black;
            this.lblSpeciesData_Ecoli.Name = "lblSpeciesData_Ecoli";
            // 
            // txtGenotype_Ecoli
            // 
            this.txtGenotype_Ecoli.BackColor = System.Drawing.Color.White;
            this.txtGenotype_Ecoli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGenotype_Ecoli, "txtGenotype_Ecoli");
            this.txtGenotype_Ecoli.ForeColor = System.Drawing.Color.Black;
            this.txtGenotype_Ecoli.Name = "txtGenotype_Ecoli";
            this.txtGenotype_Ecoli.ReadOnly = true;
            // 
            // ctlBatchFields_Bacteria
            // 
            this.ctlBatchFields_Bacteria.BackColor = System.Drawing.Color.White;
            this.ctlBatchFields_Bacteria.BatchName = "(Not required)";
            this.ctlBatchFields_Bacteria.BatchNameLabel = "Name";
            this.ctlBatchFields_Bacteria.Description = "";
            this.ctlBatchFields_Bacteria.DescriptionLabel = "Description";
            resources.ApplyResources(this.ctlBatchFields_Bacteria, "ctlBatchFields_Bacteria");
            this.ctlBatchFields_Bacteria.LabBookDate = "";
            this.ctlBatchFields_Bacteria.LabBookDateLabel = "Date";
            this.ctlBatchFields_Bacteria.LabBookName = "";
            this.ctlBatchFields_Bacteria.LabBookNameLabel = "Lab Book Name";
            this.ctlBatchFields_Bacteria.LabBookPage = "";
            this.ctlBatchFields_Bacteria.LabBookPageLabel = "Page";
            this.ctlBatchFields_Bacteria.Name = "ctlBatchFields_Bacteria";
            this.ctlBatchFields_Bacteria.Owner = "";
            this.ctlBatchFields_Bacteria.OwnerLabel = "Owner";
            this.ctlBatchFields_Bacteria.Project = "";
            this.ctlBatchFields_Bacteria.ProjectLabel = "Project";
            this.ctlBatchFields_Bacteria.TrivialName = "(Not required)";
            this.ctlBatchFields_Bacteria.TrivialNameLabel = "Trivial name";
            // 
            // lblGenotype_Ecoli
            // 
            resources.ApplyResources(this.lblGenotype_Ecoli, "lblGenotype_Ecoli");
            this.lblGenotype_Ecoli.ForeColor = System.Drawing.Color.SlateGray;
            this.lblGenotype_Ecoli.Name = "lblGenotype_Ecoli";
            // 
            // lblMarkers_Ecoli
            // 
            resources.ApplyResources(this.lblMarkers_Ecoli, "lblMarkers_Ecoli");
            this.lblMarkers_Ecoli.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMarkers_Ecoli.Name = "lblMarkers_Ecoli";
            // 
            // lblMarkersData_Ecoli
            // 
            resources.ApplyResources(this.lblMarkersData_Ecoli, "lblMarkersData_Ecoli");
            this.lblMarkersData_Ecoli.ForeColor = System.Drawing.Color.Black;
            this.lblMarkersData_Ecoli.Name = "lblMarkersData_Ecoli";
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.ctlDepMgr_DNA_Bacteria);
            resources.ApplyResources(this.tabPage25, "tabPage25");
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_DNA_Bacteria
            // 
            this.ctlDepMgr_DNA_Bacteria.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.None;
            resources.ApplyResources(this.ctlDepMgr_DNA_Bacteria, "ctlDepMgr_DNA_Bacteria");
            this.ctlDepMgr_DNA_Bacteria.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_DNA_Bacteria.HostEntityID = 0;
            this.ctlDepMgr_DNA_Bacteria.InsertDisplayItems = null;
            this.ctlDepMgr_DNA_Bacteria.Name = "ctlDepMgr_DNA_Bacteria";
            this.ctlDepMgr_DNA_Bacteria.SaveInsertsOnChange = false;
            this.ctlDepMgr_DNA_Bacteria.SaveTransgenesOnChange = false;
            this.ctlDepMgr_DNA_Bacteria.ShowInsertButtons = false;
            this.ctlDepMgr_DNA_Bacteria.ShowInsertHyperlinks = true;
            this.ctlDepMgr_DNA_Bacteria.ShowOpenButton = false;
            this.ctlDepMgr_DNA_Bacteria.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_DNA_Bacteria.ShowToolbar = false;
            this.ctlDepMgr_DNA_Bacteria.ShowTransgeneButtons = false;
            this.ctlDepMgr_DNA_Bacteria.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_DNA_Bacteria.TransgeneDisplayItems = null;
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.ctlAttachmentMgr_Bacteria);
            resources.ApplyResources(this.tabPage31, "tabPage31");
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // ctlAttachmentMgr_Bacteria
            // 
            resources.ApplyResources(this.ctlAttachmentMgr_Bacteria, "ctlAttachmentMgr_Bacteria");
            this.ctlAttachmentMgr_Bacteria.Name = "ctlAttachmentMgr_Bacteria";
            this.ctlAttachmentMgr_Bacteria.ShowEditButtons = false;
            this.ctlAttachmentMgr_Bacteria.ShowRowCountAfterParentText = true;
            // 
            // tabSamples_Bacteria
            // 
            this.tabSamples_Bacteria.Controls.Add(this.ctlSampleMgr_Bacteria);
            resources.ApplyResources(this.tabSamples_Bacteria, "tabSamples_Bacteria");
            this.tabSamples_Bacteria.Name = "tabSamples_Bacteria";
            this.tabSamples_Bacteria.UseVisualStyleBackColor = true;
            // 
            // ctlSampleMgr_Bacteria
            // 
            this.ctlSampleMgr_Bacteria.AllowAdd = false;
            this.ctlSampleMgr_Bacteria.AllowDispose = true;
            this.ctlSampleMgr_Bacteria.AllowEditing = true;
            this.ctlSampleMgr_Bacteria.AllowMove = true;
            this.ctlSampleMgr_Bacteria.ConstructBatch = null;
            this.ctlSampleMgr_Bacteria.CurrentBatch = null;
            this.ctlSampleMgr_Bacteria.CurrentProjectID = 0;
            resources.ApplyResources(this.ctlSampleMgr_Bacteria, "ctlSampleMgr_Bacteria");
            this.ctlSampleMgr_Bacteria.Name = "ctlSampleMgr_Bacteria";
            this.ctlSampleMgr_Bacteria.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlSampleMgr_Bacteria.SampleMode = SampleManagerControl.SampleManagerMode.Normal;
            this.ctlSampleMgr_Bacteria.ShowRowCountAfterParentText = true;
            // 
            // tabGStock_Bacteria
            // 
            this.tabGStock_Bacteria.Controls.Add(this.ctlDepMgr_GStock_Bacteria);
            resources.ApplyResources(this.tabGStock_Bacteria, "tabGStock_Bacteria");
            this.tabGStock_Bacteria.Name = "tabGStock_Bacteria";
            this.tabGStock_Bacteria.UseVisualStyleBackColor = true;
            // 
            // ctlDepMgr_GStock_Bacteria
            // 
            this.ctlDepMgr_GStock_Bacteria.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.None;
            resources.ApplyResources(this.ctlDepMgr_GStock_Bacteria, "ctlDepMgr_GStock_Bacteria");
            this.ctlDepMgr_GStock_Bacteria.HostBatchStatus = Dalritro.MO.BO.BatchStatus.None;
            this.ctlDepMgr_GStock_Bacteria.HostEntityID = 0;
            this.ctlDepMgr_GStock_Bacteria.InsertDisplayItems = null;
            this.ctlDepMgr_GStock_Bacteria.Name = "ctlDepMgr_GStock_Bacteria";
            this.ctlDepMgr_GStock_Bacteria.SaveInsertsOnChange = false;
            this.ctlDepMgr_GStock_Bacteria.SaveTransgenesOnChange = false;
            this.ctlDepMgr_GStock_Bacteria.ShowInsertButtons = false;
            this.ctlDepMgr_GStock_Bacteria.ShowInsertHyperlinks = true;
            this.ctlDepMgr_GStock_Bacteria.ShowOpenButton = false;
            this.ctlDepMgr_GStock_Bacteria.ShowRowCountAfterParentText = true;
            this.ctlDepMgr_GStock_Bacteria.ShowToolbar = false;
            this.ctlDepMgr_GStock_Bacteria.ShowTransgeneButtons = false;
            this.ctlDepMgr_GStock_Bacteria.ShowTransgeneHyperlinks = true;
            this.ctlDepMgr_GStock_Bacteria.TransgeneDisplayItems = null;
            // 
            // ctlBatchDetailsToolbar_Bacteria
            // 
            this.ctlBatchDetailsToolbar_Bacteria.CurrentBatch = null;
            this.ctlBatchDetailsToolbar_Bacteria.DisposeButtonEnabled = true;
            resources.ApplyResources(this.ctlBatchDetailsToolbar_Bacteria, "ctlBatchDetailsToolbar_Bacteria");
            this.ctlBatchDetailsToolbar_Bacteria.EditButtonEnabled = true;
            this.ctlBatchDetailsToolbar_Bacteria.Name = "ctlBatchDetailsToolbar_Bacteria";
            this.ctlBatchDetailsToolbar_Bacteria.ShowBatchName = true;
            this.ctlBatchDetailsToolbar_Bacteria.ShowDeleteButton = false;
            this.ctlBatchDetailsToolbar_Bacteria.ShowDisposeButton = true;
            this.ctlBatchDetailsToolbar_Bacteria.ShowEditButton = true;
            this.ctlBatchDetailsToolbar_Bacteria.ShowListButton = false;
            this.ctlBatchDetailsToolbar_Bacteria.Title = "BACTERIA";
            this.ctlBatchDetailsToolbar_Bacteria.TitleImage = global::Dalritro.MO.UI.Properties.Resources.e_coli_321;
            this.ctlBatchDetailsToolbar_Bacteria.BatchDeleted += new BatchDetailsToolbar.BatchDeletedEventHandler(this.BatchDetailsToolbar_BatchDeleted);
            // 
            // tabWorm
            // 
            this.tabWorm.Controls.Add(this.splitWorm);
            resources.ApplyResources(this.tabWorm, "tabWorm");
            this.tabWorm.Name = "tabWorm";
            this.tabWorm.UseVisualStyleBackColor = true;
            // 
            // splitWorm
            // 
            this.splitWorm.BackColor = System.Drawing.Color.Transparent;
            this.splitWorm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitWorm, "splitWorm");
            this.splitWorm.Name = "splitWorm";
            // 
            // splitWorm.Panel1
            // 
            this.splitWorm.Panel1.Controls.Add(this.ctlFindBatch_Worm);
            // 
            // splitWorm.Panel2
            // 
            this.splitWorm.Panel2.Controls.Add(this.tabDetails_Worm);
            this.splitWorm.Panel2.Controls.Add(this.ctlBatchDetailsToolbar_Worm);
            // 
            // ctlFindBatch_Worm
            // 
            this.ctlFindBatch_Worm.AllowEditing = false;
            this.ctlFindBatch_Worm.CurrentEntityTypeID = Dalritro.MO.BO.EntityTypeID.Worm;
            resources.ApplyResources(this.ctlFindBatch_Worm, "ctlFindBatch_Worm");
            this.ctlFindBatch_Worm.EnableExpandButton = false;
            this.ctlFindBatch_Worm.EnableHideListButton = false;
            this.ctlFindBatch_Worm.HasBatches = false;
            this.ctlFindBatch_Worm.Loading = true;
            this.ctlFindBatch_Worm.Name = "ctlFindBatch_Worm";
            this.ctlFindBatch_Worm.OwnerOption = Dalritro.MO.BO.FindOwnerOptions.CurrentUser;
            this.ctlFindBatch_Worm.ProjectID = 0;
            this.ctlFindBatch_Worm.RunFindOnTextChanged = false;
            this.ctlFindBatch_Worm.ShowExpandButton = false;
            this.ctlFindBatch_Worm.ShowHideListButton = false;
        }
    }
}

#pragma warning restore 1591
