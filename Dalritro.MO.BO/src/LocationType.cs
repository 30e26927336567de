using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    /// <summary>
    /// Describes a location type with its name, an optional alias, and whether locations of that
    /// type may hold samples or child locations; LocationTypeList is a plain list of them.
    /// </summary>
    public class LocationType
    {
        #region Constructors
        public LocationType()
        {

        }
        #endregion

        #region Public Properties

        public LocationTypeID ID { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string DisplayName 
        { 
            get 
            {
                // An alias that is null or empty falls back to Name, so an alias of "" still shows
                // the name.
                return string.IsNullOrEmpty(Alias) ? Name : Alias;
            } 
        }
        public bool AllowSampleStorage { get; set; }
        public bool AllowChildLocations { get; set; }

        #endregion
    }

    public class LocationTypeList : List<LocationType>
    {
        #region Constructors
        public LocationTypeList()
        {

        }

        #endregion
    }
}
