/*
 * Holds per-project user permission records and the enums shared across the domain layer, covering
 * alerts, audits, batches, entities, history, labels, locations, mobile transactions and samples.
 * A permission record pairs one user with one project and carries separate flags, which
 * HasPermissions folds into a single yes-or-no test. Most enums give each member an explicit
 * number, so those values hold even if members are reordered or added. Others take default
 * numbering from zero in declaration order, where any insertion shifts every later value. A few
 * set aside -1 for an "all" or "none" choice outside the real status range.
 */
namespace Dalritro.MO.BO
{
    using System.Collections.Generic;

    /// <summary>
    /// One user's rights on one project, keyed by UserID and ProjectID; the class does no checking
    /// between flags, so ReadOnly can be true alongside AllowEdit.
    /// </summary>
    public class ProjectUserPermissions
    {
        public int ID { get; set; }

        public int UserID { get; set; }

        public int ProjectID { get; set; }

        public bool AllowAdd { get; set; }

        public bool AllowEdit { get; set; }

        public bool AllowMoveSamples { get; set; }

        public bool AllowDispose { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// True when any of the five flags is set, ReadOnly included, so a user with only ReadOnly
        /// set still counts as having permissions; with all five false the result is false.
        /// </summary>
        public bool HasPermissions
        {
            get { return this.AllowAdd || this.AllowEdit || this.AllowMoveSamples || this.AllowDispose || this.ReadOnly; }
        }
    }

    /// <summary>
    /// A plain List subclass with no added members, giving a set of permission records its own type
    /// name.
    /// </summary>
    public class ProjectPermissionList : List<ProjectUserPermissions>
    {
    }
}

namespace Dalritro.MO.BO
{
    /// <summary>
    /// None is 0 here, so a new or default value of this enum reads as None rather than a real date
    /// field.
    /// </summary>
    public enum AlertDateField
    {
        None = 0,
        AddedDateTime = 1,
        FrozenDate = 2,
    }

    /// <summary>
    /// No explicit values, so Add is 0 and Edit is 1; EditMode below has the same layout.
    /// </summary>
    public enum AlertEditMode
    {
        Add,
        Edit
    }

    public enum AlertIntervalType
    {
        None = 0,
        Day = 1,
        Month = 2,
        Year = 3,
    }

    public enum AlertItemStatus
    {
        OK = 0,
        Active = 1,
        Unknown = 2,
    }

    public enum AlertType
    {
        Project = 0,
        EntityType = 1,
        Entity = 2,
        Deviation = 3,
    }

    public enum AuditDetailStatus
    {
        NotAuditedNoSamples = 0,
        NotAuditedSamples = 1,
        NotScanned = 2,
        Scanned = 3,
        NotFound = 4,
        Unknown = 5,
    }

    public enum AuditException
    {
        NotTested = 0,
        None = 1,
        SampleNotFound = 2,
        LocationMismatch = 3,
        Missing = 4,
    }

    public enum AuditStatus
    {
        Open = 0,
        Closed = 1,
    }

    /// <summary>
    /// Active and Disposed share the numbers 0 and 1 with the same-named SampleStatus members; None
    /// is declared last but its explicit -1 keeps it below all real statuses.
    /// </summary>
    public enum BatchStatus
    {
        Active = 0,
        Disposed = 1,
        Master = 2,
        // No status: the batch is not known yet.
        None = -1,
    }

    public enum BuiltInReportID
    {
        SampleHistory = 0,
        BatchHistory = 1,
        ProjectHistory = 2,
        TechnicianHistory = 3,
        SamplesBookedOut = 4,
        RetiredSamples = 5,
        DisposedSamples = 6,
        SublocationStatus = 7,
        ExportBatch = 8,
        ExportProject = 9,
        BOSampleAudit = 10,
        BOBatchComponent = 11,
        BOBatchInventory = 12,
        BOUserActivity = 13,
        BOUserInventory = 14,
        BOInventorySummary = 15,
        ListExport = 16,
        SampleInventoryAudit = 17,
        SampleInventoryList = 18,
        SessionActivitySummary = 19,
        StoredSamplesAndCondition = 20,
        UserActivity = 21,
    }

    public enum DatabaseType
    {
        None = 0,
        MSSQL = 1,
        MySQL = 2,
        Local = 3,
        Access = 4,
        Oracle = 5,
    }

    public enum EditMode
    {
        Add,
        Edit
    }

    public enum EntityAttachmentFileType
    {
        Map = 1,
        Gel = 2,
        Sequence = 3,
        Other = 4,
    }

    public enum EntityAttachmentMethod
    {
        FilePath = 0,
        Database = 1,
    }

    /// <summary>
    /// Default numbering runs PlasmidParent 0 through GStockHost 9, so adding a member anywhere but
    /// the end changes the numbers of those after it.
    /// </summary>
    public enum EntitySelectorMode
    {
        PlasmidParent,
        PlasmidBaseVector,
        AddInsert,
        AddTransgene,
        PCRTemplateType,
        PCRFwdPrimerOligo,
        PCRRevPrimerOligo,
        DNASourceBatch,
        WormParent,
        GStockHost,
    }

    public enum EntityTypeID
    {
        None = 0,
        Oligo = 1,
        Vector = 2,
        Plasmid = 3,
        PCRProduct = 4,
        DNA = 5,
        Bacteria = 6,
        Worm = 7,
        GlycerolStock = 8,
        Compound = 9,
    }

    public enum FileLinkType
    {
        Sample = 0,
        Entity = 1,
    }

    /// <summary>
    /// All uses -1 so it sits outside the 0 and 1 that Active and Disposed share with SampleStatus
    /// and BatchStatus.
    /// </summary>
    public enum FindGridListFilter
    {
        All = -1,
        Active = 0,
        Disposed = 1,
    }

    public enum FindMatchOptions
    {
        AnyPartOfField = 0,
        WholeField = 1,
        ShowAll = 2,
    }

    public enum FindOwnerOptions
    {
        CurrentUser = 0,
        AnyUser = 1,
    }

    public enum HistoryActionFilter
    {
        All = 0,
        Edits = 1,
        Movements = 2,
        BookInOut = 3,
        RetireDispose = 4,
        Audits = 5,
        LabelPrints = 6,
    }

    /// <summary>
    /// Numbering runs unbroken from 0 to 19 across the groups, so the group comments mark no
    /// numeric ranges; the last three members follow the audit results in number only.
    /// </summary>
    public enum HistoryActionType
    {
        // Basic Edits
        NewEntity = 0,
        NewSample = 1,
        ImportNew = 2,
        ImportUpdate = 3,
        Edit = 4,
        // Sample movement
        Movement = 5,
        // Attachments
        AttachmentAdded = 6,
        AttachmentEdited = 7,
        AttachmentDeleted = 8,
        // Dispose
        Disposed = 9,
        // Book in/out
        BookOut = 10,
        BookIn = 11,
        BookInAuto = 12,
        // Label printing
        LabelPrinted = 13,
        // Audit results
        AuditNoException = 14,
        AuditLocationMismatch = 15,
        AuditSampleMissing = 16,
        SamplesAddedToEntity = 17,
        LocationMovement = 18,
        LocationRenamed = 19,
    }

    public enum HistoryItemType
    {
        Entity = 0,
        Sample = 1,
    }

    public enum HyperlinkActionType
    {
        None = 0,
        OpenBatch = 1,
        GotoLocation = 2,
        GotoSublocation = 3,
        EditBatch = 4,
        EditSamples = 5,
        EditNewSample = 6,
        RemoveNewSample = 7,
        OpenBatchFromFindList = 8,
    }

    public enum ImportProfileField
    {
        EntityName = 0,
        TrivialName = 1,
        Description = 2,
        LabBookName = 3,
        LabBookPage = 4,
        LabBookDate = 5,
        OligoSequence = 6,
        OligoPhosphate = 7,
        VectorMarker1 = 8,
        VectorMarker2 = 9,
        BacteriaMarker1 = 10,
        BacteriaMarker2 = 11,
        BacteriaGenotype = 12,
    }

    public enum LabelEditMode
    {
        Add = 0,
        Edit = 1,
        Duplicate = 2,
    }

    public enum LabelElementType
    {
        OneDBarcode = 0,
        TwoDBarcode = 1,
        Text = 2
    }

    /// <summary>
    /// None is -1, apart from the two real label kinds at 0 and 1.
    /// </summary>
    public enum LabelType
    {
        Sample = 0,
        Location = 1,
        None = -1
    }

    public enum ListExportType
    {
        Excel = 0,
        CSV = 1,
    }

    public enum LocationSelectorMode
    {
        MoveLocation,
        AddSampleLocation,
        EditSampleLocation,
        MoveSample,
        SplitSampleLocation,
        SearchLocation,
        ImportSamplesLocation,
        AuditLocation,
        MobileUploadLocation,
        MoveNewSampleLocation,
        ByCapableOfSamples
    }

    /// <summary>
    /// Explicit values up to 255 all fit in a byte; Project and Virtual are aliases, so Project
    /// equals Dalritro at 0 and Enum.ToString for a shared value may give either name.
    /// </summary>
    public enum LocationTypeID
    {
        Dalritro = 0,
        Building = 1,
        Room = 2,
        Freezer = 3,
        Shelf = 4,
        Rack = 5,
        Drawer = 6,
        Box = 7,
        // Pseudo types, kept clear of the stored type numbers.
        Library = 240,
        // The storage tree's base kinds: the root is the project base (New and Print label only)
        // and Disposed the virtual base.
        Project = Dalritro,
        /// <summary>
        /// Refers forward to Disposed, declared below, and so takes 255; C# allows this within one
        /// enum.
        /// </summary>
        Virtual = Disposed,
        /// <summary>
        /// The pseudo values NONE, ALL, Other and Disposed take 252 to 255, above Library at 240
        /// and clear of the stored types 0 to 7.
        /// </summary>
        NONE = 252,
        ALL = 253,
        Other = 254,
        Disposed = 255,
    }

    /// <summary>
    /// Default numbering: All is 0, EditInherited 1, EditNew 2.
    /// </summary>
    public enum MarkerSelectionMode
    {
        All,
        EditInherited,
        EditNew
    }
    public enum MarkerType
    {
        Inherited = 0,
        Added = 1,
    }

    public enum MessageDirection
    {
        Received = 0,
        Sent = 1,
    }

    public enum MessageSendMode
    {
        New = 0,
        Reply = 1,
    }

    /// <summary>
    /// Default numbering from zero makes NotTested 0, None 1 and SampleNotFound 2, the same numbers
    /// as in AuditException; from 3 the two differ, where SampleLocked meets AuditException's
    /// LocationMismatch.
    /// </summary>
    public enum MobileTransactionException
    {
        NotTested,
        None,
        SampleNotFound,
        SampleLocked,
        SampleDisposed,
        SublocationOccupied,
        LocationNotFound,
        AuditLocationMismatch,
        AuditSampleMissing,
        NoAuditSamplesPreProcess,
        AuditSamplesMissing,
        NullSample_ValidSubLocation
    }

    public enum MobileTransactionFilter
    {
        Unprocessed = 0,
        Processed = 1,
        Exceptions = 2,
        All = 3,
    }

    public enum MobileTransactionType
    {
        Move = 0,
        BookIn = 1,
        BookOut = 2,
        Retire = 3,
        Dispose = 4,
        Audit = 5,
    }

    public enum ProjectEditMode
    {
        Add,
        Edit,
        Duplicate
    }

    public enum ProjectPermissionFilter
    {
        All = 0,
        Add = 1,
        Edit = 2,
    }

    public enum ReasonType
    {
        Disposal = 0,
        BookOut = 1
    }

    /// <summary>
    /// Each value counts quarter turns, so degrees equal the value times 90; TwoSeventy is 3, and 3
    /// times 90 gives 270.
    /// </summary>
    public enum RotationDegrees
    {
        Zero = 0,
        Ninety = 1,
        OneEighty = 2,
        TwoSeventy = 3,
    }

    public enum SampleEditAction
    {
        Edit,
        Split,
        Move,
        BookIn,
        BookOut,
        Retire,
        RetireEntity,
        Unretire,
        Dispose,
        DisposeEntity,
        View
    }

    public enum SampleEditMode
    {
        Add,
        EditSingle,
        EditMultiple
    }

    /// <summary>
    /// Same layout as FindGridListFilter, with All at -1 outside the sample status values.
    /// </summary>
    public enum SampleGridListFilter
    {
        All = -1,
        Active = 0,
        Disposed = 1,
    }

    /// <summary>
    /// Unlocked is the only zero value, so any nonzero value means the sample is locked for one of
    /// the two reasons.
    /// </summary>
    public enum SampleLockStatus
    {
        Unlocked = 0,
        LockedEdit = 1,
        LockedAudit = 2,
    }

    public enum SampleStatus
    {
        Active = 0,
        Disposed = 1,
    }

    public enum ScanningMode
    {
        BookIn = 0,
        BookOut = 1,
        Move = 2,
        Retire = 3,
    }

    public enum SingleItemEditMode
    {
        DuplicateLocation = 0,
        SampleType = 1,
        AddUnitOfMeasurement = 2,
        AddSampleType = 3,
        DisposalReason = 4,
        BookOutReason = 5,
        AddMarker = 6,
        EditMarker = 7,
        AddDNASourceType = 8,
        EditDNASourceType = 9,
        AddPCRTemplateType = 10,
        EditPCRTemplateType = 11,
        AddConcentrationUnit = 12,
        EditConcentrationUnit = 13,
        AddBacteriaSpecies = 14,
        EditBacteriaSpecies = 15,
        AddWormSpecies = 16,
        EditWormSpecies = 17,
        AddPlasmidType = 18,
        EditPlasmidType = 19,
        AddInsertOtherDescription = 20,
        AddTransgeneOtherDescription = 21,
    }

    public enum SpeciesType
    {
        Bacteria = 0,
        Worm = 1,
    }

    public enum SplitSampleAction
    {
        Keep = 0,
        Retire = 1,
        Dispose = 2,
    }

    public enum StorageConcentration
    {
        None = 0,
        uM = 1,
        uGml = 2,
    }

    /// <summary>
    /// None at 0 makes it the default for a fresh value, so a dimension has no sequencing until
    /// set.
    /// </summary>
    public enum SubLocDimensionSequencing
    {
        None = 0,

        Alphabetic = 1,

        Numeric = 2,
    }

    /// <summary>
    /// All here is 2, between Retired and ByProject, not -1 as in the grid filters, so a check for
    /// "all" cannot be shared across these enums.
    /// </summary>
    public enum UserListFilter
    {
        Current = 0,
        Retired = 1,
        All = 2,
        ByProject = 3,
        ConfigurationGroup = 4
    }
}
