/*
 * Business layer over AlertDA for alerts. Get, save and delete pass straight through. GetList
 * filters alerts to the caller's projects and builds their display text. GetGridList works out a
 * status for each sample of an alert and, as a side effect, sets Alert.HasActive. GetList (when
 * checkActive is set) and GetActiveCount call GetGridList only for that flag, with
 * Config.CurrentUser, and discard the returned sample list.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;
using System;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    public class AlertManager
    {
        #region Retrieval functions

        #region Public methods

        public static Alert GetSingle(int alertID)
        {
            return AlertDA.GetSingle(alertID);
        }

        /// <summary>
        /// Returns a new list holding the same Alert objects, which are changed in place (TypeText,
        /// names, ListDescription, HasActive). A null currentUser keeps every alert; otherwise an
        /// alert stays only when its ProjectID matches one of the user's Projects.
        /// </summary>
        public static AlertList GetList(SystemUser currentUser, bool checkActive = false)
        {
            AlertList list = AlertDA.GetList();
            AlertList toReturn = new AlertList();
            bool include;

            foreach (Alert al in list)
            {
                include = true;

                // Exclude if it doesn't have a project relevant to the current user
                if (currentUser != null)
                {
                    Project project = currentUser.Projects.Find(p => p.ID == al.ProjectID);
                    include = (project != null);
                    if (!include)
                        continue;
                }

                // Set human-readable list description
                switch (al.Type)
                {
                    // Project alerts cover all entity types and entities, so both names become
                    // "(All)"; entity-type alerts overwrite only the entity name.
                    case AlertType.Project:
                        al.TypeText = "Project";
                        al.EntityType.Name = "(All)";
                        al.Entity.Name = "(All)";
                        break;
                    case AlertType.EntityType:
                        al.TypeText = "Entity Type";
                        al.Entity.Name = "(All)";
                        break;
                    case AlertType.Entity:
                        al.TypeText = "Entity";
                        break;
                }

                // The string array is passed as the params object array of string.Format, so
                // {0}..{2} read slots 0..2, and an unset slot formats as empty.
                string[] replacements = new string[3];

                // For interval-based alert...
                if (!al.Date.HasValue)
                {
                    // Set first interval replacement to Introduction Date text or Frozen Date text depending on which one the alert uses
                    switch (al.DateFieldID)
                    {
                        // Slot 0 set here is read only by the zero-interval text, e.g. FrozenDate
                        // gives "On Frozen date". Any other DateFieldID leaves it null, giving "On
                        // ". The non-zero branch overwrites it.
                        case AlertDateField.AddedDateTime:
                            replacements[0] = "Introduction date";
                            break;
                        case AlertDateField.FrozenDate:
                            replacements[0] = "Frozen date";
                            break;
                    }

                    // If no days after setting is zero...
                    if (al.Intervals == 0)
                        al.ListDescription = string.Format("On {0}", replacements);
                    // ...otherwise
                    else
                    {
                        // Replace intervals value with $days
                        replacements[0] = al.Intervals.ToString();

                        // Replace date field name with $date field
                        replacements[2] = al.DateFieldDisplayName;

                        // Replace interval type with $(days|months|years) depending on which one the alert uses
                        switch (al.IntervalType)
                        {
                            // Example: Intervals 3 with Month gives "3 month(s) after " followed
                            // by DateFieldDisplayName. An unmatched IntervalType leaves slot 1
                            // empty.
                            case AlertIntervalType.Day:
                                replacements[1] = "day(s)";
                                break;
                            case AlertIntervalType.Month:
                                replacements[1] = "month(s)";
                                break;
                            case AlertIntervalType.Year:
                                replacements[1] = "year(s)";
                                break;
                        }

                        // Show {days} day(s) after {date field}
                        al.ListDescription = string.Format("{0} {1} after {2}", replacements);
                    }
                }
                // ...otherwise, for a date-based alert...
                else
                {
                    // Fixed-date alerts show "On" plus the date as day, month and four-digit year
                    // joined by dashes; the interval fields are ignored.
                    replacements[0] = al.Date.Value.ToString("dd-MM-yyyy");
                    // Show only On
                    al.ListDescription = string.Format("On {0}", replacements);
                }

                // If indicated, see if alert has active samples
                if (checkActive)
                    AlertManager.GetGridList(Config.CurrentUser, al);

                // Add to list if included
                if (include)
                    toReturn.Add(al);
            }

            return toReturn;
        }

        /// <summary>
        /// Counts, across the whole AlertDA list with no project filter, the alerts for which
        /// GetGridList found an active sample. It makes one GetGridList data call per alert and
        /// relies on HasActive starting false, since GetGridList only ever sets it to true.
        /// </summary>
        public static int GetActiveCount()
        {
            int toReturn = 0;

            AlertList alerts = AlertDA.GetList();

            foreach (Alert al in alerts)
            {
                // See if alert has active samples
                AlertManager.GetGridList(Config.CurrentUser, al);

                if (al.HasActive)
                    toReturn++;
            }

            return toReturn;
        }
    
        #endregion

        #endregion

        #region Save functions

        #region Public methods

        public static int Save(Alert alert)
        {
            return AlertDA.Save(alert);
        }

        public static int Delete(int alertID)
        {
            return AlertDA.Delete(alertID);
        }
        #endregion

        #endregion

        #region Helper functions

        #region Public methods
        public static AlertEntityTypeList GetEntityTypes()
        {
            return AlertDA.GetEntityTypes();
        }

        public static AlertEntityList GetEntities(int projectID, int entityTypeID)
        {
            return AlertDA.GetEntities(projectID, entityTypeID);
        }

        public static SampleList GetSamples(int batchID)
        {
            return AlertDA.GetSamples(batchID);
        }

        /// <summary>
        /// Fixed-date alerts give every sample one status: Active once today reaches alert.Date
        /// (its time of day counts), else OK. In that case HasActive is set even when the list is
        /// empty. Interval alerts compute a due date for each sample. HasActive is never cleared
        /// here.
        /// </summary>
        public static AlertSampleViewList GetGridList(SystemUser user, Alert alert)
        {
            AlertSampleViewList list = AlertDA.GetGridList(alert);

            // Parse the sample list to assign the statuses.           
            AlertItemStatus itemStatus = AlertItemStatus.OK;

            bool dateBased = alert.Date != null;
            if (dateBased && DateTime.Today >= alert.Date)
            {
                itemStatus = AlertItemStatus.Active;
                alert.HasActive = true;
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (!dateBased)
                { //interval-based

                    // Reset for each sample so an earlier sample's Active status does not carry
                    // over.
                    itemStatus = AlertItemStatus.OK;
                    // Set the start date
                    DateTime? startDate = null;
                    switch (alert.DateFieldID)
                    {
                        case AlertDateField.AddedDateTime:
                            startDate = list[i].AddedDateTime;
                            break;
                        case AlertDateField.FrozenDate:
                            startDate = list[i].FrozenDateTime;
                            break;
                    }

                    // If the start date exists, then process
                    if (startDate.HasValue)
                    {
                        // The due date counts from midnight of the start day. Example: a sample
                        // frozen at 15:30 on day D with Intervals 2 and Day is due at 00:00 on
                        // D+2, and it is Active from D+2 on because the check is <= Today. An
                        // unmatched IntervalType leaves the due date on the start day.
                        DateTime dueDate = startDate.Value.Date;  //chop off the seconds/minutes/hours...

                        switch (alert.IntervalType)
                        {
                            case AlertIntervalType.Day:
                                dueDate = dueDate.AddDays(alert.Intervals);
                                break;
                            case AlertIntervalType.Month:
                                dueDate = dueDate.AddMonths(alert.Intervals);
                                break;
                            case AlertIntervalType.Year:
                                dueDate = dueDate.AddYears(alert.Intervals);
                                break;
                        }

                        if (dueDate <= DateTime.Today)
                        {
                            itemStatus = AlertItemStatus.Active;
                            alert.HasActive = true;
                        }
                    }
                    else
                    {
                        // A sample without the chosen date, or with an unmatched DateFieldID, is
                        // Unknown and cannot mark the alert active.
                        itemStatus = AlertItemStatus.Unknown;
                    }
                }
                list[i].Status = itemStatus;
            }
            return list;
        }
        #endregion
        #endregion
    }
}
