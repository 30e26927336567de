/*
 * Holds a marker's ID and description, and derives a three-character short name from the
 * description. A list of markers can render all its descriptions as one comma-separated line, or
 * "(None)" when empty.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class Marker
    {
        #region Constructors
        public Marker()
        {

        }

        /// <summary>
        /// Description stays null here, so it must be set before ShortName is read.
        /// </summary>
        public Marker(int id)
        {
            this.ID = id;
        }

        public Marker(int id, string description)
        {
            this.ID = id;
            this.Description = description;
        }
        #endregion

        #region Public Properties

        public int ID { get; set; }
        public string Description { get; set; }
        public string ShortName
        {
            // Description must be non-null; one shorter than three characters is used whole.
            // e.g. "Alpha" gives "Alp".
            get { return Description.Length > 3 ? Description.Substring(0, 3) : Description; }
        }

        public bool IsInherited { get; set; }
        public bool IsSelected { get; set; }

        #endregion
    }

    #region Marker List

    public class MarkerList : List<Marker>
    {
        #region Public Properties

        public string DisplayText
        {
            get
            {
                // An empty list shows "(None)". Otherwise the descriptions are joined, e.g.
                // "Alpha, Beta".
                string displayText = "(None)";

                if (this.Count > 0)
                {
                    displayText = string.Empty;
                    foreach (Marker marker in this)
                    {
                        displayText += marker.Description + ", ";
                    }

                    // Each description was followed by ", ", so the last two characters are cut to
                    // drop the final separator. A null Description still adds its separator, which
                    // leaves an empty entry.
                    displayText = displayText.Substring(0, displayText.Length - 2);
                }

                return displayText;
            }
        }

        #endregion
    }

    #endregion
}
