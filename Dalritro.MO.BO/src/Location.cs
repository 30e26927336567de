using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Location business object
    /// </summary>
    public class Location
    {
        #region Constructors
        /// <summary>
        /// Type and Samples always start non-null. ChildLocations and the sublocation lists start
        /// null.
        /// </summary>
        public Location() 
        {
            this.Type = new LocationType();
            this.Samples = new SampleList();
        }
        
        /// <summary>
        /// Constructor for creating a location spec
        /// </summary>
        /// <param name="id">Location ID</param>
        /// <param name="fullPath">Full Path</param>
        public Location(int id, string fullPath)
        {
            this.ID = id;
            this.FullPath = fullPath;
            this.Type = new LocationType();
            this.Samples = new SampleList();
        }

        /// <summary>
        /// Constructor for creating location part of an audit location spec
        /// </summary>
        /// <param name="id">Location ID</param>
        /// <param name="name">Location Name</param>
        /// <param name="type">Location Type</param>
        public Location(int id, string name, LocationTypeID type)
        {
            this.ID = id;
            this.Name = name;
            // TypeID and Type.ID are both set, so IsDalritro and IsDisposed, which read TypeID,
            // agree with Type.
            this.TypeID = type;
            this.Type = new LocationType();
            this.Type.ID = type;
            this.Samples = new SampleList();
        }

        #endregion

        #region Public Properties

        public int ID { get; set; }
        public string FormattedID { get; set; }

        public string Name { get; set; }
        public string ExternalRef { get; set; }

        public LocationTypeID TypeID { get; set; }
        public LocationType Type { get; set; }

        // Concatenated, "/" separated, ID's of all containing locations
        public string FullPath { get; set; }
        public string FullPathNoRoot
        {
            get
            {
                // strip out the first 11 characters (the root part of the path)
                if (string.IsNullOrEmpty(FullPath))
                    return null;
                // A path of 11 characters or fewer comes back unchanged, and a null or empty path
                // gives null.
                return FullPath.Length > 11 ? FullPath.Substring(11) : FullPath;
            }
        }

        public string ParentPath
        {
            get
            {
                // FullPath must be non-null. Everything before the last "/" is kept, e.g. "1/2/3"
                // gives "1/2". With no "/" the result is empty.
                var lastSlashIndex = FullPath.LastIndexOf("/");
                return lastSlashIndex >= 0 ? FullPath.Substring(0, FullPath.LastIndexOf("/")).TrimEnd() : string.Empty;
            }
        }

        public bool IsBase { get; set; }

        public int ParentID { get; set; }

        /// <summary>
        /// List of child locations
        /// </summary>
        public virtual LocationList ChildLocations { get; set; }

        /// <summary>
        /// Number of immediate child locations
        /// </summary>
        public int ChildLocationCount
        {
            get
            {
                // A child list that is not loaded (null) counts as zero.
                if (this.ChildLocations != null)
                    return this.ChildLocations.Count;

                return 0;
            }
        }

        /// <summary>
        /// The sublocations that are either empty or have Samples in them
        /// </summary>
        public virtual SubLocationList SubLocations { get; set; }

        /// <summary>
        /// The sublocations that are empty
        /// </summary>
        public virtual SubLocationList AvailableSubLocations { get; set; }

        /// <summary>
        /// The sublocations that can contain new Samples (new Samples added to an existing Location, e.g. a box)
        /// </summary>
        public virtual SubLocationList NewSampleSubLocations { get; set; }

        
        public int SubLocationColumnCount { get; set; }

        public int SubLocationRowCount { get; set; }

        /// <summary>
        /// Grid capacity, e.g. 9 columns by 9 rows gives 81 positions.
        /// </summary>
        public int SubLocationCount
        {
            get { return this.SubLocationColumnCount * this.SubLocationRowCount; }
        }

        public int BoxEmptyCount
        {
            get
            {
                // Not clamped. 81 positions with 10 samples gives 71, and with no grid any sample
                // makes the result negative.
                return this.SubLocationCount - this.SampleCount;
            }
        }

        public SubLocDimensionSequencing SubLocationColumnSequencing { get; set; }
        public SubLocDimensionSequencing SubLocationRowSequencing { get; set; }
        public int SampleCount { get; set; }
        public int UserSampleCount { get; set; } //Number of samples belonging to the current user in this location

        public virtual SampleList Samples { get; set; }

        /// <summary>
        /// Both dimensions must be positive. A row count or column count set on its own does not
        /// make a grid.
        /// </summary>
        public bool HasSubLocations { get { return (this.SubLocationRowCount > 0 && this.SubLocationColumnCount > 0); } }

        public bool IsDalritro { get { return TypeID == LocationTypeID.Dalritro; } }
        public bool IsDisposed { get { return TypeID == LocationTypeID.Disposed; } }
        public bool AllowSampleStorage { get; set; }
        public int? MaxChildLocations { get; set; }

        public Audit Audit { get; set; }
        public int AuditLocationID { get; set; }
        public AuditDetailList AuditDetails { get; set; }
        public bool AuditDone { get; set; }

        public bool Importing { get; set; }

        #endregion
    }

    public class LocationList : List<Location>
    {
        #region Constructors
        public LocationList()
        {

        }

        #endregion

        #region Public Properties

        public string NameString { get; set; }

        #endregion
    }
}
