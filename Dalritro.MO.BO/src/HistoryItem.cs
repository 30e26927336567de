/*
 * Builds audit-trail entries. The four-argument constructor stamps the entry with the current user
 * from Config and the local time, and stores the item identity. It then fills in a display label
 * and starting detail text chosen by action type. Callers can extend Details through
 * AppendDetails, and HistoryItemList holds a collection of entries.
 */
using System;
using System.Collections.Generic;

namespace Dalritro.MO.BO
{
    public class HistoryItem
    {
        public int ID { get; set; }

        public DateTime ActionDateTime { get; set; }

        public HistoryItemType Type { get; set; }

        public int ItemID { get; set; }

        public string ItemName { get; set; }

        public HistoryActionType ActionType { get; set; }

        public string ActionTypeText { get; set; }

        public string Details { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Leaves every property at its default; unlike the other constructor it reads neither the
        /// current user nor the clock and sets no detail text.
        /// </summary>
        public HistoryItem()
        {
        }

        public HistoryItem(HistoryItemType itemType, HistoryActionType actionType, int itemID, string itemName)
        {
            Type = itemType;
            ActionType = actionType;
            UserName = Config.CurrentUser.UserName;
            // DateTime.Now is local time, not UTC.
            ActionDateTime = DateTime.Now;
            ItemID = itemID;
            ItemName = itemName;
            // Must run after Type and ActionType are assigned, because SetDetails switches on
            // ActionType and the Disposed case also reads Type.
            SetDetails();
        }

        private void SetDetails()
        {
            // Edit and the three attachment actions set only ActionTypeText and leave Details
            // null. An action type without a case leaves both null, so any appended detail text
            // starts from nothing.
            switch (ActionType)
            {
                case HistoryActionType.NewEntity:
                    ActionTypeText = "New entity";
                    Details = "Entity added to database\r\n";
                    break;

                case HistoryActionType.NewSample:
                    ActionTypeText = "New sample";
                    Details = "Sample added to database\r\n";
                    break;

                case HistoryActionType.ImportNew:
                    ActionTypeText = "Import (new)";
                    Details = "Sample imported to database\r\n";
                    break;

                case HistoryActionType.ImportUpdate:
                    ActionTypeText = "Import (update)";
                    Details = "Sample imported to database\r\n";
                    break;

                case HistoryActionType.Edit:
                    ActionTypeText = "Edit";
                    break;

                case HistoryActionType.Movement:
                    ActionTypeText = "Sample Movement";
                    // The {0}{1} placeholders are stored as literal text; the constructor does not
                    // fill them.
                    Details = "Sample moved to {0}{1}";
                    break;

                case HistoryActionType.LocationMovement:
                    ActionTypeText = "Location Movement";
                    Details = "Sample moved to {0}{1}";
                    break;

                case HistoryActionType.LocationRenamed:
                    ActionTypeText = "Location Renamed";
                    Details = "Sample location changed to {0}{1}";
                    break;

                case HistoryActionType.AttachmentAdded:
                    ActionTypeText = "Attachment added";
                    break;

                case HistoryActionType.AttachmentEdited:
                    ActionTypeText = "Attachment description edited";
                    break;

                case HistoryActionType.AttachmentDeleted:
                    ActionTypeText = "Attachment deleted";
                    break;

                case HistoryActionType.Disposed:
                    ActionTypeText = "Disposed";
                    // Only an Entity history item gets the entity wording; every other item type
                    // falls to the sample wording.
                    if (Type == HistoryItemType.Entity)
                        Details = "Entity disposed";
                    else
                        Details = "Sample disposed";
                    break;

                // Unlike the entries above that end in CRLF, the disposed, book-in and book-out
                // texts end without a line break, so appended details continue on the same line.
                case HistoryActionType.BookIn:
                    ActionTypeText = "Book In";
                    Details = "Sample booked IN";
                    break;

                case HistoryActionType.BookInAuto:
                    ActionTypeText = "Book In";
                    Details = "Sample automatically booked IN";
                    break;

                case HistoryActionType.BookOut:
                    ActionTypeText = "Book Out";
                    Details = "Sample booked OUT";
                    break;

                case HistoryActionType.LabelPrinted:
                    ActionTypeText = "Label";
                    Details = "Label printed\r\n";
                    break;

                case HistoryActionType.SamplesAddedToEntity:
                    ActionTypeText = "Samples added";
                    Details = "Samples added to database:\r\n";
                    break;
            }
        }
    }

    public class HistoryItemList : List<HistoryItem>
    {}

    public static class HistoryExtensions
    {
        /// <summary>
        /// Concatenates onto Details, which may be null; C# treats a null operand as empty here, so
        /// an Edit entry given "Name changed" becomes "Name changed" followed by CRLF. Passing
        /// addCrlf as false leaves the next append on the same line. Returns the updated text.
        /// </summary>
        public static string AppendDetails(this HistoryItem hi, string details, bool addCrlf = true)
        {
            hi.Details += details;
            if (addCrlf) hi.Details += "\r\n";
            return hi.Details;
        }
    }
}
