/*
 * Fetches the data table for a built-in report from ReportDA with the given filters and dates. It
 * also reports through an out flag whether any rows came back.
 */
using System;
using System.Data;
using System.Data.Common;
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
    public class ReportManager
    {
        public static DataTable GetDataSource(BuiltInReportID reportID, string searchText, int filterID, DateTime? dateFrom, DateTime? dateTo,
            out bool hasData, out bool permissionDenied)
        {
            DataTable dt = null;
            hasData = false;
            permissionDenied = false;

            dt = ReportDA.GetDataSource(reportID, searchText, filterID, dateFrom, dateTo);

            // hasData is true when the table has at least one row. Both out flags start as false.
            hasData = dt.Rows.Count > 0;
            return dt;
        }
    }
}
