/*
 * Represents one position in a box location, identified by an XY label and row and column IDs,
 * with the sample in it if any. SubLocationList adds a comma-separated listing of the labels.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class SubLocation
    {
        #region Constructors
        public SubLocation()
        {

        }

        /// <summary>
        /// Numbered layout: the XY label is just the counter, so counter 12 gives "12".
        /// </summary>
        public SubLocation(int id, Location box, int counter, int columnID, int rowID)
        {
            this.ID = id;
            this.Box = box;
            this.XY = counter.ToString();
            this.ColumnID = columnID;
            this.RowID = rowID;
        }

        /// <summary>
        /// Lettered layout: the label puts y before x, so x "3" and y "B" give "B3".
        /// </summary>
        public SubLocation(int id, Location box, string x, string y, int columnID, int rowID)
        {
            this.ID = id;
            this.Box = box;
            this.XY = y + x;
            this.ColumnID = columnID;
            this.RowID = rowID;
        }

        /// <summary>
        /// Row and column IDs stay 0 with this constructor.
        /// </summary>
        public SubLocation(int id, Location box, string xy)
        {
            this.ID = id;
            this.Box = box;
            this.XY = xy;
        }
        #endregion

        #region Public Properties

        public int ID { get; set; }
        public int RowID { get; set; }
        public int ColumnID { get; set; }
        public Location Box { get; set; }
        public string XY { get; set; }
        public Sample Sample { get; set; }

        /// <summary>
        /// Occupancy rests only on Sample being set.
        /// </summary>
        public bool Occupied
        {
            get { return this.Sample != null; }
        }

        #endregion
    }

    #region List

    public class SubLocationList : List<SubLocation>
    {
        #region Constructors
        public SubLocationList()
        {

        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Joins the XY labels with ", " and cuts the final two characters, so labels A1 and A2
        /// give "A1, A2"; an empty list gives an empty string, not null.
        /// </summary>
        public string CommaSeparatedList
        {
            get
            {
                string list = "";

                if (this.Count > 0)
                {
                    foreach (SubLocation subLocation in this)
                    {
                        list += subLocation.XY + ", ";
                    }

                    list = list.Substring(0, list.Length - 2);
                }

                return list;
            }
        }

        #endregion
    }

    #endregion
}
