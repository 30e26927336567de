using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using WinForms = System.Windows.Forms;

namespace Dalritro.MO.BO
{
    public class EntityAttachment
    {
        public int ID { get; set; }
        public int BatchID { get; set; }
        public virtual Entity Entity { get; set; }
        public EntityAttachmentFileType TypeID { get; set; }
        public EntityAttachmentMethod AttachMethod { get; set; }
        public string StorageText { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Lower-cased and still carrying the leading dot; throws if FileName is null.
        /// </summary>
        public string FileExtension { get { return Path.GetExtension(this.FileName).ToLower(); } }      // not in db
        public bool IsImage         // not in db
        {
            get
            {
                // The dot is removed because the allowed-extension lists hold bare extensions like
                // "png".
                return Config.Attachments.AllowedImageFileExtensions.Contains(this.FileExtension.TrimStart('.'));
            }
        }
        /// <summary>
        /// Holds the file bytes only while importing for database storage; this is not read back
        /// from the database.
        /// </summary>
        public byte[] BinaryData { get; set; }      // not in db - sent on import (from file or local datasource) for database storage

        // helper properties
        public Image MainImage { get; set; }        // not in db
        public Image Thumbnail { get; set; }        // not in db

        public string HistoryDetails
        {
            get
            {
                // used for Insert and Update history
                return "Type: " + this.TypeID.ToString() + Config.CRLF
                        + "File: " + this.FileName + Config.CRLF
                        + "Storage: " + (this.AttachMethod == EntityAttachmentMethod.Database ? "Database" : "File reference") + Config.CRLF
                        + "Description:" + Config.CRLF + this.Description;
            }
        }
    }

    public class EntityAttachmentList : List<EntityAttachment>
    {
        /// <summary>
        /// Per-category counts are worked out separately and are not kept in sync with the list
        /// items.
        /// </summary>
        public int MapCount { get; set; }       // not in db
        public int GelCount { get; set; }       // not in db
        public int SequenceCount { get; set; }  // not in db
        public int OtherCount { get; set; }     // not in db
    }

    public class ConcentrationUnit
    {
        public int ID { get; set; }
        public string Text { get; set; }

        public ConcentrationUnit()
        {
        }
        public ConcentrationUnit(int id)
        {
            this.ID = id;
        }
        public ConcentrationUnit(int id, string text)
        {
            this.ID = id;
            this.Text = text;
        }
    }
    public class ConcentrationUnitList : List<ConcentrationUnit>
    {
    }
}
