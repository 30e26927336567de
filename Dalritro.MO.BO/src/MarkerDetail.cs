/*
 * Links a marker to a batch by their IDs; MarkerDetailList is a plain list of these links.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class MarkerDetail
    {
        #region Constructors
        public MarkerDetail()
        {

        }

        /// <summary>
        /// Leaves ID at 0, so a detail built this way has no ID of its own until one is assigned.
        /// </summary>
        public MarkerDetail(int batchID, int markerID)
        {
            this.BatchID = batchID;
            this.MarkerID = markerID;
        }
        #endregion

        #region Properties

        public int ID { get; set; }
        public int BatchID { get; set; }
        public int MarkerID { get; set; }

        #endregion
    }

    public class MarkerDetailList : List<MarkerDetail>
    {
        #region Constructors
        public MarkerDetailList()
        {

        }
        #endregion
    }
}
