/*
 * Display row for one history entry, giving when, which action, its details and the user, with a
 * list type; Entity.HistoryGridList holds such a list.
 */
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    // display objects to be populated by Sample DAO

    public class HistoryDisplayItem
    {
        public int ID { get; set; }
        public System.DateTime ActionDateTime { get; set; }
        public string ActionType { get; set; }
        public string Details { get; set; }
        public string UserName { get; set; }
    }

    public class HistoryDisplayItemList : List<HistoryDisplayItem>
    {
    }
}
