/*
 * Business-layer calls to ArchiveDA that count and archive records by an archive date and query
 * archive history.
 */
using System;
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    public class ArchiveManager
    {
        public static int GetRecordCount(DateTime archiveDate)
        {
            return ArchiveDA.GetRecordCount(archiveDate);
        }

        public static int Archive(DateTime archiveDate)
        {
            return ArchiveDA.Archive(archiveDate);
        }

        /// <summary>
        /// The to-date is cut to midnight and moved on a day, so 14:00 on day D becomes 00:00 on
        /// D+1 and covers the whole last day.
        /// </summary>
        public static HistoryItemList GetHistory(DateTime archiveDateFrom, DateTime archiveDateTo, string sampleID, string batchName)
        {
            // Adding a day to dateTo to get the logic right
            archiveDateTo = archiveDateTo.Date.AddDays(1);

            return ArchiveDA.GetHistory(archiveDateFrom, archiveDateTo, sampleID, batchName);
        }
    }
}
