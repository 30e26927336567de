/*
 * Loads, saves, moves and checks storage locations through LocationDA. The read methods also set,
 * on each sample, whether it belongs to one of the current user's projects. Save and Move add path
 * and sibling-name handling before calling the data layer; the other methods pass their arguments
 * straight through.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using System.Collections.Generic;

namespace Dalritro.MO.BL
{

    public class LocationManager
    {
        /// <summary>
        /// Loads a location and, when both it and currentUser are present, sets the project flag on
        /// each of its samples.
        /// </summary>
        public static Location GetSingle(int id, SystemUser currentUser = null)
        {
            Location l = LocationDA.GetSingle(id);

            // set the InCurrentUsersProject flag by project
            if (l != null && currentUser != null)
            {
                foreach (Sample sample in l.Samples)
                {
                    // The flag is true only when the sample's ProjectID matches a project in the
                    // user's list.
                    sample.InCurrentUsersProject = (currentUser.Projects.Find(o => o.ID == sample.ProjectID) != null);
                }
            }

            return l;
        }
        public static LocationList GetList(string topItemText = null)
        {
            return LocationDA.GetList(topItemText);
        }
        public static LocationList GetChildren(Location parentLoc, bool includeSubLocs)
        {
            return LocationDA.GetChildren(parentLoc, includeSubLocs);
        }
        public static LocationList GetList(List<int> locationIDs)
        {
            Location loc = LocationDA.GetSingle(locationIDs[0]);
            LocationList ll = new LocationList();
            ll.Add(loc);
            return ll;
        }
        public static Location GetRootLocation()
        {
            return LocationDA.GetRootLocation();
        }
        public static Location GetDisposedLocation()
        {
            return LocationDA.GetDisposedLocation();
        }
        public static int Save(Location location, string oldName = null)
        {
            string oldFullPath = null;
            bool renamed = false;

            // changes to location FullPath and Pecking Order (renamed or moved parent)
            if (location.ID > 0)
            {
                // track renamed
                oldFullPath = location.FullPath;
                // Only the last occurrence of oldName in the path is replaced, so a parent with the
                // same name keeps its segment. oldName must not be null or empty for an existing
                // location, or this throws.
                int lastIndex = location.FullPath.LastIndexOf(oldName, System.StringComparison.Ordinal);
                // Example: FullPath "Freezer/Box", oldName "Box", Name "Box2" gives
                // "Freezer/Box2". If oldName is not found, the path is left unchanged.
                if (lastIndex >= 0)
                    location.FullPath = location.FullPath.Substring(0, lastIndex) + location.Name + location.FullPath.Substring(lastIndex + oldName.Length);
                // renamed is true only when the name actually differs. A save that keeps the name
                // still passes the old full path on.
                renamed = (location.Name != oldName);
            }
            // For a new location (ID 0 or less), oldFullPath stays null and renamed stays false.
            return LocationDA.Save(location, oldFullPath, renamed);
        }
        public static int Duplicate(Location location, string newName, out LocationList newLocations)
        {
            return LocationDA.Duplicate(location, newName, out newLocations);
        }
        /// <summary>
        /// Returns -1 without changing anything when a direct child of the new parent has exactly
        /// the same name, compared case-sensitively. Otherwise it returns the data layer's result.
        /// </summary>
        public static int Move(Location moveLocation, Location newParentLocation)
        {
            // name validation
            LocationList locations = LocationDA.GetChildren(newParentLocation, false);
            foreach (Location location in locations)
            {
                if (location.Name == moveLocation.Name) return -1;
            }

            return LocationDA.Move(moveLocation, newParentLocation);
        }
        public static bool CheckName(string newName, int parentID, int renameID = 0)
        {
            return LocationDA.CheckName(newName, parentID, renameID);
        }
        public static bool CheckExtRef(string newRef, int locationID)
        {
            return LocationDA.CheckExtRef(newRef, locationID);
        }
        public static bool CheckDelete(int locationID)
        {
            return LocationDA.CheckDelete(locationID);
        }
        public static bool Delete(int locationID)
        {
            return LocationDA.Delete(locationID);
        }
        public static LocationInfo GetLocationInfo(int locationID)
        {
            return LocationDA.GetLocationInfo(locationID);
        }
        /// <summary>
        /// Unlike GetSingle, this does no null checks, so both currentUser and the loaded location
        /// must be non-null.
        /// </summary>
        public static Location GetGridViewLocation(int id, SystemUser currentUser)
        {
            Location l = LocationDA.GetGridViewLocation(id);

            // set the InCurrentUsersProject flag by project
            foreach (Sample sample in l.Samples)
            {
                sample.InCurrentUsersProject = (currentUser.Projects.Find(o => o.ID == sample.ProjectID) != null);
            }

            return l;
        }
        public static SubLocationList GetSubLocations(Location box)
        {
            return LocationDA.GetSubLocations(box);
        }
    }

}
